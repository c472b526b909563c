/*
 * Builds one page of a sales-by-employee report for a phone client. GetList asks the
 * edition-specific interface for the rows, adds any missing summary columns, and sums Qty, Total
 * and MTotal over every returned row. It then copies only the requested page into GetEmployeeSalee
 * items. Each item carries its own row values plus the same report-wide totals, while STypeID and
 * Unit are always set to empty strings. The paging window and the all-rows totals use the same
 * arithmetic as the department report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility.DBManager;
using System.Data;
using DBUtility;
using System.Data.OleDb;
using System.Data.SqlClient;
using Model;
using System.Data.Common;
using DBUtility.PhoneInterface;

      
namespace BLL.Interface
{
    public class GetEmployeeSale
    {
        /// <summary>
        /// 显示：列表
        /// </summary>
        public class GetEmployeeSalee
        {

            /// <summary>
            /// 	销售单类型ID(取表头的)
            /// </summary>
            private string _STypeID;

            public string STypeID
            {
                get { return _STypeID; }
                set { _STypeID = value; }
            }
            /// <summary>
            /// 	职员ID(数据库ID)
            /// </summary>
            private string _ETypeID_;

            public string ETypeID_
            {
                get { return _ETypeID_; }
                set { _ETypeID_ = value; }
            }
            /// <summary>
            /// 	父ID
            /// </summary>
            private string _ParID_;

            public string ParID_
            {
                get { return _ParID_; }
                set { _ParID_ = value; }
            }
            /// <summary>
            /// 	下属数量
            /// </summary>
            private string _Sonnum;

            public string Sonnum
            {
                get { return _Sonnum; }
                set { _Sonnum = value; }
            }
            /// <summary>
            /// 	职员编号 
            /// </summary>
            private string _ETypeCode;

            public string ETypeCode
            {
                get { return _ETypeCode; }
                set { _ETypeCode = value; }
            }
            /// <summary>
            /// 	职员名称 
            /// </summary>
            private string _ETypeName;

            public string ETypeName
            {
                get { return _ETypeName; }
                set { _ETypeName = value; }
            }
            /// <summary>
            /// 	单位(销售单明细表取的)
            /// </summary>
            private string _Unit;

            public string Unit
            {
                get { return _Unit; }
                set { _Unit = value; }
            }
            /// <summary>
            /// 	数量 
            /// </summary>
            private string _Qty;

            public string Qty
            {
                get { return _Qty; }
                set { _Qty = value; }
            }
            /// <summary>
            /// 	单价 
            /// </summary>
            private string _Price;

            public string Price
            {
                get { return _Price; }
                set { _Price = value; }
            }
            /// <summary>
            /// 	合计金额 
            /// </summary>
            private string _Total;

            public string Total
            {
                get { return _Total; }
                set { _Total = value; }
            }
            /// <summary>
            /// 	原币金额 
            /// </summary>
            private string _MTotal;

            public string MTotal
            {
                get { return _MTotal; }
                set { _MTotal = value; }
            }
            /// <summary>
            /// 	数量合计
            /// </summary>
            private string _SumQty;

            public string SumQty
            {
                get { return _SumQty; }
                set { _SumQty = value; }
            }
            /// <summary>
            /// 	合计金额合计
            /// </summary>
            private string _SumTotal;

            public string SumTotal
            {
                get { return _SumTotal; }
                set { _SumTotal = value; }
            }
            /// <summary>
            /// 	原币金额合计
            /// </summary>
            private string _SumMTotal;

            public string SumMTotal
            {
                get { return _SumMTotal; }
                set { _SumMTotal = value; }
            }
        }
        /// <summary>
        /// Returns page CountNub (1-based) of the report. Parsing errors from CountNub, or from
        /// non-numeric text in Qty, Total or MTotal, are not caught and leave the method as
        /// exceptions.
        /// </summary>
        public List<GetEmployeeSalee> GetList(string EditionName, string SortID, string STypeID_,
            string BeginDate, string EndDate, 
           string PTypeID_, string ETypeID, string BTypeID_, string KTypeID_,string CountNub, string UserId, int SType,string PNum
           ,string BNum, string KNum, string ENum,string DbName, int NotZero,string DepartmentID_)
        {
            // EditionName selects which interface implementation runs the query.
            BasePhoneInterface bopi = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetEmployeeSalee> list = new List<GetEmployeeSalee>();
            DataTable dt = new DataTable();
            // Four string arguments are fixed at "1"; SType, NotZero and DepartmentID_ are passed
            // through unchanged.
            dt = bopi.GetEmployeeSale(DbName,SortID, STypeID_,
                BeginDate, EndDate,
               KTypeID_, PTypeID_, ETypeID, BTypeID_,  UserId, "1", "1", "1", SType, "1",NotZero,DepartmentID_);
            int rowCount = dt.Rows.Count;
            // The added columns stay empty. The totals placed on the items are computed below from
            // Qty, Total and MTotal, and those columns must already exist in the result or the
            // loops throw.
            if (!dt.Columns.Contains("STypeID"))
            {
                dt.Columns.Add("STypeID", typeof(String));
            }
            if (!dt.Columns.Contains("SumQty"))
            {
                dt.Columns.Add("SumQty", typeof(String));
            }
            if (!dt.Columns.Contains("SumTotal"))
            {
                dt.Columns.Add("SumTotal", typeof(String));
            }
            if (!dt.Columns.Contains("SumMTotal"))
            {
                dt.Columns.Add("SumMTotal", typeof(String));
            }

            // Page 1 spans rows 0 to 17. A later page n starts at 20(n-1)-2 and stops before
            // 20n-2, so page 2 is rows 18 to 37 and page 3 is rows 38 to 57.
            int iNowPageNo=int.Parse(CountNub);            
            int Curindex,Upindex;
            if (iNowPageNo == 1)//首页
            {
                Curindex = 0;
                Upindex = 18;
            }
            else//下一页
            {
                Curindex = 20 * (iNowPageNo - 1) - 1 - 1;
                Upindex = 20 * iNowPageNo - 1 - 1;
            }

            // A start past the end returns an empty list. With 25 rows, page 3 (start 38) returns
            // nothing, and page 2 copies rows 18 to 24 after the clamp below.
            if (Curindex > rowCount)
            {
                return list;
            }
            if (Upindex > rowCount)
            {
                Upindex = rowCount;
            }

            //計詳细合計数量、合计金额
            double SumQty = 0, SumTotal = 0, SumMTotal = 0;
            // The totals cover every returned row regardless of page. Blank cells are skipped, and
            // any other text is parsed with double.Parse, which throws FormatException on
            // non-numeric input.
            if (rowCount > 0)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[j]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(dt.Rows[j]["Total"].ToString().Trim());//合计金额
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[j]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(dt.Rows[j]["Qty"].ToString().Trim());//计算总数
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[j]["MTotal"].ToString().Trim()))
                    {
                        SumMTotal += double.Parse(dt.Rows[j]["MTotal"].ToString().Trim());//合计金额
                    }
                }
            }


            // Copies rows from Curindex up to but not including Upindex. An empty table on page 1
            // clamps Upindex to 0, so nothing is added.
            for (int i = Curindex; i < Upindex; i++)
            {
     
                // Identity, quantity and money fields are read from the row; STypeID and Unit are
                // set to empty strings, not read from the row. The three totals are formatted with
                // double.ToString() under the current culture.
                list.Add(
                    new GetEmployeeSalee
                    {

                        ETypeID_ = dt.Rows[i]["ETypeID_"].ToString().Trim(),
                        ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                        Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                        ETypeCode = dt.Rows[i]["ETypeCode"].ToString().Trim(),
                        ETypeName = dt.Rows[i]["ETypeName"].ToString().Trim(),
                        STypeID = "",
                        Unit = "",
                        Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                        Price = dt.Rows[i]["Price"].ToString().Trim(),
                        Total = dt.Rows[i]["Total"].ToString().Trim(),
                        MTotal = dt.Rows[i]["MTotal"].ToString().Trim(),
                        SumQty = SumQty.ToString(),
                        SumTotal = SumTotal.ToString(),
                        SumMTotal = SumMTotal.ToString()
                        
                    }
                    );
               
            }
            return list;
        }
    }
}
