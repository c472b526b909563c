/*
 * Serves the selector pop-up pages and the JSON lists they page through, for customers, salesmen,
 * employees, stores, departments, products, collectors, customer classes, areas, levels and
 * templates. Each data action uses two paging styles. In the first, the edition-specific provider
 * from WEBEditionNameManger.getPhoneInterfaceVersion(EditionName) pages the query itself, and
 * JsonHelper pairs that page with a second, unpaged call. In the second, the whole filtered table
 * is loaded, sliced in memory, and serialized as an AjaxTableResult through Json.NET. The view
 * actions may pass request values to their views through ViewBag or TempData. Every query runs
 * against the database named by DBName.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using EVTAVIA.DBUtility;
using System.Data;
using Newtonsoft.Json;

using DBUtility.WEBEditionName;
using DBManager = DBUtility.DBManager;

namespace EVTAVIA.Controllers
{    
    /// <summary>
    /// 公共选择器
    /// </summary>
    public class CommonSelectorController : BaseController
    {
        #region 用户选择(也包含区域,职员组)
        private global::DBUtility.WEBEditionName.Belrator_BTypeClass bc = new global::DBUtility.WEBEditionName.Belrator_BTypeClass();
        private global::DBUtility.WEBEditionName.Belrator_BTypeArea ba = new global::DBUtility.WEBEditionName.Belrator_BTypeArea();
        private global::DBUtility.WEBEditionName.Belrator_BTypeLeveal bl = new global::DBUtility.WEBEditionName.Belrator_BTypeLeveal();
        /// <summary>
        /// Used by every action where the provider pages the data; the actions that slice rows in
        /// memory serialize with JsonConvert instead.
        /// </summary>
        JsonHelper DataToJson = new JsonHelper();//JSON帮助类 
        #region 客户选择
        /// <summary>
        /// 客户选择
        /// </summary>
        public ActionResult ClientSelector()
        {
            return View();
        }

        /// <summary>
        /// 获取客户名称列表 分页
        /// </summary>
        /// <param name="selType">搜索类型</param>
        /// <param name="nameORcode">搜索条件</param>
        /// <param name="parid">条件</param>
        /// <param name="pagesize">pagesize</param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetClientName(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            // The provider receives pagesize and page, so dt holds only the current page; the
            // value paired with it at the return comes from a second overload without paging
            // arguments.
            DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetcustomerSelect(selType, nameORcode, pagesize, page, parid, DBName);

            // For each row on the page, template names are looked up by the row's TYPEID and
            // written into its LODENAME column, so dt must carry both columns or the DataRow
            // indexer throws; this costs one extra query per row.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Single quotes in TYPEID are doubled so the value stays inside the SQL string
                    // literal; only template links with DELETED=0 are counted.
                    DataTable _dt = DBManager.SQLDBManger.getDbHelper(DBName).Query(" SELECT FULLNAME FROM BELRATOR_BTYPELODETEMPLATE WHERE NUM IN(SELECT LODEID FROM BELRATOR_BTYPECUSLODETEMPLATE WHERE BTYPEID='" + dr["TYPEID"].ToString().Replace("'", "''") + "' AND DELETED=0)").Tables[0];
                    // A customer with no linked templates keeps whatever LODENAME value the
                    // provider query gave it.
                    if (_dt.Rows.Count > 0)
                    {
                        string names = "";
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            // A comma goes after every name except the last, so names A, B and C
                            // give "A,B,C" with no trailing separator.
                            if (i == _dt.Rows.Count - 1)
                            {
                                names += _dt.Rows[i]["FULLNAME"].ToString();
                            }
                            else
                            {
                                names += _dt.Rows[i]["FULLNAME"].ToString() + ",";
                            }

                        }
                        dr["LODENAME"] = names;
                    }


                }
            }
            // The second ToJson argument comes from the GetcustomerSelect overload that takes only
            // the filters and not pagesize or page, so the search runs a second time to produce
            // it.
            return Content(DataToJson.ToJson(dt, WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetcustomerSelect(selType, nameORcode, parid, DBName)));
        }

        /// <summary>
        /// 获取返修客户名称列表 分页
        /// </summary>
        /// <param name="parid">条件</param>
        /// <param name="pagesize">pagesize</param>
        /// <param name="page"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetBackClientName(string parid, int pagesize, int page)
        {
            // Same enrichment as GetClientName, but the provider call is keyed only by parid plus
            // paging, with no search type or text.
            DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBackcustomerSelect(pagesize, page, parid, DBName);

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Same template lookup as in GetClientName; a change to this query has to be
                    // made in both places to keep the two lists consistent.
                    DataTable _dt = DBManager.SQLDBManger.getDbHelper(DBName).Query(" SELECT FULLNAME FROM BELRATOR_BTYPELODETEMPLATE WHERE NUM IN(SELECT LODEID FROM BELRATOR_BTYPECUSLODETEMPLATE WHERE BTYPEID='" + dr["TYPEID"].ToString().Replace("'", "''") + "' AND DELETED=0)").Tables[0];
                    if (_dt.Rows.Count > 0)
                    {
                        string names = "";
                        for (int i = 0; i < _dt.Rows.Count; i++)
                        {
                            if (i == _dt.Rows.Count - 1)
                            {
                                names += _dt.Rows[i]["FULLNAME"].ToString();
                            }
                            else
                            {
                                names += _dt.Rows[i]["FULLNAME"].ToString() + ",";
                            }

                        }
                        dr["LODENAME"] = names;
                    }


                }
            }
            // The value paired with the page comes from the GetBackcustomerSelect overload that
            // takes only parid.
            return Content(DataToJson.ToJson(dt, WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBackcustomerSelect(parid, DBName)));
        }

        /// <summary>
        /// 客户选择(多选)
        /// </summary>
        public ActionResult ClientSelectorMore()
        {
            return View();
        }
        #endregion

        #region 业务员选择
        /// <summary>
        /// 业务员选择
        /// </summary>
        public ActionResult SalesmanSelector()
        {
            return View();
        }


        /// <summary>
        /// 业务员选择(多选)
        /// </summary>
        public ActionResult SalesmanSelectorMore()
        {
            // TempData carries the raw query-string value to the view. The lookup below reads
            // Request[...], which also checks form fields and cookies, so the two can differ.
            TempData["strWhere"] = Request.QueryString["strWhere"];
            if (!string.IsNullOrEmpty(Request["strWhere"]))
            {
                // Fetches the rights granted to the given login. The condition on U.DELETED also
                // drops rights whose RIGHTID has no matching user, because a missing joined row
                // has a null DELETED.
                DataTable _dt = DBManager.SQLDBManger.getDbHelper(DBName).Query(string.Format("SELECT RIGHTID FROM BELRATOR_USERRIGHT R LEFT JOIN BELRATOR_USER U ON U.LOGINID=R.RIGHTID WHERE R.LOGINID='{0}' AND U.DELETED=0", Request["strWhere"].Replace("'", "''"))).Tables[0];
                string str = "";
                // The list starts with the first LOGINID having SYSTYPE=1, then the passed login,
                // each followed by a comma; with no rights rows it therefore ends in a comma, e.g.
                // "U0,U5,".
                str = str + DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT LOGINID FROM BELRATOR_USER WHERE SYSTYPE=1") + "," + Request["strWhere"] + ",";
                if (_dt.Rows.Count > 0)
                {
                    // Example: a first cell of U0, strWhere U5 and rights R1 and R2 give
                    // "U0,U5,R1,R2".
                    for (int i = 0; i < _dt.Rows.Count; i++)
                    {
                        if (i == _dt.Rows.Count - 1)
                        {
                            str += _dt.Rows[i]["RIGHTID"].ToString();
                        }
                        else
                        {
                            str += _dt.Rows[i]["RIGHTID"].ToString() + ",";
                        }
                    }
                }
                // ViewBag.right is set only when strWhere is non-empty; otherwise the view sees
                // null.
                ViewBag.right = str;
            }
            //复制分录使用
            if (!string.IsNullOrEmpty(Request["copyline"]))
            {
                // Whenever copyline is present, ISRight is set to "yes", independent of the
                // strWhere branch above.
                ViewBag.copyline = Request["copyline"];
                ViewBag.ISRight = "yes";
            }
            return View();
        }

        /// <summary>
        /// 获取用户名称列表(用于多选)
        /// </summary>
        /// <param name="selType">搜索类型</param>
        /// <param name="nameORcode">搜索条件</param>
        /// <param name="strWhere">返回当前选择的用户条件</param>
        /// <param name="pagesize">pagesize</param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetUserListMore(string selType, string nameORcode, int pagesize, int page, string strWhere)
        {
            string _strWhere = string.Empty;
            if (!string.IsNullOrEmpty(strWhere) || !string.IsNullOrEmpty(Request.QueryString["strWhere"]))
            {
                _strWhere = " and LoginID not in ('" + (string.IsNullOrEmpty(strWhere) == true ? Request.QueryString["strWhere"] : strWhere) + "') and SysType<>1";
            }
            string _right = string.Empty;
            // isright only has to be non-empty. The filter then keeps users listed as RIGHTID for
            // the rightid login, and a missing rightid is compared as an empty string.
            if (!string.IsNullOrEmpty(Request["isright"]))
            {
                _right += " and loginid in (select rightid from belrator_userright where loginid='" + (Request["rightid"] ?? string.Empty).Replace("'", "''") + "')";
            }
            // selType "0" matches the login code and "1" the login name, both as substring LIKE;
            // any other value applies no text filter.
            if (selType == "0")//编号
            {
                _right += " and  Logincode like '%" + (nameORcode ?? string.Empty).Replace("'", "''") + "%' ";
            }
            else if (selType == "1")//名称
            {
                _right += " and  LoginName like '%" + (nameORcode ?? string.Empty).Replace("'", "''") + "%' ";
            }
            // Selects only active, undeleted users with a non-empty LoginID. The columns are
            // aliased to the names the selector grid reads, with sonnum fixed to '0'.
            string sql = "  select '0' sonnum,Logincode usercode,LoginName fullname,loginid TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted from Belrator_User where IsStop='0' and Deleted='0'   and LoginID!=''   " + _right;
            // The whole filtered list is loaded here; paging is done in memory below.
            DataTable temptab1 = DBManager.SQLDBManger.getDbHelper(DBName).Query(sql).Tables[0];
            // Clone copies only the columns, so the rows added from ItemArray fit the same schema.
            DataTable temptable = temptab1.Clone();
            AjaxTableResult<object> result = new AjaxTableResult<object>();
            // page is a zero-based row offset, not a page number. With page=20 and pagesize=10,
            // rows 20 to 29 are copied; if page is at or past the row count, the slice is empty
            // while Total still reports every row.
            for (int i = page; (i < (page + pagesize)) && (i < temptab1.Rows.Count); ++i)
            {
                temptable.Rows.Add(temptab1.Rows[i].ItemArray);
            }
            result.dTable = temptable;
            // Total counts all matching rows before slicing, so the client can work out how many
            // pages exist.
            result.Total = temptab1.Rows.Count;
            result.Result = true;
            return Content(JsonConvert.SerializeObject(result));
        }
        #endregion
        #region 职员选择器
        /// <summary>
        /// 职员选择器(多选)
        /// </summary>
        public ActionResult EmployeeSelectorMore()
        {
            return View();
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="parid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetEmployeeList(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            try
            {
                // The provider returns the full filtered list here, and it is sliced by row offset
                // exactly as in GetUserListMore.
                DataTable tempTable = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetEmployeeList(selType, nameORcode, parid, DBName);

                DataTable resultTable = tempTable.Clone();
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                for (int i = page; (i < (page + pagesize)) && (i < tempTable.Rows.Count); ++i)
                {
                    resultTable.Rows.Add(tempTable.Rows[i].ItemArray);
                }
                result.dTable = resultTable;
                result.Result = true;
                result.Total = tempTable.Rows.Count;
                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                // On any exception the response body is the exception text rather than the
                // AjaxTableResult JSON shape.
                return Content(ex.ToString());
            }

        }

        public ActionResult EmployeeSelector()
        {
            // The operation value goes straight to the view and is null when the request lacks it.
            ViewBag.operation = Request["operation"];
            return View();
        }

        #endregion
        #region 仓库选择


        public ActionResult StoreSelector()
        {
            // pagetype is passed through unchanged so the view can adapt to the calling page.
            string pagetype = Request["pagetype"];
            ViewBag.pagetype = pagetype;
            return View();
        }

        /// <summary>
        /// 获取仓库列表
        /// </summary>
        /// <param name="selType">搜索类型</param>
        /// <param name="nameORcode">搜索条件</param>
        /// <param name="parid">条件</param>
        /// <param name="pagesize">pagesize</param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetStore(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            // The provider call with pagesize and page supplies the rows; GetStoreCount gets the
            // same filters without paging, and its result is the second ToJson argument.
            return Content(DataToJson.ToJson(WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetStore(selType, nameORcode, pagesize, page, parid, DBName), WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetStoreCount(selType, nameORcode, parid, DBName)));
        }

        /// <summary>
        /// 获取仓库列表
        /// </summary>
        /// <param name="parid">条件</param>
        /// <param name="pagesize">pagesize</param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetStoreBack(string parid, int pagesize, int page)
        {
            // Same pairing as GetStore, but both calls are keyed only by parid.
            return Content(DataToJson.ToJson(WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetStoreBack(pagesize, page, parid, DBName), WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetStoreCountBack(parid, DBName)));
        }


        /// <summary>
        /// 仓库选择(多选)
        /// </summary>
        public ActionResult StoreSelectorMore()
        {
            return View();
        }
        #endregion
        #region 部门选择
        /// <summary>
        /// 部门选择 
        /// </summary>
        public ActionResult BranchSelector()
        {

            return View();
        }
        /// <summary>
        /// 获取部门名称列表 分页
        /// </summary>
        /// <param name="selType">搜索类型</param>
        /// <param name="nameORcode">搜索条件</param>
        /// <param name="pagesize">pagesize</param>
        /// <param name="page"></param>
        /// <param name="parid">条件</param>
        /// <returns></returns>
        public ActionResult GetBranch(string selType, string nameORcode, int pagesize, int page, string parid)
        {
            DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBranch(selType, nameORcode, pagesize, page, parid, DBName);   //获取部门列表
            int size = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBranchCount(selType, nameORcode, parid, DBName);  //部门总数量
            string result = DataToJson.ToJson(dt, size);
            return Content(result);
        }

        /// <summary>
        /// 获取返修选择部门
        /// </summary>
        /// <param name="parid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetBranchBack(string parid, int pagesize, int page)
        {
            // Same pairing as GetBranch, with both provider calls keyed only by parid.
            DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBranchBack(pagesize, page, parid, DBName);
            int size = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBranchCountBack(parid, DBName);
            return Content(DataToJson.ToJson(dt, size));
        }

        /// <summary>
        /// 部门选择(多选)
        /// </summary>
        public ActionResult BranchSelectorMore()
        {
            return View();
        }
        #endregion
        #region 商品选择
        public ActionResult CommoditySelector()
        {
            return View();
        }
        /// <summary>
        /// 商品选择(多选)
        /// </summary>
        public ActionResult CommoditySelectorMore()
        {
            return View();
        }
        /// <summary>
        /// 商品选择多选查询
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPtypeList(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            try
            {
                // Full filtered product list from the provider, sliced below by row offset as in
                // GetUserListMore.
                DataTable tempTable = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetPtypeList(selType, nameORcode, parid, DBName);
                DataTable resultTable = tempTable.Clone();
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                for (int i = page; (i < (page + pagesize)) && (i < tempTable.Rows.Count); ++i)
                {
                    resultTable.Rows.Add(tempTable.Rows[i].ItemArray);
                }
                result.dTable = resultTable;
                result.Result = true;
                result.Total = tempTable.Rows.Count;
                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                // On failure the client gets the exception text instead of JSON.
                return Content(ex.ToString());
            }
        }
        /// <summary>
        /// 商品选择（单选）
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPtypeParid(string parid)
        {
            // The provider's string result is written directly as the response body, with no JSON
            // wrapping here.
            return Content(WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetPtypeParid(parid, DBName));
        }
        #endregion
        #region 员工选择
        /// <summary>
        /// 职员选择
        /// </summary>
        public ActionResult SelectorMore()
        {
            
            return View();
        }
        #endregion
        #region 代垫付员工选择
        /// <summary>
        /// 职员选择
        /// </summary>
        public ActionResult BrokerageSelector()
        {
            return View();
        }
        #endregion
        #region 代垫人选择
        /// <summary>
        /// 代垫人选择(搜集人)
        /// </summary>
        public ActionResult OriginatorSelector()
        {
            return View();
        }
        /// <summary>
        /// 获取搜集人列表
        /// </summary>
        /// <param name="selType"></param>
        /// <param name="nameORcode"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetOriginatorSList(string selType, string nameORcode, int pagesize, int page)
        {
            try
            {
                // This list has no parid filter; the provider returns every match, and the slice
                // below picks the requested rows.
                DataTable tempTable = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetOriginatorSList(selType, nameORcode, DBName);
                DataTable resultTable = tempTable.Clone();
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                for (int i = page; (i < (page + pagesize)) && (i < tempTable.Rows.Count); ++i)
                {
                    resultTable.Rows.Add(tempTable.Rows[i].ItemArray);
                }
                result.dTable = resultTable;
                result.Result = true;
                result.Total = tempTable.Rows.Count;
                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                // On failure the client gets the exception text instead of JSON.
                return Content(ex.ToString());
            }
        }
        #endregion
        #region 标签多选
        /// <summary>
        /// 标签选择(多选)
        /// </summary>
        public ActionResult TagSelectorMore()
        {
            if (!string.IsNullOrEmpty(Request["select"]))
            {
                // typeids is stored only for a non-empty select value, so without it the view
                // reads no entry.
                TempData["typeids"] = Request["select"];
            }
            return View();
        }
        #endregion
        #region 客户分类选择器
        public ActionResult BTypeClassSelector()
        {
            return View();
        }


        public ActionResult GetBTypeClassList(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            return Content(DataToJson.ToJson(bc.GetBTypeClassList(selType, nameORcode, pagesize, page, parid, DBName), bc.GetBCCount(selType, nameORcode, parid, DBName)));
        }
        public ActionResult GetBTypeClassBack(string parid, int pagesize, int page)
        {
            return Content(DataToJson.ToJson(bc.GetBTypeClassBack(pagesize, page, parid, DBName), bc.GetBCCountBack(parid, DBName)));
        }
        #endregion
        #region 客户区域选择器
        public ActionResult BTypeAreaSelector()
        {
            return View();
        }


        public ActionResult GetBTypeAreaList(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            return Content(DataToJson.ToJson(ba.GetBTypeAreaList(selType, nameORcode, pagesize, page, parid, DBName), ba.GetBACount(selType, nameORcode, parid, DBName)));

        }
        public ActionResult GetBTypeAreaBack(string parid, int pagesize, int page)
        {
            return Content(DataToJson.ToJson(ba.GetBTypeAreaBack(pagesize, page, parid, DBName), ba.GetBACountBack(parid, DBName)));
        }
        #endregion
        #region 客户级别选择器
        public ActionResult BTypeLevealSelector()
        {
            return View();
        }


        public ActionResult GetBTypeLevealList(string selType, string nameORcode, string parid, int pagesize, int page)
        {
            return Content(DataToJson.ToJson(bl.GetBTypeLevelList(selType, nameORcode, pagesize, page, parid, DBName), bl.GetBLCount(selType, nameORcode, parid, DBName)));
        }
        public ActionResult GetBTypeLevealBack(string parid, int pagesize, int page)
        {
            return Content(DataToJson.ToJson(bl.GetBTypeLevelBack(pagesize, page, parid, DBName), bl.GetBLCountBack(parid, DBName)));
        }
        #endregion
        #region 客户模板选择器
        public ActionResult BtypeLodeTemplateSelector()
        {
            
            if (!string.IsNullOrEmpty(Request["exitempid"]))
            {
                // Single quotes in exitempid are doubled before it is embedded; the query collects
                // the FULLNAME of every BELRATOR_BTYPELODE row with that ETYPEID.
                DataTable dt = DBManager.SQLDBManger.getDbHelper(DBName).Query("SELECT FULLNAME FROM BELRATOR_BTYPELODE WHERE ETYPEID='" + Request["exitempid"].Replace("'", "''") + "' ").Tables[0];
                string str="";
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Names are joined with commas and no trailing separator, e.g. A and B
                        // give "A,B".
                        if (i == dt.Rows.Count - 1)
                        {
                            str += dt.Rows[i]["FULLNAME"].ToString();
                        }
                        else
                        {
                            str += dt.Rows[i]["FULLNAME"].ToString() + ",";
                        }
                    }
                   
                }
                // Both branches leave exitlode equal to the joined names, or an empty string when
                // none matched; without exitempid, exitlode is never set and the view sees null.
                if (!string.IsNullOrEmpty(str.ToString()))
                {
                    ViewBag.exitlode = str.ToString();
                }
                else
                {
                    ViewBag.exitlode = "";
                }
               
            }
            return View();
        }
        #endregion
        #region 客户按类型选择
        /// <summary>
        /// 客户按类型选择器
        /// </summary>
        /// <returns></returns>
        public ViewResult CustomerByLodeSelector()
        {
            // Declared as ViewResult rather than ActionResult; it renders the view with no data
            // prepared here.
            return View();
        }
        #endregion
        #endregion
    }
}
