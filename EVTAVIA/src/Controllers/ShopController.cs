/*
 * An ASP.NET MVC controller for a sales back office. It serves HTTP bills and their promotional
 * products, route templates and per-salesman routes, customer-to-route assignment, visit plans
 * (regular, advanced, simple, and imported from Excel), skip-visit reasons, visit detail lookup
 * and Excel export, user rights, memos and schedules. Most actions get a service object from
 * WEBEditionNameManger.getPhoneInterfaceVersion(EditionName) and pass DBName. Others build
 * semicolon-separated SQL batches from SqlText-escaped values and run them through
 * SQLDBManger.getDbHelper(DBName). Replies are plain status text or an AjaxTableResult serialized
 * by Json.NET. The simple-plan pages pass billid, etypeid and the date range between requests
 * through TempData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;
using System.Data;
using EVTAVIA.DBUtility;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using DBUtility.WEBEditionName;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using BLL;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// EditionName, DBName, LoginId and TypeUseruuID are not declared in this class, so they come
    /// from BaseController. Every action reads them afresh for each call. Actions that catch
    /// exceptions return the exception text as the response body in place of JSON, so a client has
    /// to tell such a body apart from a normal reply.
    /// </summary>
    public class ShopController : BaseController
    {
        /// <summary>
        /// Both ends of the range get today's date as a short date string, so the view opens on a
        /// range of a single day.
        /// </summary>
        public ActionResult V_Distribution()
        {
            ViewBag.pmStartDate = System.DateTime.Now.ToShortDateString();
            ViewBag.pmEndDate = System.DateTime.Now.ToShortDateString();
            return View();
        }
        /// <summary>
        /// The service returns a bool. The client receives the literal "ok" for true and "err"
        /// otherwise, and has to compare against those exact strings.
        /// </summary>
        public ActionResult DelHttpBill(string billNid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).delHttpBill(billNid, DBName) == true ?
                Content("ok") : Content("err");
        }
        /// <summary>
        /// Same ok/err contract as DelHttpBill. The copy is keyed by both the customer-type id and
        /// the bill id.
        /// </summary>
        public ActionResult CopyHttpbill(string btypeid, string billNid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).CopyHttpbill(btypeid, billNid, DBName) == true ?
               Content("ok") : Content("err");
        }
        /// <summary>
        /// The service fills Total through the out parameter with the full match count and returns
        /// only the requested page in dt. Both go into AjaxTableResult so the client pager can work
        /// out the page count.
        /// </summary>
        public ActionResult GetHttpBillindex(string btypeid, string date, string endate, int pagesize, int page)
        {
            int Total = 0;
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetHttpBillindex(btypeid, date, endate, pagesize, page, out Total, DBName);

            AjaxTableResult<object> table = new AjaxTableResult<object>();
            table.dTable = dt;
            table.Total = Total;
            table.Result = true;
            return Content(JsonConvert.SerializeObject(table));
        }
        /// <summary>
        /// Renders the form that posts to SaveAddHttpBill. No model or ViewBag data is supplied.
        /// </summary>
        public ActionResult AddHttpBill()
        {

            return View();
        }
        /// <summary>
        /// Builds a hex code from a fresh GUID and the clock. The 16 GUID bytes are multiplied
        /// together into a long, and in the default unchecked context overflow wraps instead of
        /// throwing. The current Ticks are then subtracted. For example, if every byte were 1, each
        /// factor would be 2 and the product 2^16 = 65536. Subtracting a large tick count then
        /// gives a negative long.
        /// </summary>
        public ActionResult GetNewCode()
        {
            long i = 1;
            foreach (byte b in System.Guid.NewGuid().ToByteArray())
            {

                // Adding 1 to each byte gives factors from 1 to 256, so a zero byte contributes 1
                // instead of wiping out the product.
                i *= ((int)b + 1);
            }
            // "{0:x}" prints a long in lowercase hex. A negative result prints as its 64-bit two's
            // complement, so -1 becomes "ffffffffffffffff".
            return Content(string.Format("{0:x}", i - DateTime.Now.Ticks));
        }
        /// <summary>
        /// This action only reads. It returns one page of products for the given BtypeId and
        /// billNid through GetHttpPtype, scoped to the current TypeUseruuID, and the JSON has the
        /// same shape as the other table endpoints.
        /// </summary>
        public ActionResult SaveHttpPtype(string BtypeId, string billNid, int pagesize, int page)
        {
            int Total = 0;
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetHttpPtype(BtypeId, billNid, pagesize, page, out Total, DBName, TypeUseruuID);

            AjaxTableResult<object> table = new AjaxTableResult<object>();
            table.dTable = dt;
            table.Total = Total;
            table.Result = true;
            return Content(JsonConvert.SerializeObject(table));

        }
        /// <summary>
        /// Sends price and quantity for billNid to the service together with TypeUseruuID. The
        /// reply follows the ok/err text contract.
        /// </summary>
        public ActionResult SetPriceQty(string price, string qty, string billNid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SethttpPricQty(price, qty, billNid, DBName, TypeUseruuID) == true ? Content("ok") : Content("err");
        }
        /// <summary>
        /// field picks which value is changed for typeid. The controller passes all three strings
        /// through unchecked, and the service decides what they mean.
        /// </summary>
        public ActionResult SetPriceOrQtyOrComment(string value, string field, string typeid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SetPriceOrQtyOrComment(value, field, typeid, DBName, TypeUseruuID) == true ? Content("ok") : Content("err");
        }
        /// <summary>
        /// 保存商品单位
        /// </summary>
        /// <returns></returns>
        public ActionResult SavePtypePTypeUnits()
        {

            // Request[...] looks through the query string, form, cookies and server variables in
            // turn, so these ids can arrive by GET or by POST.
            string units = Request["unitsid"];//单位ID
            string ptypeID = Request["ptypeid"];
            // A true result from SetUnits becomes "ok", and anything else becomes "err".
            bool b = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SetUnits(ptypeID, units, DBName);
            if (b)
            {
                return Content("ok");
            }
            else
            {
                return Content("err");
            }
        }
        /// <summary>
        /// Checks first whether billnumberId already exists, returning "errqty" if so. Only after
        /// that does pagetype pick between the Add and Edit service calls. Because the existence
        /// check comes before the branch, it applies in both modes. A pagetype other than "Add" or
        /// "Edit" gets "err" without writing anything.
        /// </summary>
        public ActionResult SaveAddHttpBill(string billnumberId, string httpBillName, string btypeid, string staDate, string endDate, string pagetype)
        {

            if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).BoolHttpBillBtype(billnumberId, DBName))
            {
                //排序值已经存在
                return Content("errqty");
            }

            if (pagetype == "Add")
            {
                return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SaveAddHttpBill(billnumberId, httpBillName, btypeid, staDate, endDate, LoginId, DBName, TypeUseruuID) == true ?
              Content("ok") : Content("err");
            }
            else if (pagetype == "Edit")
            {
                return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SaveUpdateHttpBill(billnumberId, httpBillName, btypeid, staDate, endDate, LoginId, DBName, TypeUseruuID) == true ?
            Content("ok") : Content("err");
            }
            else
            {
                return Content("err");
            }



        }
        /// <summary>
        /// Calls SavePromoHttpPtpype before reading, and its bool result is thrown away. The list
        /// read then passes an empty BtypeId, so it is filtered only by billNid and the current
        /// TypeUseruuID.
        /// </summary>
        public ActionResult GetHttpPtype(string billNid, int pagesize, int page)
        {
            WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SavePromoHttpPtpype(billNid, DBName, TypeUseruuID);
            int Total = 0;
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetHttpPtype("", billNid, pagesize, page, out Total, DBName, TypeUseruuID);

            AjaxTableResult<object> table = new AjaxTableResult<object>();
            table.dTable = dt;
            table.Total = Total;
            table.Result = true;
            return Content(JsonConvert.SerializeObject(table));
        }
        /// <summary>
        /// The same service call GetHttpPtype makes first, exposed on its own with the ok/err
        /// reply.
        /// </summary>
        public ActionResult SavePromoHttpPtpype(string billNid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).SavePromoHttpPtpype(billNid, DBName, TypeUseruuID) == true ?
           Content("ok") : Content("err");
        }
        /// <summary>
        /// Removes one product (typeid) from bill billnid for the current TypeUseruuID.
        /// </summary>
        public ActionResult DelHttpPtype(string typeid, string billnid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelHttpPtype(typeid, billnid, DBName, TypeUseruuID) == true ?
           Content("ok") : Content("err");
        }
        /// <summary>
        /// Renders the bill viewing page with no data attached.
        /// </summary>
        public ActionResult HttpBillSee()
        {
            return View();
        }
        /// <summary>
        /// Returning null from an MVC action produces an empty response. The client therefore gets
        /// no success or failure signal from this call.
        /// </summary>
        public ActionResult ClearHttpPromoPtype()
        {
            WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ClearHttpPromoPtype(DBName, TypeUseruuID);
            return null;
        }
        /// <summary>
        /// Hands the date range, customer type and bill id to the service in one call. The result
        /// is reported with the ok/err text.
        /// </summary>
        public ActionResult IntoHttpBill(string staDate, string endDate, string btypeid, string billNid)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).IntoHttpBill(staDate, endDate, btypeid, billNid, DBName, TypeUseruuID) == true ?
            Content("ok") : Content("err");
        }
        #region 【线路设置】

        /// <summary>
        /// Route-settings page. Its grid data comes from GetBtypeLodeList.
        /// </summary>
        public ActionResult V_LineSetting()
        {
            return View();
        }

        /// <summary>
        /// Request["where"] goes to the service as the filter text without change. On any exception
        /// the reply is the bare exception message instead of JSON.
        /// </summary>
        public ActionResult GetBtypeLodeList(int pagesize, int page)
        {
            try
            {
                int Total = 0;
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetTableBtypeLode(page, pagesize, out Total, Request["where"], DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            { return Content(ex.Message); }
        }

        /// <summary>
        /// Copies the route's fields from the request into ViewBag so the form opens pre-filled.
        /// Operation goes into TempData instead, which keeps it available for the next request as
        /// well.
        /// </summary>
        public ActionResult V_NewOrUpdateBtypeLode()
        {
            ViewBag.etypeid = Request["etypeid"];
            TempData["Operation"] = Request["Operation"];                           //操作类型:add OR update
            ViewBag.Date = Request["Date"];                                         //时间
            ViewBag.num = Request["Num"];                                           //序号
            ViewBag.loginid = Request["loginid"];
            ViewBag.comment = Request["comment"];
            ViewBag.fullname = Request["fullname"];
            ViewBag.usercode = Request["usercode"];
            return View();

        }

        /// <summary>
        /// For "new", the action rejects a duplicate name and then a duplicate code.
        /// ifExistLodeName is called with the other argument empty so that each check tests one
        /// field. It then inserts. For "update", name and code are checked again only when they
        /// differ from oldname and oldcode, so saving a route unchanged does not collide with
        /// itself. In both cases a positive row count from the service means success.
        /// </summary>
        public ActionResult NewOrUpdateOperation()
        {
            try
            {
                // The first branch reads Request["operation"], but the update branch reads
                // Request.Form["operation"]. An update is therefore recognised only when the
                // operation is posted in the form body.
                if (Request["operation"] != null && Request["operation"] == "new")
                {
                    //新增
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ifExistLodeName(Request.Form["lodename"], "", DBName) > 0)
                    {
                        return Content("线路名称已存在，请修改！");
                    }
                    // Second lookup by code alone. A route whose name is free can still be refused
                    // here.
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ifExistLodeName("", Request.Form["usercode"], DBName) > 0)
                    {
                        return Content("线路编号已存在，请修改！");
                    }
                    // The insert count is compared with 0, so any positive number of affected rows
                    // counts as saved.
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).NewBtypeLode(Request["usercode"], Request["lodename"], Request["remark"], DBName) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }

                }
                else if (Request.Form["operation"] != null && Request.Form["operation"] == "update")
                {
                    //修改
                    if (Request["oldname"] != Request["lodename"])
                    {
                        if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ifExistLodeName(Request.Form["lodename"], "", DBName) > 0)
                        {
                            return Content("线路名称已存在，请修改！");
                        }
                    }
                    // oldcode and oldname come from the client. If they are missing they differ
                    // from the new values, and the duplicate checks run.
                    if (Request["oldcode"] != Request["usercode"])
                    {
                        if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ifExistLodeName("", Request.Form["usercode"], DBName) > 0)
                        {
                            return Content("线路编号已存在，请修改！");
                        }
                    }
                    // The row to change is identified by num. Code, name and remark are all
                    // written together.
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateBtypeLode(Request["usercode"], Request["lodename"], Request["remark"], Request["num"], DBName) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }
                else
                {
                    // Any operation value other than "new" or "update" falls through to this
                    // generic message.
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                // Unlike most actions here, this one returns ex.ToString(), which includes the
                // stack trace, instead of just the message.
                return Content(ex.ToString());
            }
        }

        /// <summary>
        /// Deletes the route whose key is Request["NUM"]. A positive row count means success.
        /// </summary>
        public ActionResult DelOperation()
        {
            try
            {
                // The key name is upper-case "NUM" here, while other actions read "num". The
                // Request indexer matches names case-insensitively, so either spelling finds the
                // same value.
                if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DeleteBtypeLode(Request["NUM"], DBName) > 0)
                {
                    return Content("删除成功！");
                }
                else
                {
                    return Content("删除失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.ToString());
            }
        }

        /// <summary>
        /// 根据线路获取客户
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCusByLode()
        {
            // A missing or empty lodeid returns null, which reaches the client as an empty body,
            // not a JSON table.
            if (string.IsNullOrEmpty(Request["lodeid"]))
            {
                return null;
            }
            else
            {
                // There is no paging: the whole customer list for the route is returned, and Total
                // is simply the row count.
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCusByLodeList(Request["lodeid"], DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = dt.Rows.Count;
                return Content(JsonConvert.SerializeObject(table));
            }

        }

        /// <summary>
        /// 新增客户至线路
        /// </summary>
        /// <returns></returns>
        public ActionResult AddCusByLode()
        {
            try
            {
                // The request body is read whole as JSON text and cast to JObject. A body that is
                // a JSON array fails the cast. A missing lodeid key makes ToString throw on null.
                // In both cases the catch returns the error message.
                StreamReader stream = new StreamReader(Request.InputStream);
                String reqJson = stream.ReadToEnd();
                //转换成json格式
                JObject jo = (JObject)JsonConvert.DeserializeObject(reqJson);
                string lodeid = jo["lodeid"].ToString();

                return Content("");
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// Reads a JSON body whose "select" array holds objects with TYPEID. These are joined with
        /// commas and no trailing comma. For example [{TYPEID:"a"},{TYPEID:"b"}] becomes "a,b". The
        /// joined string goes to GetCusBySelect as it is, and the resulting DataTable is written
        /// out by JsonHelper instead of AjaxTableResult, so there is no Total or Result wrapper.
        /// </summary>
        public ActionResult GetCusBySelect()
        {
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                String reqJson = stream.ReadToEnd();
                //转换成json格式
                JObject jo = (JObject)JsonConvert.DeserializeObject(reqJson);
                string str = "";
                for (int i = 0; i < jo["select"].Count(); i++)
                {

                    // The last element is detected by index so the separator is added only between
                    // items.
                    if (i == jo["select"].Count() - 1)
                    {
                        str = str + jo["select"][i]["TYPEID"];
                    }
                    else
                    {
                        str = str + jo["select"][i]["TYPEID"] + ",";
                    }
                }

                // DataToJson is the JsonHelper field declared near the end of this class.
                return Content(DataToJson.ToJson(WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCusBySelect(str, DBName)));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 保存客户线路
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveCusByLode()
        {
            // Rebuilds a route template's customer list in one SQL batch. First every template row
            // for lodeid is marked DELETED='1'. Then one row is inserted per element of "endcus",
            // with SORT equal to its 1-based position, so three customers get sorts 1, 2 and 3.
            // Old rows are soft-deleted rather than removed.
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                String reqJson = stream.ReadToEnd();
                //转换成json格式
                JObject jo = (JObject)JsonConvert.DeserializeObject(reqJson);
                string lodeid = jo["lodeid"].ToString();
                // SqlText doubles single quotes so the value stays inside the quoted literal. For
                // example O'Hara becomes O''Hara.
                StringBuilder sb = new StringBuilder("UPDATE BELRATOR_BTYPECUSLODETEMPLATE SET DELETED='1' WHERE LODEID='" + SqlText(lodeid) + "';");
                for (int i = 0; i < jo["endcus"].Count(); i++)
                {
                    // The inserted LODEID is taken from each endcus element, not from the
                    // top-level lodeid used in the UPDATE, so the two must agree for the rebuilt
                    // list to belong to the same template. SqlText accepts object, so the JToken
                    // values go through their ToString.
                    sb.Append("INSERT INTO BELRATOR_BTYPECUSLODETEMPLATE(LODEID,BTYPEID,DELETED,SORT) VALUES('" + SqlText(jo["endcus"][i]["LODEID"]) + "','" + SqlText(jo["endcus"][i]["BTYPEID"]) + "','0','" + (i + 1) + "');");
                }
                // The global:: prefix is needed because EVTAVIA.DBUtility is imported and is also
                // reachable from this namespace, so a bare DBUtility would bind to that one. The
                // UPDATE's own affected rows count towards the total, so soft-deleting existing
                // rows alone is enough to report success.
                if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                {
                    return Content("保存成功！");
                }
                else
                {
                    return Content("保存失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion

        #region 【客户分配】
        /// <summary>
        /// 客户分配视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CustomerLine()
        {
            // Customer-assignment page. Its grids are loaded from GetSalesmanList,
            // GetTableBLodeBysaleList and GetCustomerLineList.
            return View();
        }

        /// <summary>
        /// 获取拜访人列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSalesmanList(int page, int pagesize)
        {
            // Salesman list for the current LoginId, paged by the service, with Total coming back
            // through the out parameter.
            try
            {
                int Total = 0;
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBelratorUserRight(page, pagesize, out Total, LoginId, DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;

                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 根据拜访人显示线路
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTableBLodeBysaleList(int page, int pagesize)
        {
            try
            {
                // Without etypeid the action returns null, giving an empty response. Otherwise the
                // filter is passed as an SQL fragment that starts with AND and uses the alias A,
                // which the service's query must define.
                if (!string.IsNullOrEmpty(Request.QueryString["etypeid"]))
                {
                    int Total = 0;
                    StringBuilder strWhere = new StringBuilder();
                    strWhere.Append(" AND A.ETYPEID='" + SqlText(Request.QueryString["etypeid"]) + "' ");

                    System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetTableBtypeLodeBysale(page, pagesize, out Total, strWhere.ToString(), DBName);
                    AjaxTableResult<object> table = new AjaxTableResult<object>();
                    table.dTable = dt;
                    table.Result = true;
                    table.Total = Total;

                    return Content(JsonConvert.SerializeObject(table));
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        /// <summary>
        /// 根据线路显示客户
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCustomeresByLode()
        {
            // Three cases build the filter. With Num set and etypeid empty, rows are limited to
            // that LODEID. With Num empty, LODEID='' matches only rows with an empty route. With
            // both set, no condition is added and the service's query is run unfiltered.
            try
            {
                StringBuilder strWhere = new StringBuilder();
                var lodeid = Request["Num"];
                var etypeid = Request["etypeid"];
                    
                // For example Num=7 with no etypeid produces " AND LODEID='7'", while Num=7 with
                // etypeid=3 produces an empty filter.
                if (!string.IsNullOrEmpty(Request["Num"]) && string.IsNullOrEmpty(Request["etypeid"]))
                {
                    strWhere.Append(" AND LODEID='" + SqlText(Request["Num"]) + "'");
                }
                else if (string.IsNullOrEmpty(Request["Num"]))
                {
                    strWhere.Append(" AND LODEID=''");
                }
               
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCustomeresByLode(strWhere.ToString(), DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = dt.Rows.Count;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 获取某条线路中的客户
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCustomerLineList(int page, int pagesize)
        {
            // Pages the customers of one route. When Num is missing, " AND 1=2" is appended, so
            // the query matches no rows instead of returning every route's customers.
            try
            {
                StringBuilder strWhere = new StringBuilder();
                int Total = 0;
               
                var lodeid = Request["Num"];

                var etypeid = Request["etypeid"];
                if (!string.IsNullOrEmpty(Request["Num"]))
                {
                    // The C alias in this fragment must match the table alias inside the service's
                    // Getlodecus query.
                    strWhere.Append(" AND C.LODEID='" + SqlText(Request["Num"]) + "'");
                }
                else
                {
                    strWhere.Append(" AND 1=2");
                }

                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).Getlodecus(page, pagesize, out Total, strWhere.ToString(), DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 上下移动客户
        /// </summary>
        /// <returns></returns>
        public ActionResult UpOrDownCustomer()
        {
            // Moves a customer up or down within a route. All four values must be present. The
            // operation string is passed to the service, which decides the direction. The reply
            // reports whether any rows changed.
            try
            {
                if (!string.IsNullOrEmpty(Request["lodeid"]) && !string.IsNullOrEmpty(Request["sort"])
                    && !string.IsNullOrEmpty(Request["num"]) && !string.IsNullOrEmpty(Request["operation"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpOrDownCustomersByLode(Request["lodeid"], Request["sort"],
                        Request["num"], Request["operation"], DBName) > 0)
                    {
                        return Content("操作成功！");
                    }
                    else
                    {
                        return Content("操作失败！");
                    }

                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 保存客户路线
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveCustomerLodes()
        {
            // Replaces one salesman's customer list on one route. With delall set, only a delete
            // batch is built. Otherwise the existing rows are deleted straight away, and one
            // insert per comma-separated id in cusinfo is batched, with sort equal to the 1-based
            // position and the current time as the timestamp. For example "c1,c2" gives two rows,
            // sorted 1 and 2.
            try
            {
                string etypeid = SqlText(Request["etypeid"]);
                string lodeid = SqlText(Request["lodeid"]);
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(Request["delall"]))
                {
                    sb.Append("delete from Belrator_BtypeCusLode where lodeid='" + lodeid + "' and loginid='" + etypeid + "'");
                }
                else
                {
                    // cusinfo is escaped as a whole before it is split. A missing value gives null
                    // from SqlText, and Split on it then throws into the catch.
                    string str = SqlText(Request["cusinfo"]);
                    string[] cus = str.Split(',');
                    global::DBUtility.DbHelperSQL db = global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
                    // This delete runs as its own call, separate from the batch executed below, so
                    // it has already taken effect whatever happens to the inserts.
                    db.ExcueNoQuery("delete from Belrator_BtypeCusLode where lodeid='" + lodeid + "' and loginid='" + etypeid + "';");
                    for (int i = 0; i < cus.Length; i++)
                    {
                        sb.Append(" insert into Belrator_BtypeCusLode(btypeid,lodeid,loginid,monsignnum,deleted,zalteliotime,sort)\r\n                                     values('" + cus[i] + "','" + lodeid + "','" + etypeid + "','','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + (i + 1) + "');");
                    }
                }

                // The test here is >= 0, unlike the > 0 used elsewhere, so a batch that affects no
                // rows still reports success.
                if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) >= 0)
                {
                    return Content("保存成功！");
                }
                else
                {
                    return Content("保存失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 删除客户线路
        /// </summary>
        /// <returns></returns>
        public ActionResult DelCustomerLode()
        {
            // Only form fields are read here, not the query string. Both num and lodeid must be
            // present before the service is called.
            try
            {
                if (!string.IsNullOrEmpty(Request.Form["num"]) && !string.IsNullOrEmpty(Request.Form["lodeid"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelCusLode(Request.Form["num"], Request.Form["lodeid"], DBName) > 0)
                    {
                        return Content("删除成功！");
                    }
                    else
                    {
                        return Content("删除失败！");
                    }

                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }

        }

        /// <summary>
        /// 复制路线
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CopyBtypeLode()
        {
            // Renders the copy-route dialog, which posts to CopyeCustomerLodes.
            return View();
        }
        /// <summary>
        /// 复制线路客户
        /// </summary>
        /// <returns></returns>
        public ActionResult CopyeCustomerLodes()
        {
            // Copies route customers for a salesman. All three inputs are required, and the
            // copying itself is done in the service. The reply only reports whether the
            // affected-row count was positive.
            try
            {
                if (!string.IsNullOrEmpty(Request["etypeid"]) && !string.IsNullOrEmpty(Request["copy"]) && !string.IsNullOrEmpty(Request["linenums"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).CopyeCustomerLodes(Request["etypeid"], Request["copy"], Request["linenums"], DBName) > 0)
                    {
                        return Content("复制成功！");
                    }
                    else
                    {
                        return Content("复制失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Creates routes for one employee from route templates. For each element of lodejson, the
        /// batch inserts a BELRATOR_BTYPELODE row named FULLNAME that points at template NUM. It
        /// then copies that template's non-deleted customers, with their SORT, into
        /// BELRATOR_BTYPECUSLODE.
        /// </summary>
        public ActionResult CheckLodeByEployee()
        {
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                String reqJson = stream.ReadToEnd();
                //转换成json格式
                JObject jo = (JObject)JsonConvert.DeserializeObject(reqJson);
                // empid is escaped once here and reused in every statement of the batch.
                string empid = SqlText(jo["empid"].ToString());
                StringBuilder sb = new StringBuilder();
                // Within each pair of statements the route insert must come before the customer
                // copy. The copy finds the new route with MAX(NUM), which points at the row just
                // inserted only when NUM grows with each insert.
                foreach (JToken j in jo["lodejson"])
                {
                    sb.Append("INSERT INTO BELRATOR_BTYPELODE(FULLNAME,ETYPEID,ZALTELIOTIME,LODETEMPLATE) VALUES('"
                        + SqlText(j["FULLNAME"]) + "','" + empid + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + SqlText(j["NUM"]) + "');" +
                        "INSERT INTO BELRATOR_BTYPECUSLODE(BTYPEID,LODEID,LOGINID,DELETED,ZALTELIOTIME,SORT)" +
                        "SELECT BTYPEID,(SELECT MAX(NUM) FROM BELRATOR_BTYPELODE),'" + empid + "','0','" +
                        System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',SORT FROM BELRATOR_BTYPECUSLODETEMPLATE " +
                        "WHERE LODEID='" + SqlText(j["NUM"]) + "' AND DELETED='0';");
                }
                if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                {
                    return Content("保存成功！");
                }
                else
                {
                    return Content("保存失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }


        /// <summary>
        /// Removes a route template and then soft-deletes its customer rows by setting DELETED='1'.
        /// Both statements go in one batch keyed by the same NUM value.
        /// </summary>
        public ActionResult DelBtypeLodeAndCus()
        {
            try
            {
                if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(
                    "DELETE FROM BELRATOR_BTYPELODETEMPLATE WHERE NUM='" + SqlText(Request["NUM"]) + "';" +
"UPDATE BELRATOR_BTYPECUSLODETEMPLATE SET DELETED='1' WHERE LODEID='" + SqlText(Request["NUM"]) + "';"
) > 0)
                {
                    return Content("删除成功！");
                }
                else
                {
                    return Content("删除失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        #region 【拜访预约】

        /// <summary>
        /// 拜访预约视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CallPlanning()
        {
            // The login-user table is put in ViewBag so the view can fill its salesman drop-down.
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            ViewBag.ulist = dt;
            return View();
        }

        /// <summary>
        ///  拜访预约详情视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CallPlanningDetail()
        {
            // The plan id travels from the query string to the view, which requests the detail
            // rows through GetCallPlanningDetailTableList.
            ViewBag.billid = Request.QueryString["billid"];
            return View();
        }

        /// <summary>
        /// 获取拜访预约列表
        /// </summary>
        public ActionResult GetCallPlanningTableList(int page, int pagesize, string date, string endDate)
        {
            // Pages with TOP and NOT IN. The inner query picks the first `page` NUMs in BILLDATE
            // order, and the outer query takes the next `pagesize` rows, so `page` is a count of
            // rows to skip rather than a page number. For example page=20 and pagesize=10 returns
            // rows 21 to 30. Total repeats the same filter with COUNT. BETWEEN includes both end
            // dates.
            try
            {
                // SqlText passes null through, so a missing loginid leaves the filter empty and
                // every user's plans are listed.
                string loginid = SqlText(Request.QueryString["loginid"]);
                string where = "";
                if (!string.IsNullOrEmpty(loginid))
                {
                    where = where + "AND U.LOGINID='" + loginid + "'";
                }

                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).Query(
                    string.Format(@"SELECT TOP {0} P.BILLDATE,U.LOGINID,U.LOGINNAME,P.BILLID FROM BELRATOR_EMBAICUSPLAN P 
                LEFT JOIN BELRATOR_USER U ON P.ETYPEID=U.LOGINID WHERE P.DELETED=0 AND U.DELETED=0
                AND P.BILLDATE BETWEEN '{1}' AND '{2}' {3} AND P.NUM NOT IN(
                SELECT TOP {4} P.NUM FROM BELRATOR_EMBAICUSPLAN P 
                LEFT JOIN BELRATOR_USER U ON P.ETYPEID=U.LOGINID WHERE P.DELETED=0 AND U.DELETED=0
                AND P.BILLDATE BETWEEN '{1}' AND '{2}' {3} ORDER BY P.BILLDATE)
                ORDER BY P.BILLDATE", pagesize, SqlText(date), SqlText(endDate), where, page)).Tables[0];
                table.Result = true;
                table.Total = Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(
                    string.Format(@"SELECT COUNT(P.NUM) FROM BELRATOR_EMBAICUSPLAN P 
                LEFT JOIN BELRATOR_USER U ON P.ETYPEID=U.LOGINID WHERE P.DELETED=0 AND U.DELETED=0
                AND P.BILLDATE BETWEEN '{0}' AND '{1}' {2}", SqlText(date), SqlText(endDate), where)));

                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 获取拜访预约详情列表
        /// </summary>
        public ActionResult GetCallPlanningDetailTableList(int page, int pagesize)
        {
            // The guard checks Request["billid"], which also looks in the form, but the value
            // passed on is read from QueryString only. The id therefore has to be in the query
            // string for rows to match.
            try
            {
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    int Total = 0;
                    string billid = Request.QueryString["billid"];
                    DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCallPlanningDetailList(page, pagesize, out Total, billid, DBName);
                    AjaxTableResult<object> table = new AjaxTableResult<object>();
                    table.dTable = dt;
                    table.Result = true;
                    table.Total = Total;
                    return Content(JsonConvert.SerializeObject(table));
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 新增或修改拜访预约视图
        /// </summary>
        public ActionResult V_NewCallPlanning()
        {
            // Besides the user list, the action fetches every existing plan and builds two
            // comma-joined lists in the same order: cusid, which receives the ETypeid values, and
            // calldate, which receives BillDate. The view can then pair the i-th entries. For
            // example the rows (e1,d1) and (e2,d2) give "e1,e2" and "d1,d2".
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            ViewBag.billid = Request["billid"];
            ViewBag.etypeid = Request["etypeid"];
            ViewBag.date = Request["date"];
            ViewBag.ulist = dt;
            var loginid = Request.QueryString["loginid"];
            string sdate = Request.QueryString["date"];
            //查询现有已安排拜访客户
            DataTable planorder = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetAllCallPlanningList(DBName);
            string cusid = "";
            string calldate = "";
            for (int i = 0; i < planorder.Rows.Count; i++)
            {
                // The separator is skipped only for the last row, so neither list ends with a
                // comma. An empty plan table leaves both lists as empty strings.
                if (i == planorder.Rows.Count - 1)
                {
                    cusid = cusid + planorder.Rows[i]["ETypeid"];
                    calldate = calldate + planorder.Rows[i]["BillDate"];
                }
                else
                {
                    cusid = cusid + planorder.Rows[i]["ETypeid"] + ",";
                    calldate = calldate + planorder.Rows[i]["BillDate"] + ",";
                }

            }
            ViewBag.cusid = cusid;
            ViewBag.calldate = calldate;
            return View();
        }

        /// <summary>
        /// 获取修改/新增视图的拜访计划列表
        /// </summary>
        public ActionResult GetNewCallPlanningList()
        {
            try
            {
                int Total = 0;
                // page 0 with a very large pagesize fetches every detail row of the bill. That is
                // why Total is taken from dt.Rows.Count here instead of from the out value.
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetCallPlanningDetailList(0, 999999999, out Total, Request["billid"], DBName);

                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.Result = true;
                table.dTable = dt;
                table.Total = dt.Rows.Count;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 删除拜访预约
        /// </summary>
        public ActionResult DelCallPlanning()
        {
            // A missing billid gets the generic error message without calling the service.
            // Otherwise a positive affected count means success.
            try
            {
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelCallPlanning(Request["billid"], DBName) > 0)
                    {
                        return Content("删除成功！");
                    }
                    else
                    {
                        return Content("删除失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员!");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }


        /// <summary>
        /// 添加拜访客户视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_NewCallCustomer()
        {
            // Renders the add-customer dialog. No data is passed to it.
            return View();
        }

        /// <summary>
        /// 删除未保存计划
        /// </summary>
        /// <returns></returns>
        public ActionResult DelNewCallPlanning()
        {
            // Removes one customer line from a plan not yet saved. The three request values go to
            // the service unchecked and may be null.
            try
            {
                string billid = Request["billid"];
                string customerid = Request["customerid"];
                string num = Request["num"];

                if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelCallPlanningCustomer(billid, customerid, num, DBName) > 0)
                {
                    return Content("删除成功！");
                }
                else
                {
                    return Content("删除失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }

        }

        /// <summary>
        /// 高级计划
        /// </summary>
        /// <returns></returns>
        public ActionResult V_SelectCallPlanning()
        {
            // Passes the salesman id and date from the request into ViewBag for the advanced-plan
            // page.
            ViewBag.etypeid = Request["etypeid"];
            ViewBag.date = Request["date"];
            return View();
        }
        /// <summary>
        /// 保存高级计划
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveSeniorCallPlanning()
        {
            // Saves an advanced plan from a comma-separated list of colon-separated customer
            // entries. In each entry, index 0 is the route, 2 the name, 3 the customer id and 5
            // the address, so an entry with fewer than six parts throws into the catch. With
            // billid present, the existing plan is updated. Without it, a new plan is created.
            try
            {
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    string billid = SqlText(Request["billid"]);//计划ID
                    string etypeid = SqlText(Request["etypeid"]);//业务员ID
                    string etypename = SqlText(Request["etypename"]);//业务员名
                    // strdate and enddate are both read from Request["date"], so end minus start
                    // is zero and days always comes out as 1 in this action.
                    string strdate = SqlText(Request["date"]);
                    string enddate = SqlText(Request["date"]);
                    string customer = SqlText(Request["customer"]);//客户ID

                    //获取天数
                    DateTime start = System.Convert.ToDateTime(strdate);
                    DateTime end = System.Convert.ToDateTime(enddate);
                    TimeSpan estimate = end - start;
                    int days = estimate.Days + 1;
                    string[] cusid = customer.Split(',');
                    StringBuilder sb = new StringBuilder();
                    // The header row takes the new salesman, dates and day count before its lines
                    // are rewritten.
                    sb.Append("update Belrator_EmBaiCusPlan set Days='" + days + "',etypeid='" + etypeid + "',etypename='" + etypename + "',billdate='" + strdate +
                        "',enddate='" + enddate + "' where billid='" + billid + "';");
                    // Every line of the plan is soft-deleted first. The loop then revives or
                    // inserts only the customers in the new list, so customers that were dropped
                    // stay at deleted=1.
                    sb.Append("update Belrator_EmBaiCusPlan_list set deleted=1 where billid='" + billid + "';");
                    for (int i = 0; i < cusid.Length; i++)
                    {
                        string[] strArr = cusid[i].Split(':');
                        // This lookup runs immediately, outside the batch, and ignores the deleted
                        // flag. A customer who was removed earlier is revived with a new sort
                        // instead of being inserted a second time.
                        if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).Query("SELECT NUM FROM BELRATOR_EMBAICUSPLAN_LIST WHERE CUSTOMERID='" + strArr[3] + "' AND BILLID='" + billid + "'").Tables[0].Rows.Count <= 0)
                        {
                            sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid)\r\n                                     values("
                            + (i + 1) + ",'" + strArr[5] + "','" + billid + "','" + strArr[3] + "','" + strArr[2] + "','', '0', '0', '0', '0', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '" + strArr[0] + "');");
                        }
                        else
                        {
                            // The sort is reset to the customer's 1-based position in the
                            // submitted list, so the saved order follows the client's order.
                            sb.Append("update Belrator_EmBaiCusPlan_list set sort=" + (i + 1) +
                                ",deleted=0 where billid='" + billid + "' and customerid='" + strArr[3] + "';");
                        }
                    }
                    // The header UPDATE counts towards the affected rows, so this reports success
                    // whenever the plan row exists.
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }
                else
                {
                    // In the new-plan branch a fresh id comes from the service. No existence
                    // lookups are needed, because every customer line is a plain insert.
                    string billid = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId();
                    string etypeid = SqlText(Request["etypeid"]);//业务员ID
                    string etypename = SqlText(Request["etypename"]);//业务员名
                    string strdate = SqlText(Request["date"]);
                    string enddate = SqlText(Request["date"]);
                    string customer = SqlText(Request["customer"]);//客户ID

                    //获取天数
                    DateTime start = System.Convert.ToDateTime(strdate);
                    DateTime end = System.Convert.ToDateTime(enddate);
                    TimeSpan estimate = end - start;
                    int days = estimate.Days + 1;
                    string[] cusid = customer.Split(',');
                    StringBuilder sb = new StringBuilder();
                    // The new header row sets its unnamed flag columns to '0' and stamps the
                    // creator as LoginId and the creation time as now.
                    sb.Append("insert into Belrator_EmBaiCusPlan(billid,Days,name,etypeid,etypename,billdate,enddate,loginid,comment,deleted,isstop,obgate1,obgate2,obgate3,obgate4,obgate5,zalteliotime)\r\n                                values('"
                  + billid + "'," + days + ",'','" + etypeid + "','" + etypename + "','" + strdate + "','" + enddate + "','" + LoginId +
                  "','','0','0','0','0','0','0','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                    for (int i = 0; i < cusid.Length; i++)
                    {
                        string[] strArr = cusid[i].Split(':');
                        sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid)\r\n                                     values("
                        + (i + 1) + ",'" + strArr[5] + "','" + billid + "','" + strArr[3] + "','" + strArr[2] + "','', '0', '0', '0', '0', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '" + strArr[0] + "');");
                    }
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        /// <summary>
        /// 导入拜访计划表
        /// </summary>
        /// <returns></returns>
        public ActionResult CallPlanningExcel()
        {
            // Imports visit plans from an uploaded Excel file. The file is saved under ~/UserData,
            // read with ReadExcelToTable, cleaned and deduplicated, and then checked row by row
            // against the database. The first failing row ends the request with a message. Only
            // when every row passes are the distinct (date, salesman) pairs and the full table
            // handed to ExcelCallPlanning. This action has no try/catch, so exceptions reach the
            // framework.
            HttpFileCollection hfc = System.Web.HttpContext.Current.Request.Files;       //获取excel文件
            // The extension test is case-insensitive and takes anything starting with ".xl", such
            // as .xls or .xlsx.
            if (!Path.GetExtension(hfc[0].FileName).ToLower().StartsWith(".xl"))   //只收 Excel 扩展名的文件（.xls、.xlsx 等）
            {
                return Content("请导入有效的Excel文件");
            }
            string rootPath = Server.MapPath("~/UserData/");                          //保存文件的路径
            // The 14-digit timestamp prefix keeps uploads of the same file name in different
            // seconds from overwriting each other.
            string newFileName = DateTime.Now.ToString("yyyyMMddHHmmss");           //转化后的文件名格式
            string destPath = rootPath + newFileName + Path.GetFileName(hfc[0].FileName);               //文件转化后存放路径;
            hfc[0].SaveAs(destPath);                                                    //另存为

            DataTable dt = ReadExcelToTable(destPath);                              //. 将excel中基本数据读到dt表格中
            // The loop starts at 1 because row 0 is the sheet's header, which ReadExcelToTable
            // keeps as data. After RemoveAt, i is decremented so that the row shifted into slot i
            // is checked too. Empty cells come through as DBNull, whose ToString is empty, so they
            // fail the length test.
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                var str = dt.Rows[i]["F1"].ToString().Trim();
                if (dt.Rows[i]["F1"].ToString().Trim().Length <= 0 ||
                    dt.Rows[i]["F2"].ToString().Trim().Length <= 0 ||
                    dt.Rows[i]["F4"].ToString().Trim().Length <= 0 ||
                    dt.Rows[i]["F6"].ToString().Trim().Length <= 0)
                {
                    dt.Rows.RemoveAt(i);
                    i--;
                }
            }
            DataView dvItem = new DataView(dt);
            string[] strItem = { "F1", "F2", "F3", "F4", "F5", "F6" };
            // ToTable(true, ...) keeps only rows that are distinct over F1 to F6, keeping the
            // first occurrence of each in order. Exact duplicate lines in the sheet therefore
            // collapse to one, and the sheet must produce at least six columns.
            dt = dvItem.ToTable(true, strItem);
            // A count of at least 2 means the header plus at least one data row remains.
            if (!(dt.Rows.Count > 1))
            {
                return Content("请导入有效的Excel");
            }

            for (int i = 1; i < dt.Rows.Count; i++)
            {
                // F1 holds a date as yyyy-MM-dd text, which ReadExcelToTable produces for
                // date-formatted cells. Text that is not a date makes ToDateTime throw.
                DateTime Date = System.Convert.ToDateTime(dt.Rows[i]["F1"]);

                // Today's date at midnight is compared with the row's date. A row dated today
                // passes, and only earlier dates are refused.
                if (DateTime.Compare(System.Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")), Date) > 0)
                {
                    return Content("拜访时间不得早于当前日期");
                }
                // Any non-deleted plan already on that BILLDATE refuses the import, whichever
                // salesman it belongs to.
                if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format("SELECT COUNT(NUM) FROM BELRATOR_EMBAICUSPLAN WHERE BILLDATE='{0}' AND DELETED=0", SqlText(dt.Rows[i]["F1"].ToString())))) > 0)
                {
                    return Content("Excel中出现了已存在的拜访日期");
                }
                // F2 is matched against LOGINCODE, and only active users count: not deleted and
                // not stopped.
                if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format("SELECT COUNT(NUM) FROM BELRATOR_USER WHERE DELETED=0 AND ISSTOP=0 AND LOGINCODE='{0}'", SqlText(dt.Rows[i]["F2"].ToString())))) == 0)
                {
                    return Content("请检查Excel中是否存在无效的拜访人或该拜访人已经停用");
                }
                // F6 must name an existing route by FULLNAME.
                if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format("SELECT COUNT(NUM) FROM BELRATOR_BTYPELODE WHERE FULLNAME='{0}'", SqlText(dt.Rows[i]["F6"].ToString())))) == 0)
                {
                    return Content("请检查Excel中是否存在无效的线路名称");
                }
                if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format("SELECT COUNT(NUM) FROM BELRATOR_BTYPELODE WHERE FULLNAME='{0}'", SqlText(dt.Rows[i]["F6"].ToString())))) == 0)
                {
                    return Content("请检查Excel中是否存在无效的线路名称");
                }
                // The route must belong to the salesman from F2. The subquery resolves the
                // LOGINCODE to a LOGINID and expects a single matching active user.
                if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(string.Format("SELECT COUNT(NUM) FROM BELRATOR_BTYPELODE WHERE ETYPEID=(SELECT LOGINID FROM BELRATOR_USER WHERE LOGINCODE='{0}' AND DELETED=0) AND FULLNAME='{1}'", SqlText(dt.Rows[i]["F2"].ToString()), SqlText(dt.Rows[i]["F6"].ToString())))) == 0)
                {
                    return Content("请检查该业务员和线路名称是否关联");
                }

                // F4 is a customer code, and the service returning 0 means it was not found.
                if ((WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetNumByBUserCode(dt.Rows[i]["F4"].ToString(), DBName)) == 0)
                {
                    return Content("请检查Excel中是否存在无效的客户编号");
                }
                // The customer from F4 must lie on the route named in F6.
                if ((WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetTypeIDByUserCode(dt.Rows[i]["F4"].ToString(), dt.Rows[i]["F6"].ToString(), DBName)) == 0)
                {
                    return Content("请确保客户存在于对应的线路");
                }
            }
            // Clone copies only the schema. The rows are then copied from index 1, which leaves
            // out the header.
            DataTable dtCal = dt.Clone();
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                dtCal.Rows.Add(dt.Rows[i].ItemArray);
            }
            // Each RemoveAt(2) shifts the next column into slot 2, so four calls remove F3, F4, F5
            // and F6 and leave F1 and F2.
            dtCal.Columns.RemoveAt(2);
            dtCal.Columns.RemoveAt(2);
            dtCal.Columns.RemoveAt(2);
            dtCal.Columns.RemoveAt(2);
            DataView dvCal = new DataView(dtCal);
            string[] strCal ={ "F1", "F2" };
            // Distinct over F1 and F2 gives one row per (date, salesman). For example, three sheet
            // rows for (d1,u1), (d1,u1) and (d2,u1) collapse to two.
            dtCal = dvCal.ToTable(true, strCal);
            // dt still has the header at index 0, while dtCal has none. ExcelCallPlanning receives
            // both tables together with LoginId and EditionName.
            int count = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).ExcelCallPlanning(dtCal, dt, LoginId, EditionName, DBName);

            // The saved upload is deleted only on this path, after the import has been attempted.
            FileInfo fi = new FileInfo(destPath);
            fi.Delete();
            if (count > 0)
            {
                return Content("Excel导入成功！");
            }
            else
            {
                return Content("Excel导入失败.请检查Excel书写格式");
            }
        }
        /// <summary>
        /// WorkbookFactory picks the workbook format from the stream. Columns grow to the widest
        /// row seen so far, so a later, wider row adds more F-columns. Rows that NPOI returns as
        /// null are skipped, which leaves blank sheet rows out of the table. Each cell is placed by
        /// its ColumnIndex, so gaps between cells stay DBNull.
        /// </summary>
        public DataTable ReadExcelToTable(string path)
        {
            //用 NPOI 读第一个工作表（.xls 与 .xlsx；Mono 下没有 Microsoft.ACE.OLEDB.12.0 提供程序），
            //列名 F1、F2…，首行也作为数据行（同 HDR=NO），值均取文本（同 IMEX=1，日期取 yyyy-MM-dd）
            DataTable dt = new DataTable();
            using (FileStream fs = System.IO.File.OpenRead(path))
            {
                // Only the first worksheet is read. Any other sheets in the file are ignored.
                ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // A row that NPOI reports as null does not exist in the file. Skipping it
                    // avoids adding an all-DBNull row.
                    if (row == null) continue;
                    while (dt.Columns.Count < row.LastCellNum) dt.Columns.Add("F" + (dt.Columns.Count + 1));
                    // Date-formatted numeric cells are written as yyyy-MM-dd. Every other cell
                    // uses NPOI's ToString text.
                    DataRow dr = dt.NewRow();
                    foreach (ICell c in row.Cells)
                        dr[c.ColumnIndex] = c.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(c) ? c.DateCellValue.ToString("yyyy-MM-dd") : c.ToString();
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
        /// <summary>
        /// 下载模板文件
        /// </summary>
        /// <returns></returns>
        public ActionResult DownLoadExcel()
        {
            // Streams the fixed import template with an attachment header. The downloaded file
            // name is taken from Request["filename"], not from the file on disk.
            string rootPath = HttpContext.Server.MapPath("~/UserData/");
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(rootPath + "拜访规划导入模板.xlsx");

            Response.Clear();
            Response.ClearHeaders();
            // Buffering is turned off and Content-Length is set from the file, so the bytes are
            // sent as they are written. The empty Content returned afterwards adds nothing to the
            // body. If the template file is missing, fileInfo.Length throws.
            Response.Buffer = false;
            Response.ContentType = "application/octet-stream";
            Response.AppendHeader("Content-Disposition", "attachment;filename=" + Request["filename"]);
            Response.AppendHeader("Content-Length", fileInfo.Length.ToString());
            Response.WriteFile(fileInfo.FullName);
            Response.Flush();
            return Content("");

        }
        #endregion


        #region 【拜访预约--Start】

        /// <summary>
        /// 简易计划视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_SimpleCallPlanning()
        {
            // The user table goes into ViewBag.ulist so the simple-plan page can fill its salesman
            // filter.
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            ViewBag.ulist = dt;
            return View();
        }


        /// <summary>
        /// 获取简易计划列表
        /// </summary>
        public ActionResult GetSimpleCallPlanningTableList(int page, int pagesize, string begindate, string enddate)
        {
            // Lists simple plans whose BILLDATE and ENDDATE both fall inside the requested range,
            // optionally narrowed to one salesman and to plans that contain a given customer. It
            // uses the same skip-count paging as GetCallPlanningTableList. CUSTOMERTOTAL counts
            // each plan's non-deleted lines.
            try
            {
                string loginid = SqlText(Request["etypeid"]);
                string cusid = SqlText(Request["customerid"]);
                string where = "";
                if (!string.IsNullOrEmpty(loginid))
                {
                    where = where + " AND P.ETYPEID='" + loginid + "'";
                }
                // The customer filter is a subquery on the plan lines, so a plan is matched if any
                // of its lines carries this customer id, deleted or not.
                if (!string.IsNullOrEmpty(cusid))
                {
                    where = where + " AND P.BILLID IN(SELECT BILLID FROM BELRATOR_EMBAICUSPLAN_LIST WHERE Customerid='" + cusid + "')";
                }

                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).Query(
                    string.Format(@"SELECT TOP {0} P.BILLDATE,P.ENDDATE,U.LOGINID,U.LOGINNAME,P.DAYS,P.BILLID,P.ZALTELIOTIME CREATETIME,
                (SELECT COUNT(L.NUM) FROM BELRATOR_EMBAICUSPLAN_LIST L WHERE L.DELETED=0 AND L.BILLID=P.BILLID)CUSTOMERTOTAL FROM BELRATOR_EMBAICUSPLAN P
                LEFT JOIN BELRATOR_USER U ON P.ETYPEID=U.LOGINID WHERE P.DELETED=0 AND U.DELETED=0
                AND P.BILLDATE BETWEEN '{1}' AND '{2}' AND P.ENDDATE BETWEEN '{1}' AND '{2}' {3} AND P.NUM NOT IN(
                SELECT TOP {4} P.NUM FROM BELRATOR_EMBAICUSPLAN P 
                LEFT JOIN BELRATOR_USER U ON P.ETYPEID=U.LOGINID WHERE P.DELETED=0 AND U.DELETED=0
                AND P.BILLDATE BETWEEN '{1}' AND '{2}' AND P.ENDDATE BETWEEN '{1}' AND '{2}' {3} ORDER BY P.BILLDATE)
                ORDER BY P.BILLDATE", pagesize, SqlText(begindate), SqlText(enddate), where, page)).Tables[0];
                table.Result = true;
                table.Total = Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell(
                    string.Format(@"SELECT COUNT(P.NUM) FROM BELRATOR_EMBAICUSPLAN P 
                LEFT JOIN BELRATOR_USER U ON P.ETYPEID=U.LOGINID WHERE P.DELETED=0 AND U.DELETED=0
                AND P.BILLDATE BETWEEN '{0}' AND '{1}' AND P.ENDDATE BETWEEN '{0}' AND '{1}' {2}", SqlText(begindate), SqlText(enddate), where)));

                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 删除简易计划
        /// </summary>
        public ActionResult DelSimpleCallPlanning()
        {
            // A missing billid never reaches the service. Otherwise a positive affected count
            // means the plan was removed.
            try
            {
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelSimpleCallPlanning(Request["billid"], DBName) > 0)
                    {
                        return Content("删除成功！");
                    }
                    else
                    {
                        return Content("删除失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 简易计划详情
        /// </summary>
        public ActionResult V_SimpleCallPlanningDetail()
        {
            var dqbillid = Request["billid"];

            // Only the plan id is handed to the view, which loads its rows through
            // GetSimpleCallPlanningDetailTableList.
            ViewBag.billid = Request["billid"];
            return View();
        }

        /// <summary>
        /// 查看简易计划详情列表
        /// </summary>
        public ActionResult GetSimpleCallPlanningDetailTableList(int page, int pagesize)
        {
            // The service returns every line of the plan, and paging is done here in memory with
            // page as the starting row index. With 25 rows and pagesize 10, page=10 returns rows
            // 10 to 19 and page=20 returns rows 20 to 24. Total is always the full count.
            try
            {
                string billid = Request["billid"];

                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetSimpleCallPlanningDetailList(billid, DBName);
                //数据分页
                DataTable dttab = dt.Clone();
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    dttab.Rows.Add(dt.Rows[i].ItemArray);
                }
                table.dTable = dttab;
                table.Result = true;
                table.Total = dt.Rows.Count;

                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 新增/编辑简易计划
        /// </summary>
        public ActionResult V_NewSimpleCallPlanning()
        {
            // Prepares the add/edit page. billid is stored in TempData for the following requests,
            // where the line-selection and save actions read it, and it can be null there. Three
            // comma-joined lists are built in the same order from the existing plans: cusid gets
            // ETypeid, sdate gets BillDate and edate gets EndDate.
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            if (!string.IsNullOrEmpty(Request["billid"]))
            {
                ViewBag.billid = Request["billid"];

            }
            else
            {
                ViewBag.billid = "";
            }
            ViewBag.ulist = dt;
            var billid = Request["billid"]; //页面跳转高级计划页面专用ID
            TempData["billid"] = billid;
            ViewBag.startDate = Request["startDate"];
            ViewBag.endDate = Request["endDate"];
            ViewBag.etypeid = Request["etypeid"];
            //查询现有已安排拜访客户
            DataTable planorder = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetSimpleCallPlannings(DBName);
            string cusid = "";
            string calldate = "";
            string enddate = "";
            for (int i = 0; i < planorder.Rows.Count; i++)
            {
                // As in V_NewCallPlanning, the comma is left out after the last row, so the three
                // lists line up index by index.
                if (i == planorder.Rows.Count - 1)
                {
                    cusid = cusid + planorder.Rows[i]["ETypeid"];
                    calldate = calldate + planorder.Rows[i]["BillDate"];
                    enddate = enddate + planorder.Rows[i]["EndDate"];
                }
                else
                {
                    cusid = cusid + planorder.Rows[i]["ETypeid"] + ",";
                    calldate = calldate + planorder.Rows[i]["BillDate"] + ",";
                    enddate = enddate + planorder.Rows[i]["EndDate"] + ",";
                }

            }
            ViewBag.cusid = cusid;
            ViewBag.sdate = calldate;
            ViewBag.edate = enddate;
            return View();
        }

        /// <summary>
        /// 获取修改/新增视图的计划列表
        /// </summary>
        public ActionResult GetNewSimpleCPList()
        {
            try
            {
                // A missing billid becomes an empty string, so the service is asked for a plan
                // that has no id yet.
                var billid = "";
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    billid = Request["billid"];
                }
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetNewSimpleCallPlanningList(billid, DBName);

                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.Result = true;
                table.dTable = dt;
                table.Total = dt.Rows.Count;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 删除未保存简易计划
        /// </summary>
        /// <returns></returns>
        public ActionResult DelNewSimpleCallPlanning()
        {
            // After a successful delete, billid is written back to TempData so the id is still
            // there for the next request in the edit flow.
            try
            {
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelNewSimpleCallPlanning(Request["billid"], Request["customerid"], Request["num"], DBName) > 0)
                    {
                        TempData["billid"] = Request["billid"];
                        return Content("删除成功！");
                    }
                    else
                    {
                        return Content("删除失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }

        }

        /// <summary>
        /// 选择线路视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_SimpleSelectCallPlanning()
        {

            // Reading TempData["billid"] marks it for removal at the end of this request, and
            // assigning it again keeps it for the next one. The salesman and date range are also
            // stored in TempData, because SaveSimpleSelectCusByLode reads them from there instead
            // of from its own request.
            ViewBag.etypeid = Request["etypeid"];

            TempData["billid"] = TempData["billid"];
            TempData["etypeid"] = Request["etypeid"];
            TempData["begindate"] = Request["begindate"];
            TempData["enddate"] = Request["enddate"];


            return View();
        }

        /// <summary>
        /// 简易计划选择线路保存
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveSimpleSelectCusByLode()
        {
            // Adds the customers of the chosen routes to a simple plan. The salesman and dates
            // come from TempData set by V_SimpleSelectCallPlanning. If a value is missing,
            // ToString on null throws and the catch returns the message. TempData values read here
            // are removed at the end of this request, so a second save needs another visit to the
            // selection view, except for billid when a new plan is created.
            try
            {
                var _etypeid = TempData["etypeid"].ToString();
                var _begindate = SqlText(TempData["begindate"].ToString());
                var _enddate = SqlText(TempData["enddate"].ToString());



                // 先获取从其余页面传过来的RowInfo值，存进数据库
                string unionStr = SqlText(Request["unionStr"]);
                // Each comma-separated member has the form "salesmanId:salesmanName:routeId". Only
                // the route id is used per member, while the salesman id and name end up as those
                // of the last member.
                string[] member = unionStr.Split(',');

                //条件语句
                string wherestr = @" where 1=1 and ";
                string etypeid = string.Empty;
                string etypename = string.Empty;
                string lodeid = string.Empty;

                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < member.Length; i++)
                {
                    string t = member[i];
                    string[] strArr = t.Split(':');
                    etypeid = strArr[0];
                    etypename = strArr[1];
                    lodeid = strArr[2];

                    // Builds a chain of OR terms. For two routes the text becomes "where 1=1 and
                    // lode.lodeid='L1' or  lode.lodeid='L2' or". AND binds tighter than OR, so in
                    // effect the result is any listed route.
                    wherestr = wherestr + "  lode.lodeid='" + lodeid + "' or";


                }
                // Cuts the trailing "or" off the chain, leaving the space before it in place.
                wherestr = wherestr.Remove(wherestr.Length - 2, 2);

                var billid = string.Empty;
                if (TempData["billid"] != null)
                {
                    billid = TempData["billid"].ToString();
                }
                DataTable cusTable = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLodeCusListByLodeid(wherestr, billid, DBName);
                //计划列表
                int Total = 0;
                // Total comes back as the plan's current line count. New lines continue numbering
                // from there, so with Total 3 and two new customers the sorts are 4 and 5.
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetEmBaiCusPlanById(billid, out Total, DBName);

                System.DateTime startDate = Convert.ToDateTime(_begindate);
                System.DateTime endDate = Convert.ToDateTime(_enddate);
                TimeSpan days = endDate - startDate;
                // The day count includes both ends: a plan from day 1 to day 3 gets 3 days. Equal
                // dates give 1.
                int totaldays = days.Days + 1;


                // An existing plan row switches this to update-and-append. Otherwise a new id is
                // generated and kept in TempData so the next step of the flow edits the same plan.
                if (dt.Rows.Count > 0)
                {
                    sb.Append(" update Belrator_EmBaiCusPlan set Days='" + totaldays + "',etypeid='" + etypeid + "',etypename='" + etypename +
                        "',billdate='" + _begindate + "',enddate='" + _enddate + "' where billid='" + SqlText(billid) + "' ; ");

                    if (cusTable != null && cusTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < cusTable.Rows.Count; i++)
                        {
                            Total++;
                            // Route lines are written with an empty Lodeid and with address,
                            // customer id and name taken from the route's customer table.
                            sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid)  values("
                               + Total + ",'" + SqlText(cusTable.Rows[i]["address"].ToString()) + "','" + SqlText(billid) + "','" + SqlText(cusTable.Rows[i]["TypeID_"].ToString())
                               + "','" + SqlText(cusTable.Rows[i]["FullName"].ToString()) + "','','0','0','0','0','"
                                     + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','' );"
                   );
                        }
                    }
                }
                else
                {
                    billid = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId();
                    TempData["billid"] = billid;
                    sb.Append("insert into Belrator_EmBaiCusPlan(billid,Days,name,etypeid,etypename,billdate,enddate,loginid,comment,deleted,isstop,obgate1,obgate2,obgate3,obgate4,obgate5,zalteliotime)  values('"
                        + billid + "'," + totaldays + ",'','" + etypeid + "','" + etypename + "','" + _begindate + "','" + _enddate +
                        "','" + LoginId +
                   "','','0','0','0','0','0','0','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");

                    if (cusTable != null && cusTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < cusTable.Rows.Count; i++)
                        {
                            Total++;
                            sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid)  values("
                               + Total + ",'" + SqlText(cusTable.Rows[i]["address"].ToString()) + "','" + billid + "','" + SqlText(cusTable.Rows[i]["TypeID_"].ToString())
                               + "','" + SqlText(cusTable.Rows[i]["FullName"].ToString()) + "','','0','0','0','0','"
                                     + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','');"
                   );
                        }
                    }
                }

                if (!string.IsNullOrEmpty(sb.ToString()))
                {
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }


        /// <summary>
        /// 简易计划选择客户保存
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveCustomersSelect()
        {
            try
            {
                // Adds hand-picked customers to a simple plan. Unlike SaveSimpleSelectCusByLode,
                // it takes the salesman, name and dates from this request, and only billid from
                // TempData. If cusids is empty nothing is built, and the generic error message is
                // returned.
                StringBuilder sb = new StringBuilder();
                string billid = string.Empty;

                if (!string.IsNullOrEmpty(Request["cusids"]))
                {
                    string cusids = Request["cusids"];
                    int Total = 0;
                    if (TempData["billid"] != null)
                    {
                        billid = TempData["billid"].ToString();
                    }
                    DataTable DtCusPlan = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetEmBaiCusPlanById(billid, out Total, DBName);

                    // The service receives the raw cusids string and the current billid, and
                    // returns the customer rows (btypeid, bFullName, address) to append.
                    DataTable cusTable = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetSelectCustomersToSimple(cusids, billid, DBName);



                    System.DateTime startDate = Convert.ToDateTime(Request["startdate"]);
                    System.DateTime endDate = Convert.ToDateTime(Request["enddate"]);
                    TimeSpan days = endDate - startDate;
                    int totaldays = days.Days + 1;



                    if (DtCusPlan.Rows.Count > 0)
                    {
                        // The header update uses the billid from TempData. The lines that follow
                        // use the id in the first column of the loaded plan row instead.
                        sb.Append("update Belrator_EmBaiCusPlan set Days='" + totaldays + "',etypeid='" + SqlText(Request["etypeid"]) + "',etypename='" + SqlText(Request["ename"])
                          + "',billdate='" + SqlText(Request["startdate"]) + "',enddate='" + SqlText(Request["enddate"])
                          + "' where billid='" + SqlText(billid) + "' ;");

                        //修改信息的状态
                        billid = DtCusPlan.Rows[0][0].ToString();

                        if (cusTable != null && cusTable.Rows.Count > 0)
                        {
                            for (int i = 0; i < cusTable.Rows.Count; i++)
                            {
                                // Total starts at the plan's current line count from
                                // GetEmBaiCusPlanById, so appended lines get sort numbers that
                                // follow the existing ones.
                                Total++;
                                sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime)  values("
                                   + Total + ",'" + SqlText(cusTable.Rows[i]["address"].ToString()) + "','" + SqlText(billid) + "','" + SqlText(cusTable.Rows[i]["btypeid"].ToString())
                                   + "','" + SqlText(cusTable.Rows[i]["bFullName"].ToString()) + "','','0','0','0','0','"
                                         + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' );"
                       );
                            }
                        }
                    }
                    else
                    {
                        // The new id is stored in TempData at once, so the next request in the
                        // same flow finds the plan that was just created.
                        billid = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId();
                        TempData["billid"] = billid;
                        sb.Append(" insert into Belrator_EmBaiCusPlan(billid,Days,name,etypeid,etypename,billdate,enddate,loginid,comment,deleted,isstop,obgate1,obgate2,obgate3,obgate4,obgate5,zalteliotime)  values('" + billid + "'," + totaldays + ",'','"
                              + SqlText(Request["etypeid"]) + "','" + SqlText(Request["ename"]) + "','" + SqlText(Request["startdate"]) + "','" + SqlText(Request["enddate"]) + "','" + LoginId +
                                           "','','0','0','0','0','0','0','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");

                        if (cusTable != null && cusTable.Rows.Count > 0)
                        {
                            for (int i = 0; i < cusTable.Rows.Count; i++)
                            {
                                Total++;
                                sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime)  values("
                                   + Total + ",'" + SqlText(cusTable.Rows[i]["address"].ToString()) + "','" + billid + "','" + SqlText(cusTable.Rows[i]["btypeid"].ToString())
                                   + "','" + SqlText(cusTable.Rows[i]["bFullName"].ToString()) + "','','0','0','0','0','"
                                         + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' );"
                       );
                            }
                        }
                    }
                }


                if (!string.IsNullOrEmpty(sb.ToString()))
                {
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        /// <summary>
        /// 删除未保存计划
        /// </summary>
        /// <returns></returns>
        public ActionResult DelNoSaveSimpleCallPlanning()
        {
            // Both count and issave are passed to the service as raw strings. Only count is
            // required to be non-empty.
            try
            {
                if (!string.IsNullOrEmpty(Request["count"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelNoSaveSimpleCallPlanning(Request["count"], Request["issave"], DBName) > 0)
                    {
                        return Content("删除成功！");
                    }
                    else
                    {
                        return Content("删除失败！");
                    }
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }

        }

        /// <summary>
        /// 获取简易计划客户
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSimpleCustomeres()
        {
            // There is no try/catch. The customeres value goes to the service as it is, and the
            // result is serialized by JsonHelper.
            string str = Request["customeres"];
            DataTable cus = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetSimpleCustomeres(str, DBName);

            return Content(DataToJson.ToJson(cus));

        }

        /// <summary>
        /// 保存常规计划
        /// </summary>
        /// <returns></returns>
        [ValidateInput(false)]
        public ActionResult SaveCallPlanning()
        {
            // ValidateInput(false) turns off ASP.NET request validation for this action, so posted
            // values that look like markup are accepted. Customer entries are "id:name:address"
            // separated by commas. With billid present, lines are soft-deleted and then revived or
            // inserted in the new order, as in SaveSeniorCallPlanning. Otherwise a new plan and
            // its lines are inserted.
            try
            {
                if (!string.IsNullOrEmpty(Request["billid"]))
                {
                    string billid = SqlText(Request["billid"]);//计划ID

                    string etypeid = SqlText(Request["etypeid"]);//业务员ID
                    string etypename = SqlText(Request["etypename"]);//业务员名
                    string strdate = SqlText(Request["strdate"]);
                    string enddate = SqlText(Request["enddate"]);
                    string customer = SqlText(Request["customer"]);//客户ID

                    //获取天数

                    DateTime start = System.Convert.ToDateTime(strdate);
                    DateTime end = System.Convert.ToDateTime(enddate);
                    TimeSpan estimate = end - start;
                    // Days includes both ends: strdate equal to enddate gives 1, and a three-day
                    // span gives 3.
                    int days = estimate.Days + 1;
                    string[] cusid = customer.Split(',');
                    StringBuilder sb = new StringBuilder();
                    sb.Append("update Belrator_EmBaiCusPlan set Days='" + days + "',etypeid='" + etypeid + "',etypename='" + etypename + "',billdate='" + strdate +
                        "',enddate='" + enddate + "' where billid='" + billid + "';");
                    sb.Append("update Belrator_EmBaiCusPlan_list set deleted=1 where billid='" + billid + "';");
                    for (int i = 0; i < cusid.Length; i++)
                    {
                        string[] strArr = cusid[i].Split(':');
                        // Customers are looked up by id regardless of the deleted flag, so a line
                        // that already exists is revived with deleted=0 and a new sort instead of
                        // being duplicated.
                        if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).Query("SELECT NUM FROM BELRATOR_EMBAICUSPLAN_LIST WHERE CUSTOMERID='" + strArr[0] + "' AND BILLID='" + billid + "'").Tables[0].Rows.Count <= 0)
                        {
                            // Lines from this action get an empty Lodeid, because the plan is
                            // built from individual customers rather than routes.
                            sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid)\r\n                                     values("
                            + (i + 1) + ",'" + strArr[2] + "','" + billid + "','" + strArr[0] + "','" + strArr[1] + "','', '0', '0', '0', '0', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '');");
                        }
                        else
                        {
                            sb.Append("update Belrator_EmBaiCusPlan_list set sort=" + (i + 1) +
                                ",deleted=0 where billid='" + billid + "' and customerid='" + strArr[0] + "';");
                        }
                    }
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }
                else
                {
                    // The new plan gets its id from GenerateId, and every customer line references
                    // it in the same batch.
                    string billid = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GenerateId();
                    string etypeid = SqlText(Request["etypeid"]);//业务员ID
                    string etypename = SqlText(Request["etypename"]);//业务员名
                    string strdate = SqlText(Request["strdate"]);
                    string enddate = SqlText(Request["enddate"]);
                    string customer = SqlText(Request["customer"]);//客户ID

                    //获取天数
                    DateTime start = System.Convert.ToDateTime(strdate);
                    DateTime end = System.Convert.ToDateTime(enddate);
                    TimeSpan estimate = end - start;
                    int days = estimate.Days + 1;
                    string[] cusid = customer.Split(',');
                    StringBuilder sb = new StringBuilder();
                    sb.Append("insert into Belrator_EmBaiCusPlan(billid,Days,name,etypeid,etypename,billdate,enddate,loginid,comment,deleted,isstop,obgate1,obgate2,obgate3,obgate4,obgate5,zalteliotime)\r\n                                values('"
                  + billid + "'," + days + ",'','" + etypeid + "','" + etypename + "','" + strdate + "','" + enddate + "','" + LoginId +
                  "','','0','0','0','0','0','0','0','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                    for (int i = 0; i < cusid.Length; i++)
                    {
                        string[] strArr = cusid[i].Split(':');
                        sb.Append(" insert into Belrator_EmBaiCusPlan_list(sort,address,billid,customerid,customername,comment,deleted,isstop,obgate4,obgate5,zalteliotime,Lodeid)\r\n                                     values("
                        + (i + 1) + ",'" + strArr[2] + "','" + billid + "','" + strArr[0] + "','" + strArr[1] + "','', '0', '0', '0', '0', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', '');");
                    }
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery(sb.ToString()) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }


        #endregion


        #region 【助销商管理---跳店原因】
        /// <summary>
        /// View for the skip-visit reasons list, whose data comes from GetPassShopList.
        /// </summary>
        public ViewResult PassShop()
        {
            return View();
        }
        /// <summary>
        /// Pages reasons ordered by SORT. The inner TOP query skips the first `page` SORT values
        /// under the same filter, so `page` is a row offset and distinct SORT values are needed for
        /// clean pages. The optional filter is a LIKE '%text%' on REASON, applied in both queries
        /// and in the count.
        /// </summary>
        public ActionResult GetPassShopList(int page, int pagesize)
        {
            string where = "";
            if (!string.IsNullOrEmpty(Request["where"]))
            {
                where = where + "AND REASON LIKE '%" + SqlText(Request["where"]) + "%'";
            }
            AjaxTableResult<object> table = new AjaxTableResult<object>();
            table.dTable = global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).Query(
                "SELECT TOP " + pagesize + " SYSID,REASON,COMMENT,DELETED,SORT FROM BELRATOR_CUSVISITREASON WHERE DELETED='0' AND SORT NOT IN (SELECT TOP " + page + " SORT FROM BELRATOR_CUSVISITREASON WHERE DELETED='0' " + where + " ORDER BY SORT) " + where + " ORDER BY SORT").Tables[0];
            table.Result = true;
            table.Total = Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT COUNT(SYSID) FROM BELRATOR_CUSVISITREASON WHERE DELETED='0' " + where));

            return Content(JsonConvert.SerializeObject(table));
        }
        public ViewResult EditPassShop()
        {
            return View();
        }
        /// <summary>
        /// For type "new", a duplicate REASON among non-deleted rows is refused, and the row is
        /// inserted with SORT one above the current maximum. When the table is empty, MAX gives
        /// NULL and so does the new SORT. Any other type updates the row by sysid, excludes that
        /// row from the duplicate check, and also resets DELETED to 0.
        /// </summary>
        public ActionResult EditPassShopList()
        {
            try
            {
                string sysid = SqlText(Request["sysid"]);
                string reason = SqlText(Request["reason"]);
                string comment = SqlText(Request["comment"]);
                string type = Request["type"];
                if (type == "new")
                {
                    if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT COUNT(SYSID) FROM BELRATOR_CUSVISITREASON WHERE DELETED=0 AND REASON='" + reason + "'")) > 0)
                    {
                        return Content("跳店原因已存在");
                    }
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery("INSERT INTO  BELRATOR_CUSVISITREASON(REASON,COMMENT,DELETED,SORT) VALUES('" + reason + "','" + comment + "',0,(SELECT MAX(SORT)+1 FROM BELRATOR_CUSVISITREASON))") > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }

                }
                else
                {
                    // SYSID NOT IN (own id) lets a reason be saved again under its own name
                    // without being reported as a duplicate.
                    if (Convert.ToInt32(global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).GetFirstCell("SELECT COUNT(SYSID) FROM BELRATOR_CUSVISITREASON WHERE DELETED=0 AND REASON='" + reason + "' AND SYSID NOT IN ('" + sysid + "')")) > 0)
                    {
                        return Content("跳店原因已存在");
                    }
                    if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery("UPDATE BELRATOR_CUSVISITREASON SET REASON='" + reason + "',COMMENT='" + comment + "',DELETED=0 WHERE SYSID='" + sysid + "'") > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        public ActionResult DelPassShop()
        {
            try
            {
                // Soft delete: the row stays and DELETED is set to 1, so list and count queries
                // filtering on DELETED='0' no longer see it.
                if (global::DBUtility.DBManager.SQLDBManger.getDbHelper(DBName).ExcueNoQuery("UPDATE BELRATOR_CUSVISITREASON SET DELETED=1 WHERE SYSID='" + SqlText(Request["sysid"]) + "';") > 0)
                {
                    return Content("删除成功！");
                }
                else
                {
                    return Content("删除失败！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion

        #region 【助销商管理---客户访问查看】

        /// <summary>
        /// 客户拜访视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_ViewVisit()
        {
            // Both dates default to today's short date string, and the user table fills the
            // salesman selector.
            ViewBag.pmStartDate = System.DateTime.Now.ToShortDateString();
            ViewBag.pmEndDate = System.DateTime.Now.ToShortDateString();
            System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            ViewBag.ulist = dt;
            return View();
        }

        /// <summary>
        /// 客户拜访详情视图
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CustomerVisitDetail()
        {
            // The plan id and its date range are passed to the view, which sends them back to
            // GetVisitDetailList and the Excel export.
            ViewBag.billid = Request["billid"];
            ViewBag.billdate = Request["billdate"];
            ViewBag.enddate = Request["enddate"];
            return View();
        }

        /// <summary>
        /// 客户访问详情
        /// </summary>
        /// <returns></returns>
        public ActionResult GetVisitDetailList(int page, int pagesize, string state, string billdate, string enddate, string billid)
        {
            // All three of billid, billdate and enddate must be present, but only billid and state
            // reach the service. The dates serve only as a guard here.
            try
            {
                //billdate 默认查询的时间，enddate 结束时间弹框
                if (!string.IsNullOrEmpty(billid) && !string.IsNullOrEmpty(billdate) && !string.IsNullOrEmpty(enddate))
                {
                    int Total = 0;
                    System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetVisitDetailList(page, pagesize, out Total, state, billid, DBName);
                    AjaxTableResult<object> table = new AjaxTableResult<object>();
                    table.dTable = dt;
                    table.Result = true;
                    table.Total = Total;
                    return Content(JsonConvert.SerializeObject(table));
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 查询客户拜访情况列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetViewVisitList(int page, int pagesize, string begindate, string enddate)
        {
            // userid comes from the query string only and may be null. The service applies the
            // date range and returns Total through the out parameter.
            try
            {
                int Total = 0;
                string etypeid = Request.QueryString["userid"];
                DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetViewCusBaiFangList(page, pagesize, out Total, etypeid, begindate, enddate, DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 导出客户访问详情列表Excel
        /// </summary>
        /// <returns></returns>
        public FileResult GetExcelVisitDetailList(int page, int pagesize, string billid, string state, string billdate, string enddate)
        {
            //定义内存流
            MemoryStream ms = new MemoryStream();

            //billdate 默认查询的时间，enddate 结束时间弹框
            if (!string.IsNullOrEmpty(billid) && !string.IsNullOrEmpty(billdate) && !string.IsNullOrEmpty(enddate))
            {
                // Exports the same page of visit details as GetVisitDetailList, with page and
                // pagesize applied, as an .xls workbook: a header row of ten columns, then one row
                // per record numbered from 1. When a guard value is missing, the still-empty
                // stream is returned, giving an empty file with the same name.
                int Total = 0;
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetVisitDetailList(page, pagesize, out Total, state, billid, DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");

                IRow headIrow = sheet.CreateRow(0);
                headIrow.CreateCell(0).SetCellValue("序号");
                headIrow.CreateCell(1).SetCellValue("客户编号");
                headIrow.CreateCell(2).SetCellValue("客户名称");
                headIrow.CreateCell(3).SetCellValue("电话");
                headIrow.CreateCell(4).SetCellValue("地区");
                headIrow.CreateCell(5).SetCellValue("地址");
                headIrow.CreateCell(6).SetCellValue("拜访时间");
                headIrow.CreateCell(7).SetCellValue("拜访地址");
                headIrow.CreateCell(8).SetCellValue("偏离(米)");
                headIrow.CreateCell(9).SetCellValue("备注");


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    IRow row1 = sheet.CreateRow(i + 1);
                    // Numbering runs from 1 within this page and does not take page or pagesize
                    // into account.
                    row1.CreateCell(0).SetCellValue(i + 1);
                    row1.CreateCell(1).SetCellValue(dt.Rows[i]["USERCODE"].ToString());
                    row1.CreateCell(2).SetCellValue(dt.Rows[i]["CUSTOMERNAME"].ToString());
                    row1.CreateCell(3).SetCellValue(dt.Rows[i]["TEL"].ToString());
                    row1.CreateCell(4).SetCellValue(dt.Rows[i]["BTYPEAREA"].ToString());
                    row1.CreateCell(5).SetCellValue(dt.Rows[i]["ADDRESS"].ToString());
                    row1.CreateCell(6).SetCellValue(dt.Rows[i]["VISITTIME"].ToString());
                    row1.CreateCell(7).SetCellValue(dt.Rows[i]["VISITADDRESS"].ToString());
                    row1.CreateCell(8).SetCellValue(dt.Rows[i]["ACCURACY"].ToString());
                    row1.CreateCell(9).SetCellValue(dt.Rows[i]["COMMENT"].ToString());
                }

                workbook.Write(ms);

                // The stream is rewound after Write, otherwise File would send from the end and
                // deliver no bytes.
                ms.Seek(0, SeekOrigin.Begin);
                return File(ms, "application/vnd.ms-excel", "拜访详情.xls");
            }

            else
                return File(ms, "application/vnd.ms-excel", "拜访详情.xls");


        }
        #endregion

        #region 权限管理

        /// <summary>
        /// Rights-management page. Its grids are loaded from GetAdminTableList and
        /// GetJurisdictionTableList.
        /// </summary>
        public ActionResult V_Jurisdiction()
        {
            return View();
        }

        public ActionResult GetAdminTableList(int page, int pagesize)
        {
            try
            {
                int Total = 0;
                // The fixed argument "0" is passed to GetBelratorUser together with the paging
                // values.
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetBelratorUser(page, pagesize, out Total, "0", DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }

        }


        public ActionResult GetJurisdictionTableList(int page, int pagesize)
        {
            try
            {
                // Both etypeid and fullname are required, though only etypeid is passed to the
                // service.
                if (!string.IsNullOrEmpty(Request.QueryString["etypeid"]) && !string.IsNullOrEmpty(Request.QueryString["fullname"]))
                {
                    int Total = 0;
                    System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetData(page, pagesize, out Total, Request.QueryString["etypeid"], DBName);
                    AjaxTableResult<object> table = new AjaxTableResult<object>();
                    table.dTable = dt;
                    table.Result = true;
                    table.Total = Total;
                    return Content(JsonConvert.SerializeObject(table));
                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }

            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        public ActionResult SaveJurisdiction()
        {
            try
            {
                // btypeids is split on semicolons, and one Belrator_UserRight insert is batched
                // per id, all stamped with the same salesman and the current time. For example
                // "a;b" gives two inserts. The batch goes to UpdateJurisdiction together with the
                // unescaped etypeid, and the service decides how it is applied.
                if (!string.IsNullOrEmpty(Request.Form["btypeids"]) && !string.IsNullOrEmpty(Request.Form["etypeid"]))
                {
                    int count = 0;
                    StringBuilder sb = new StringBuilder();
                    string[] arr = Request.Form["btypeids"].Split(';');
                    for (int i = 0; i < arr.Length; i++)
                    {
                        sb.Append(string.Format("insert into Belrator_UserRight(LoginID,RightID,zalteliotime) values('" + SqlText(Request.Form["etypeid"]) + "','" + SqlText(arr[i]) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "') ;"));
                        count++;
                    }

                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).UpdateJurisdiction(Request.Form["etypeid"], sb.ToString(), DBName) > 0)
                    {
                        return Content("保存成功！");
                    }
                    else
                    {
                        return Content("保存失败！");
                    }

                }
                else
                {
                    return Content("处理异常，请联系管理员！");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 取消配置权限
        /// </summary>
        /// <returns></returns>
        public ActionResult DelJurisdiction()
        {
            try
            {
                // Only form fields are read here. When a value is missing, the reply is an empty
                // string instead of the usual error message.
                if (!string.IsNullOrEmpty(Request.Form["num"]) && !string.IsNullOrEmpty(Request.Form["rightid"]))
                {
                    if (WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).DelJurisdiction(Request.Form["num"], Request.Form["rightid"], DBName) > 0)
                    {
                        return Content("删除成功！");
                    }
                    else
                    {
                        return Content("删除失败！");
                    }

                }
                else
                {
                    return Content("");
                }
            }
            catch (Exception ex)
            {
                // As in NewOrUpdateOperation, the full exception text including the stack trace is
                // returned.
                return Content(ex.ToString());
            }


        }
        #endregion

        #region 备忘与日程
        /// <summary>
        /// 备忘查询
        /// </summary>
        /// <returns></returns>
        public ViewResult MemoQuery()
        {
            // The login-user table feeds the user drop-down on the memo query page.
            ViewBag.ddluser = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            return View();
        }

        /// <summary>
        /// 备忘列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetMemoList(int page, int pagesize)
        {
            try
            {
                int Total = 0;
                // All filter values are passed to the service as raw request strings, so missing
                // ones arrive as null.
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetMemoList(page, pagesize, out Total, Request["begindate"], Request["enddate"], Request["userid"], Request["fullname"], Request["state"], DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 日程查询
        /// </summary>
        /// <returns></returns>
        public ViewResult ScheduleQuery()
        {
            // Same user drop-down source as MemoQuery.
            ViewBag.ddluser = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetLoginUserList(DBName);
            return View();
        }

        /// <summary>
        /// 日程列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetScheduleList(int page, int pagesize)
        {
            try
            {
                int Total = 0;
                // Same pattern as GetMemoList, without the state filter.
                System.Data.DataTable dt = WEBEditionNameManger.getPhoneInterfaceVersion(EditionName).GetScheduleList(page, pagesize, out Total, Request["begindate"], Request["enddate"], Request["userid"], Request["fullname"], DBName);
                AjaxTableResult<object> table = new AjaxTableResult<object>();
                table.dTable = dt;
                table.Result = true;
                table.Total = Total;
                return Content(JsonConvert.SerializeObject(table));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// One JsonHelper per controller instance. GetCusBySelect and GetSimpleCustomeres use it to
        /// write DataTables as JSON without the AjaxTableResult wrapper.
        /// </summary>
        private JsonHelper DataToJson = new JsonHelper();

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal: "it's"
            // becomes "it''s". Other characters are left as they are. null is returned as null,
            // and when concatenated into a string it becomes empty text, which is why a missing
            // value ends up as ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
