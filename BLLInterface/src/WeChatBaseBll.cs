/*
 * Serves list and report data to WeChat callers. Each method picks a version-specific phone
 * interface from the edition name, asks it for a DataTable, and copies selected columns into flat
 * model objects. The six hierarchy lists (products, stock, customers, employees, departments,
 * brands) share one paging rule driven by a page-number string: page 1 holds 18 rows and each
 * later page holds 20. GetToDayReport merges three tables into one summary per user, and the two
 * permission methods map their tables through DataTableToList. The class has no fields, so every
 * call is independent.
 */
using System;
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using System.Data;
using Model.WeChatModel;
using Model;

namespace BLL.Interface
{
    public class WeChatBaseBll
    {

        #region 微信端获取商品列表

        /// <summary>
        /// 微信端获取商品列表
        /// </summary>
        /// <returns></returns>
        public List<ReturnWhere> GetPtypeList(string DBName, string loginid, string Editionname, string Parid, string UserCode, string FullName, string PY, string Stand, string Type, string CountNub)
        {
            List<ReturnWhere> lsit = new List<ReturnWhere>();
            // The interface object is resolved on each call from the edition name, so each
            // edition's implementation supplies its own query.
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(Editionname);
            DataTable dt = phoneinterface.GetPtypeList(DBName, loginid, Parid, UserCode, FullName, PY, Stand, Type);

            // A null or empty result skips paging and returns an empty list.
            if (dt != null && dt.Rows.Count != 0)
            {
                int Rcount = dt.Rows.Count;
                // CountNub is a page number counted from 1. int.Parse throws if it is null or not
                // an integer string.
                int _countNub = int.Parse(CountNub);
                int StrNub = 0;
                int EndNub = 0;

                // Page 1 covers rows 0 to 17. A later page n starts at 20n-22 and ends before
                // 20n-2, so page 2 gives rows 18 to 37 and page 3 gives rows 38 to 57, with no
                // gaps or overlaps between pages.
                if (_countNub == 1)
                {
                    StrNub = 0;
                    EndNub = 18;
                }
                else
                {
                    StrNub = 20 * (_countNub - 1) - 1-1;
                    EndNub = 20 * _countNub - 1-1;
                }
                // A start beyond the row count returns an empty list. A start equal to the row
                // count also yields nothing, because the loop does not run.
                if (StrNub > Rcount)
                {
                    return lsit;
                }
                // Clamps the exclusive end to the row count. For example, with 25 rows, page 2
                // starts at 18 and its end drops from 38 to 25, returning rows 18 to 24.
                if (EndNub > Rcount)
                {
                    EndNub = Rcount;
                }

                ReturnWhere modle = null;
                for (int i = StrNub; i < EndNub; i++)
                {
                    modle = new ReturnWhere();
                    // Each listed column must exist or the row indexer throws. DBNull values come
                    // back as empty strings.
                    modle.ParID = dt.Rows[i]["ParID"].ToString();
                    modle.FullName = dt.Rows[i]["FullName"].ToString();
                    modle.Sonnum = dt.Rows[i]["Sonnum"].ToString();
                    modle.UserCode = dt.Rows[i]["UserCode"].ToString();
                    modle.TypeID = dt.Rows[i]["TypeID"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion

        #region 仓库

        /// <summary>
        /// 仓库微信
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="DBName"></param>
        /// <param name="loginid"></param>
        /// <param name="parid"></param>
        /// <returns></returns>
        public List<ReturnWhere> GetStockList(string DBName, string loginid, string EditionName, string parid, string CountNub)
        {
            List<ReturnWhere> lsit = new List<ReturnWhere>();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Paged with the same 18-then-20 rule as the product list. The query takes only the
            // parent id beyond the login.
            DataTable dt = phoneinterface.GetStockList(DBName, loginid, parid);

            if (dt != null && dt.Rows.Count != 0)
            {
                int Rcount = dt.Rows.Count;
                int _countNub = int.Parse(CountNub);
                int StrNub = 0;
                int EndNub = 0;

                if (_countNub == 1)
                {
                    StrNub = 0;
                    EndNub = 18;
                }
                else
                {
                    StrNub = 20 * (_countNub - 1) - 1 - 1;
                    EndNub = 20 * _countNub - 1 - 1;
                }
                if (StrNub > Rcount)
                {
                    return lsit;
                }
                if (EndNub > Rcount)
                {
                    EndNub = Rcount;
                }

                ReturnWhere modle = null;
                for (int i = StrNub; i < EndNub; i++)
                {
                    modle = new ReturnWhere();
                    // Unlike the product list, stock rows also fill Leveal.
                    modle.Leveal = dt.Rows[i]["Leveal"].ToString();
                    modle.ParID = dt.Rows[i]["ParID"].ToString();
                    modle.FullName = dt.Rows[i]["FullName"].ToString();
                    modle.Sonnum = dt.Rows[i]["Sonnum"].ToString();
                    modle.UserCode = dt.Rows[i]["UserCode"].ToString();
                    modle.TypeID = dt.Rows[i]["TypeID"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion

        #region//客户匹配
        /// <summary>
        /// 微信客户列表的获取
        /// </summary>
        /// <param name="DBName"></param>
        /// <param name="loginid"></param>
        /// <param name="editionname"></param>
        /// <param name="parid"></param>
        /// <param name="usercode"></param>
        /// <param name="fullname"></param>
        /// <param name="tel"></param>
        /// <param name="py"></param>
        /// <param name="CountNub"></param>
        /// <returns></returns>
        public List<ReturnWhere> GetCustomerWx(string DBName, string loginid, string editionname, string parid, string usercode, string fullname, string tel, string py, string CountNub)
        {

            List<ReturnWhere> lsit = new List<ReturnWhere>();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            // The customer query also receives tel and py filters. Paging below follows the same
            // rule as the other lists.
            DataTable dt = phoneinterface.GetCustomerList(DBName, loginid, parid, usercode, fullname, tel, py);

            if (dt != null && dt.Rows.Count != 0)
            {
                int Rcount = dt.Rows.Count;
                int _countNub = int.Parse(CountNub);
                int StrNub = 0;
                int EndNub = 0;

                if (_countNub == 1)
                {
                    StrNub = 0;
                    EndNub = 18;
                }
                else
                {
                    StrNub = 20 * (_countNub - 1) - 1 - 1;
                    EndNub = 20 * _countNub - 1 - 1;
                }
                if (StrNub > Rcount)
                {
                    return lsit;
                }
                if (EndNub > Rcount)
                {
                    EndNub = Rcount;
                }

                ReturnWhere modle = null;
                for (int i = StrNub; i < EndNub; i++)
                {
                    modle = new ReturnWhere();
                    modle.ParID = dt.Rows[i]["ParID"].ToString();
                    modle.FullName = dt.Rows[i]["FullName"].ToString();
                    // The customer table is read through lowercase sonnum and through TypeID_
                    // instead of TypeID, so its column names differ from the other hierarchy
                    // tables.
                    modle.Sonnum = dt.Rows[i]["sonnum"].ToString();
                    modle.UserCode = dt.Rows[i]["UserCode"].ToString();
                    modle.TypeID = dt.Rows[i]["TypeID_"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion


        #region//员工层级
        public List<ReturnWhere> GetEmployeeList(string DBName, string loginid, string editionname, string parid, string CountNub)
        {


            List<ReturnWhere> lsit = new List<ReturnWhere>();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            // Employee hierarchy for one parent id, paged by the shared rule.
            DataTable dt = phoneinterface.GetEmployeeList(DBName, loginid, parid);

            if (dt != null && dt.Rows.Count != 0)
            {
                int Rcount = dt.Rows.Count;
                int _countNub = int.Parse(CountNub);
                int StrNub = 0;
                int EndNub = 0;

                if (_countNub == 1)
                {
                    StrNub = 0;
                    EndNub = 18;
                }
                else
                {
                    StrNub = 20 * (_countNub - 1) - 1 - 1;
                    // For example, CountNub "4" gives rows 58 to 77 before clamping to the row
                    // count.
                    EndNub = 20 * _countNub - 1 - 1;
                }
                if (StrNub > Rcount)
                {
                    return lsit;
                }
                if (EndNub > Rcount)
                {
                    EndNub = Rcount;
                }

                ReturnWhere modle = null;
                for (int i = StrNub; i < EndNub; i++)
                {
                    modle = new ReturnWhere();
                    modle.ParID = dt.Rows[i]["ParID"].ToString();
                    modle.FullName = dt.Rows[i]["FullName"].ToString();
                    modle.Sonnum = dt.Rows[i]["Sonnum"].ToString();
                    modle.UserCode = dt.Rows[i]["UserCode"].ToString();
                    modle.TypeID = dt.Rows[i]["TypeID"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion

        #region//部门层级
        public List<ReturnWhere> GetDepartmentList(string DBName, string loginid, string Editionname, string Parid, string CountNub)
        {
            List<ReturnWhere> lsit = new List<ReturnWhere>();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(Editionname);
            // Department hierarchy for one parent id, paged by the shared rule.
            DataTable dt = phoneinterface.GetDepartmentList(DBName, loginid, Parid);

            if (dt != null && dt.Rows.Count != 0)
            {
                int Rcount = dt.Rows.Count;
                int _countNub = int.Parse(CountNub);
                int StrNub = 0;
                int EndNub = 0;

                if (_countNub == 1)
                {
                    StrNub = 0;
                    EndNub = 18;
                }
                else
                {
                    StrNub = 20 * (_countNub - 1) - 1 - 1;
                    EndNub = 20 * _countNub - 1 - 1;
                }
                if (StrNub > Rcount)
                {
                    return lsit;
                }
                if (EndNub > Rcount)
                {
                    EndNub = Rcount;
                }

                ReturnWhere modle = null;
                for (int i = StrNub; i < EndNub; i++)
                {
                    modle = new ReturnWhere();
                    modle.ParID = dt.Rows[i]["ParID"].ToString();
                    modle.FullName = dt.Rows[i]["FullName"].ToString();
                    modle.Sonnum = dt.Rows[i]["Sonnum"].ToString();
                    modle.UserCode = dt.Rows[i]["UserCode"].ToString();
                    modle.TypeID = dt.Rows[i]["TypeID"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion

        #region//微信拿到单据名称类型
        public List<ReturnBillNameWhere> GetBillTypeList(string DBName, string loginid, string EditionName, string billtype, string type, string typename)
        {
            List<ReturnBillNameWhere> lsit = new List<ReturnBillNameWhere>();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Bill types are not paged: every returned row becomes one item. typename is passed on
            // after billtype and type.
            DataTable dt = phoneinterface.GetBillTypeList(DBName, loginid, billtype, type,typename);
            if (dt != null && dt.Rows.Count != 0)
            {
                ReturnBillNameWhere modle = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    modle = new ReturnBillNameWhere();
                    modle.billhead = dt.Rows[i]["billhead"].ToString();
                    modle.billname = dt.Rows[i]["billname"].ToString();
                    modle.billtype = dt.Rows[i]["billtype"].ToString();
                    modle.billtypeid = dt.Rows[i]["billtypeid"].ToString();
                    modle.typename = dt.Rows[i]["typename"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion

        #region//商品品牌匹配
        public List<ReturnWhere> GetSTypeList(string DBName, string loginid, string EditionName, string parid, string CountNub)
        {
            List<ReturnWhere> lsit = new List<ReturnWhere>();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Brand hierarchy for one parent id, paged by the shared rule.
            DataTable dt = phoneinterface.GetSTypeList(DBName, loginid, parid);

            if (dt != null && dt.Rows.Count != 0)
            {
                int Rcount = dt.Rows.Count;
                int _countNub = int.Parse(CountNub);
                int StrNub = 0;
                int EndNub = 0;

                if (_countNub == 1)
                {
                    StrNub = 0;
                    EndNub = 18;
                }
                else
                {
                    StrNub = 20 * (_countNub - 1) - 1 - 1;
                    EndNub = 20 * _countNub - 1 - 1;
                }
                if (StrNub > Rcount)
                {
                    return lsit;
                }
                if (EndNub > Rcount)
                {
                    EndNub = Rcount;
                }

                ReturnWhere modle = null;
                for (int i = StrNub; i < EndNub; i++)
                {
                    modle = new ReturnWhere();
                    // Like the stock list, brand rows also fill Leveal.
                    modle.Leveal = dt.Rows[i]["Leveal"].ToString();
                    modle.ParID = dt.Rows[i]["ParID"].ToString();
                    modle.FullName = dt.Rows[i]["FullName"].ToString();
                    modle.Sonnum = dt.Rows[i]["Sonnum"].ToString();
                    modle.UserCode = dt.Rows[i]["UserCode"].ToString();
                    modle.TypeID = dt.Rows[i]["TypeID"].ToString();
                    lsit.Add(modle);
                }
            }
            return lsit;
        }
        #endregion

        #region 用户表

        public GetUserData GetUserList(string EditionName, string DBName,string weichatid)
        {
            // A null or empty edition name falls back to a fixed default, so the interface lookup
            // always receives a value.
            if (string.IsNullOrEmpty(EditionName))
            {
                EditionName = "HHIIOrTop101";
            }
            GetUserData result = new GetUserData();
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Only the first row is read. The table must hold at least one row, since Rows[0]
            // throws on an empty table, and any further rows are ignored.
            DataTable dt = phoneinterface.GetUserList(DBName, weichatid);
            result.Comment = dt.Rows[0]["Comment"].ToString();
            result.LoginID = dt.Rows[0]["LoginID"].ToString();
            result.Mobile = dt.Rows[0]["Mobile"].ToString();
            result.Person = dt.Rows[0]["Person"].ToString();
            result.State = dt.Rows[0]["State"].ToString();
            result.SysID = dt.Rows[0]["SysID"].ToString();
            result.WeChatID = dt.Rows[0]["WeChatID"].ToString();
            return result;
        }
        #endregion

        #region 每日明细
        /// <summary>
        /// 获取每日明细
        /// </summary>
        /// <returns></returns>
        public List<ReportDaySumMaryModel> GetToDayReport(string EditionName, string DBName, string stradate, string enddate)
        {
            List<ReportDaySumMaryModel> lsit = new List<ReportDaySumMaryModel>();
            ReportDaySumMaryModel modle = null;
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // Three queries feed the report: per-user bill totals for the date range, payment
            // totals for the same range, and the user table with an always-true filter so every
            // user is returned.
            DataTable dt = phoneinterface.GetToDayReport(DBName, stradate, enddate);
            DataTable dtpayment = phoneinterface.GetToDayPaymoneyReport(DBName, stradate, enddate);
            DataTable dtGetBelrator_User = phoneinterface.GetBelrator_User(DBName, " 1=1 ");
            // Without bill rows or without users, the method returns an empty list.
            if (dt != null && dt.Rows.Count != 0)
            {
                if (dtGetBelrator_User != null && dtGetBelrator_User.Rows.Count != 0)
                {
                    // Produces one model per user, in user-table order, even for a user with no
                    // bill rows. Such a model keeps loginid and all totals unset.
                    for (int i = 0; i < dtGetBelrator_User.Rows.Count; i++)
                    {
                        modle = new ReportDaySumMaryModel();
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            // Rows are matched by exact loginid string comparison. When several
                            // rows of one bill type match, the last one overwrites the earlier
                            // values.
                            if (dtGetBelrator_User.Rows[i]["loginid"].ToString() == dt.Rows[j]["loginid"].ToString())
                            {
                                if (dt.Rows[j]["billtype"].ToString() == "CollectionBill")
                                {
                                    string[] FMoneys;
                                    decimal food = new decimal(0);
                                    if (dtpayment != null && dtpayment.Rows.Count != 0)
                                    {
                                        for (int f = 0; f < dtpayment.Rows.Count; f++)
                                        {
                                            // Payment totals are comma-separated strings. Every
                                            // payment row for this user with a non-empty total
                                            // adds the sum of its parts.
                                            if (!string.IsNullOrEmpty(dtpayment.Rows[f]["total"].ToString()) && dtGetBelrator_User.Rows[i]["loginid"].ToString()==dtpayment.Rows[f]["loginid"].ToString())
                                            {
                                                string monery = dtpayment.Rows[f]["total"].ToString();
                                                FMoneys = monery.Split(new char[] { ',' });
                                                for (int k = 0; k < FMoneys.Length; k++)
                                                {
                                                    // decimal.Parse uses the current culture and throws
                                                    // on any piece that is not a number, including an
                                                    // empty piece left by a trailing comma.
                                                    food += decimal.Parse(FMoneys[k]);
                                                }
                                            }
                                        }
                                    }
                                    // For example, a bill total of 100 and payment totals "20,5.5"
                                    // give 125.5, written as "125.50". The "#.00" format drops a
                                    // leading zero, so 0.5 becomes ".50" and zero becomes ".00".
                                    modle.CollectionBillTotal = (decimal.Parse(dt.Rows[j]["total"].ToString()) + food).ToString("#.00");
                                }
                                // Sale-back and sale rows copy qty and total as strings, without
                                // parsing.
                                if (dt.Rows[j]["billtype"].ToString() == "SaleBack")
                                {
                                    modle.backsaleqty = dt.Rows[j]["qty"].ToString();
                                    modle.backsaletotal = dt.Rows[j]["total"].ToString();
                                }
                                if (dt.Rows[j]["billtype"].ToString() == "saleorsaleorder")
                                {
                                    modle.saleqty = dt.Rows[j]["qty"].ToString();
                                    modle.saletotal = dt.Rows[j]["total"].ToString();
                                }
                                // The user's id and name are taken from the last matched row,
                                // whatever its bill type.
                                modle.loginid = dt.Rows[j]["loginid"].ToString();
                                modle.loginname = dt.Rows[j]["loginname"].ToString();
                            }

                        }
                        lsit.Add(modle);
                    }

                }
            }
            return lsit;
        }
        #endregion

        #region 微信权限

        /// <summary>
        /// Uses the same default-edition fallback as GetUserList. YZM is passed through untouched.
        /// </summary>
        public List<Belrator_UserLimit> GetALLListWeChat(string EditionName, string DBName, string YZM)
        {
            if (string.IsNullOrEmpty(EditionName))
            {
                EditionName = "HHIIOrTop101";
            }
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = phoneinterface.GetALLListWeChat(DBName, YZM);
            return DataTableToList(dt);
        }

        public List<Belrator_UserLimit> GetIFListWeChat(string EditionName, string UserLimitType, string DBName, string YZM)
        {
            if (string.IsNullOrEmpty(EditionName))
            {
                EditionName = "HHIIOrTop101";
            }
            BasePhoneInterface phoneinterface = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // UserLimitType is passed between DBName and YZM, which differs from this method's own
            // parameter order.
            DataTable dt = phoneinterface.GetIFListWeChat(DBName, UserLimitType, YZM);
            return DataTableToList(dt);
        }

        /// <summary>
        /// 权限列表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Belrator_UserLimit> DataTableToList(DataTable dt)
        {
            // dt must not be null, because Rows is read directly. An empty table gives an empty
            // list.
            List<Belrator_UserLimit> modelList = new List<Belrator_UserLimit>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Belrator_UserLimit model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Belrator_UserLimit();
                    // A column is copied only when its ToString result is non-empty, so DBNull
                    // leaves the property at its initial value. All eight listed columns must
                    // exist in the table, or the indexer throws.
                    if (dt.Rows[n]["Num"] != null && dt.Rows[n]["Num"].ToString() != "")
                    {
                        model.Num = dt.Rows[n]["Num"].ToString();
                    }
                    if (dt.Rows[n]["TypeID_"] != null && dt.Rows[n]["TypeID_"].ToString() != "")
                    {
                        model.TypeID_ = dt.Rows[n]["TypeID_"].ToString();
                    }
                    if (dt.Rows[n]["Sort"] != null && dt.Rows[n]["Sort"].ToString() != "")
                    {
                        model.Sort = dt.Rows[n]["Sort"].ToString();
                    }
                    if (dt.Rows[n]["SortName"] != null && dt.Rows[n]["SortName"].ToString() != "")
                    {
                        model.SortName = dt.Rows[n]["SortName"].ToString();
                    }
                    if (dt.Rows[n]["LimitType"] != null && dt.Rows[n]["LimitType"].ToString() != "")
                    {
                        model.LimitType = dt.Rows[n]["LimitType"].ToString();
                    }
                    if (dt.Rows[n]["LimitName"] != null && dt.Rows[n]["LimitName"].ToString() != "")
                    {
                        model.LimitName = dt.Rows[n]["LimitName"].ToString();
                    }
                    if (dt.Rows[n]["LimitValue"] != null && dt.Rows[n]["LimitValue"].ToString() != "")
                    {
                        model.LimitValue = dt.Rows[n]["LimitValue"].ToString();
                    }
                    if (dt.Rows[n]["Comment"] != null && dt.Rows[n]["Comment"].ToString() != "")
                    {
                        model.Comment = dt.Rows[n]["Comment"].ToString();
                    }
                    // Each row adds one model, including rows whose columns were all empty, so the
                    // list length equals the row count.
                    modelList.Add(model);
                }
            }
            return modelList;
        }
        #endregion
    }
}
