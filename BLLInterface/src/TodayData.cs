/*
 * Builds daily statistics lists by asking the edition-specific phone interface, resolved from the
 * edition name through PhoneInterfaceManger, for DataTables, then maps each row into nested model
 * classes whose values stay as trimmed strings. TodayyData maps one flat table into TodayDatas
 * items. GetListFZ takes a main table plus two out tables from the interface. From the first out
 * table it builds a comma-joined id and name list copied onto every result item. It groups rows of
 * the second by KtypeID and date into each item's ATypeList with a summed total. Both methods copy
 * the returned table and add absent columns before reading rows, and share no state between calls.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using DBUtility.PhoneInterface;
using DBUtility;
using System.Web.UI.WebControls;

namespace BLL.Interface
{
    /// <summary>
    /// 日统计
    /// </summary>
    public class TodayData
    {
        
        /// <summary>
        /// 日统计
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="editionname"></param>
        /// <param name="stypeid"></param>
        /// <param name="ktypeid"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public List<TodayDatas> TodayyData(string DbName, string editionname, string stypeid, string ktypeid, string StartTime, string EndTime)
        {
            List<TodayDatas> modelList = new List<TodayDatas>();
            // The edition name selects which BasePhoneInterface implementation runs the query; the
            // DataTable created on the next line is replaced by the query result.
            DBUtility.PhoneInterface.BasePhoneInterface bInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            DataTable dt = new DataTable();


            // Copy gives a separate table, so the columns added below change only this local copy,
            // not the table the interface returned.
            dt = bInterface.TodayDataa(DbName,stypeid,ktypeid,StartTime,EndTime).Copy();
            // Each missing column is added empty so the reads below do not throw; a row then
            // yields an empty string for it, because DBNull.ToString() returns "". Column lookup
            // by name ignores case here, so adding "SaleTotal" also satisfies the later read of
            // "saletotal".
            if (!dt.Columns.Contains("SaleTotal"))
            {
                dt.Columns.Add("SaleTotal", typeof(string));
            }
            if (!dt.Columns.Contains("BuyTotal"))
            {
                dt.Columns.Add("BuyTotal", typeof(string));
            }
            if (!dt.Columns.Contains("SaleBackTotal"))
            {
                dt.Columns.Add("SaleBackTotal", typeof(string));
            }
            if (!dt.Columns.Contains("BuyBackTotal"))
            {
                dt.Columns.Add("BuyBackTotal", typeof(string));
            }
            // purchasetotal is the column actually read into BuyTotal; FeiyongTotal below likewise
            // covers the read of feiyongtotal.
            if (!dt.Columns.Contains("purchasetotal"))
            {
                dt.Columns.Add("purchasetotal", typeof(string));
            }
            if (!dt.Columns.Contains("FeiyongTotal"))
            {
                dt.Columns.Add("FeiyongTotal", typeof(string));
            }

            // Columns not guarded above (saleqty, purchaseqty, saletuiqty, saletuitotal,
            // purtuiqty, purtuitotal, paymoney, receiprmoney) must come back from the interface,
            // because the row indexer throws ArgumentException for an unknown column name.
            int totali = dt.Rows.Count;
            for (int i = 0; i < totali; i++)
            {
                // One TodayDatas per row, in table order; an empty table gives an empty list,
                // never null.
                modelList.Add(new TodayDatas
                {
                    SaleTotal = dt.Rows[i]["saletotal"].ToString().Trim(),
                    SaleQty = dt.Rows[i]["saleqty"].ToString().Trim(),
                    BuyQty = dt.Rows[i]["purchaseqty"].ToString().Trim(),
                    BuyTotal = dt.Rows[i]["purchasetotal"].ToString().Trim(),
                    SaleBackQty = dt.Rows[i]["saletuiqty"].ToString().Trim(),
                    SaleBackTotal = dt.Rows[i]["saletuitotal"].ToString().Trim(),
                    BuyBackQty = dt.Rows[i]["purtuiqty"].ToString().Trim(),
                    BuyBackTotal = dt.Rows[i]["purtuitotal"].ToString().Trim(),
                    Paymoney = dt.Rows[i]["paymoney"].ToString().Trim(),
                    FeiyongTotal = dt.Rows[i]["feiyongtotal"].ToString().Trim(),
                    CollectTotal = dt.Rows[i]["receiprmoney"].ToString().Trim(),
                });
            }
            return modelList;
        }
        /// <summary>
        /// 日进销存(ATypeId字段)
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="editionname"></param>
        /// <param name="stypeid"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public List<TodayDatafz> GetListFZ(string DbName, string editionname, string stypeid, string StartTime, string EndTime, string Type, string LoginID)
        {
            List<TodayDatafz> modelList = new List<TodayDatafz>();
            DBUtility.PhoneInterface.BasePhoneInterface bInterface = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            DataTable dt = new DataTable();
            dt = null;
            DataTable dt_num = new DataTable();
            DataTable dt_aty = new DataTable();
            // Besides the main table, the interface fills two out tables. dt_num supplies AtypeId
            // and FullName pairs. dt_aty supplies Total values keyed by KtypeID, date and AtypeId.
            // Copy keeps the added columns off the table the interface returned.
            dt = bInterface.GetListFZ(DbName,editionname, stypeid, StartTime, EndTime, Type, LoginID,out dt_num,out dt_aty).Copy();
            // KtypeID and BillDate are guarded because every row reads them both for the model and
            // as the matching key against dt_aty; when absent they read as empty strings.
            if (!dt.Columns.Contains("KtypeName"))
            {
                dt.Columns.Add("KtypeName", typeof(string));
            }
            if (!dt.Columns.Contains("BillDate"))
            {
                dt.Columns.Add("BillDate", typeof(string));
            }
            if (!dt.Columns.Contains("KtypeID"))
            {
                dt.Columns.Add("KtypeID", typeof(string));
            }
            if (!dt.Columns.Contains("TrueTotal"))
            {
                dt.Columns.Add("TrueTotal", typeof(string));
            }
            if (!dt.Columns.Contains("SaleTotal"))
            {
                dt.Columns.Add("SaleTotal", typeof(string));
            }
            if (!dt.Columns.Contains("BuyTotal"))
            {
                dt.Columns.Add("BuyTotal", typeof(string));
            }
            if (!dt.Columns.Contains("SaleBackTotal"))
            {
                dt.Columns.Add("SaleBackTotal", typeof(string));
            }
            if (!dt.Columns.Contains("BuyBackTotal"))
            {
                dt.Columns.Add("BuyBackTotal", typeof(string));
            }
            if (!dt.Columns.Contains("purchasetotal"))
            {
                dt.Columns.Add("purchasetotal", typeof(string));
            }

            // Comma-joined lists built from dt_num, copied unchanged into every result item; they
            // stay empty strings when dt_num has no rows.
            string ATypeIds = "";
            string ATypeNames = "";

            if (dt_num.Rows.Count > 0)
            {
                for (int i = 0; i < dt_num.Rows.Count; i++)
			    {
                    ATypeIds = ATypeIds + dt_num.Rows[i]["AtypeId"].ToString() + ",";
                    ATypeNames = ATypeNames + dt_num.Rows[i]["FullName"].ToString() + ",";
			    }
                // Drops the trailing comma left by the loop. The row-count check guards it, since
                // Remove with index -1 on an empty string would throw. Example: AtypeIds 101 and
                // 102 give "101,102".
                ATypeIds = ATypeIds.Remove(ATypeIds.Length - 1, 1);
                ATypeNames = ATypeNames.Remove(ATypeNames.Length - 1, 1);
            }

            int totali = dt.Rows.Count;
            string date = "";
            string kid = "";
            
            for (int i = 0; i < totali; i++)
            {
                // A fresh list per main row, so result items never share an ATypeList instance.
                List<ATypeList> list = new List<ATypeList>();
                ATypeList atyModel = new ATypeList();

                // Main-row keys are trimmed, but dt_aty's KtypeID and date are compared untrimmed
                // with exact, case-sensitive string equality, so a match needs identical text.
                kid = dt.Rows[i]["KtypeID"].ToString().Trim();
                date = dt.Rows[i]["BillDate"].ToString().Trim();
                double totals = 0;
                // Scans all of dt_aty for each main row, so the work grows with the product of
                // both row counts; every matching row adds one entry and its amount.
                for (int j = 0; j < dt_aty.Rows.Count; j++)
			    {
                    if (kid == dt_aty.Rows[j]["KtypeID"].ToString() && date == dt_aty.Rows[j]["date"].ToString())
                    {
                        list.Add(new ATypeList
                        {
                            ATypeID_ = dt_aty.Rows[j]["AtypeId"].ToString(),
                            ATypeName = dt_aty.Rows[j]["FullName"].ToString(),
                            Total = double.Parse(dt_aty.Rows[j]["Total"].ToString().Trim() == "" ? "0" : dt_aty.Rows[j]["Total"].ToString().Trim()),
                        });
                        // A blank Total counts as 0; any other text must parse as a double under
                        // the current culture or double.Parse throws. Example: matching Totals
                        // "120.5", "" and "30" give three entries (120.5, 0, 30) and SumTotal
                        // 150.5.
                        totals = totals + double.Parse(dt_aty.Rows[j]["Total"].ToString().Trim() == "" ? "0" : dt_aty.Rows[j]["Total"].ToString().Trim());
                    }
			    }

                // Columns read here without a guard (saleqty, purchaseqty, saletuiqty,
                // saletuitotal, purchasetuiqty, purchasetuitotal) must exist in the returned
                // table, since the row indexer throws on an unknown name; the return columns here
                // are named purchasetuiqty/purchasetuitotal, unlike purtuiqty/purtuitotal in
                // TodayyData.
                modelList.Add(new TodayDatafz
                {
                    BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                    KtypeID = dt.Rows[i]["KtypeID"].ToString().Trim(),
                    KtypeName = dt.Rows[i]["KtypeName"].ToString().Trim(),                    

                    TrueTotal = dt.Rows[i]["TrueTotal"].ToString().Trim(),

                    SaleQty = dt.Rows[i]["saleqty"].ToString().Trim(),
                    SaleTotal = dt.Rows[i]["saletotal"].ToString().Trim(),
                    BuyQty = dt.Rows[i]["purchaseqty"].ToString().Trim(),
                    BuyTotal = dt.Rows[i]["purchasetotal"].ToString().Trim(),
                    SaleBackQty = dt.Rows[i]["saletuiqty"].ToString().Trim(),
                    SaleBackTotal = dt.Rows[i]["saletuitotal"].ToString().Trim(),
                    BuyBackQty = dt.Rows[i]["purchasetuiqty"].ToString().Trim(),
                    BuyBackTotal = dt.Rows[i]["purchasetuitotal"].ToString().Trim(),

                    ATypeIds = ATypeIds,
                    ATypeNames = ATypeNames,
                    SumTotal = totals,
                    ATypeList = list
                });
            }
            return modelList;
        }
        #region  日统计

        /// <summary>
        /// 日统计
        /// </summary>
        public class TodayDatas
        {
            /// <summary>
            /// Holds one row of TodayyData output; every value is the trimmed text of its column,
            /// so numbers keep the format the query produced, and a guarded column that was absent
            /// gives an empty string.
            /// </summary>
            private string SaleQty_;
            private string SaleTotal_;
            private string BuyQty_;
            private string BuyTotal_;
            private string SaleBackQty_;
            private string SaleBackTotal_;
            private string Paymoney_;
            private string CollectTotal_;
            private string BuyBackQty_;
            private string BuyBackTotal_;
            private string FeiyongTotal_;

            /// <summary>
            /// 销售数量
            /// </summary>		
            public string SaleQty
            {
                get { return SaleQty_; }
                set { SaleQty_ = value; }
            }
            /// <summary>
            /// 销售总金额
            /// </summary>
            public string SaleTotal
            {
                get { return SaleTotal_; }
                set { SaleTotal_ = value; }
            }
            /// <summary>
            /// 进货数量
            /// </summary>
            public string BuyQty
            {
                get { return BuyQty_; }
                set { BuyQty_ = value; }
            }
            /// <summary>
            /// 进货总金额
            /// </summary>
            public string BuyTotal
            {
                get { return BuyTotal_; }
                set { BuyTotal_ = value; }
            }
            /// <summary>
            /// 销售退货数量
            /// </summary>
            public string SaleBackQty
            {
                get { return SaleBackQty_; }
                set { SaleBackQty_ = value; }
            }
            /// <summary>
            /// 销售退货额
            /// </summary>
            public string SaleBackTotal
            {
                get { return SaleBackTotal_; }
                set { SaleBackTotal_ = value; }
            }
            /// <summary>
            /// 付款金额
            /// </summary>
            public string Paymoney
            {
                get { return Paymoney_; }
                set { Paymoney_ = value; }
            }
            /// <summary>
            /// 收款金额
            /// </summary>
            public string CollectTotal
            {
                get { return CollectTotal_; }
                set { CollectTotal_ = value; }
            }
            /// <summary>
            /// 进货退货数量
            /// </summary>
            public string BuyBackQty
            {
                get { return BuyBackQty_; }
                set { BuyBackQty_ = value; }
            }
            /// <summary>
            /// 进货退货额
            /// </summary>
            public string BuyBackTotal
            {
                get { return BuyBackTotal_; }
                set { BuyBackTotal_ = value; }
            }
            /// <summary>
            /// Filled from the feiyongtotal column; since that column is added when missing, the
            /// value is then an empty string rather than null.
            /// </summary>
            public string FeiyongTotal
            {
                get { return FeiyongTotal_; }
                set { FeiyongTotal_ = value; }
            }
        }
        /// <summary>
        /// 日统计(6种费用、账户)
        /// </summary>
        public class TodayDatafz
        {
            /// <summary>
            /// One row of GetListFZ output: key fields and totals as trimmed column text, plus the
            /// breakdown matched from dt_aty by KtypeID and date.
            /// </summary>
            private string BillDate_;
            private string KtypeID_;
            private string KtypeName_;
            /// <summary>
            /// Guarded in GetListFZ, so an empty string when the query returns no TrueTotal column.
            /// </summary>
            private string TrueTotal_;

            private string SaleQty_;
            private string SaleTotal_;
            private string BuyQty_;
            private string BuyTotal_;
            private string SaleBackQty_;
            private string SaleBackTotal_;
            private string BuyBackQty_;
            private string BuyBackTotal_;
            /// <summary>
            /// ATypeIds_ and ATypeNames_ hold the same comma-joined lists on every item of one
            /// call, in dt_num order, so the nth id pairs with the nth name as long as no id or
            /// name itself contains a comma.
            /// </summary>
            private string ATypeIds_;
            private string ATypeNames_;
            /// <summary>
            /// Sum of the Total values in ATypeList_, with blanks counted as 0; it is 0 when
            /// nothing matched.
            /// </summary>
            private double SumTotal_;

            /// <summary>
            /// Always set by GetListFZ; empty when no dt_aty row shares this item's KtypeID and
            /// date.
            /// </summary>
            private List<ATypeList> ATypeList_;
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }
            public string KtypeID
            {
                get { return KtypeID_; }
                set { KtypeID_ = value; }
            }
            public string KtypeName
            {
                get { return KtypeName_; }
                set { KtypeName_ = value; }
            }

            /// <summary>
            /// 账户余额
            /// </summary>
            public string TrueTotal
            {
                get { return TrueTotal_; }
                set { TrueTotal_ = value; }
            }
            /// <summary>
            /// 销售数量
            /// </summary>		
            public string SaleQty
            {
                get { return SaleQty_; }
                set { SaleQty_ = value; }
            }
            /// <summary>
            /// 销售总金额
            /// </summary>
            public string SaleTotal
            {
                get { return SaleTotal_; }
                set { SaleTotal_ = value; }
            }
            /// <summary>
            /// 进货数量
            /// </summary>
            public string BuyQty
            {
                get { return BuyQty_; }
                set { BuyQty_ = value; }
            }
            /// <summary>
            /// 进货总金额
            /// </summary>
            public string BuyTotal
            {
                get { return BuyTotal_; }
                set { BuyTotal_ = value; }
            }
            /// <summary>
            /// 销售退货数量
            /// </summary>
            public string SaleBackQty
            {
                get { return SaleBackQty_; }
                set { SaleBackQty_ = value; }
            }
            /// <summary>
            /// 销售退货额
            /// </summary>
            public string SaleBackTotal
            {
                get { return SaleBackTotal_; }
                set { SaleBackTotal_ = value; }
            }
            /// <summary>
            /// 进货退货数量
            /// </summary>
            public string BuyBackQty
            {
                get { return BuyBackQty_; }
                set { BuyBackQty_ = value; }
            }
            /// <summary>
            /// 进货退货额
            /// </summary>
            public string BuyBackTotal
            {
                get { return BuyBackTotal_; }
                set { BuyBackTotal_ = value; }
            }
            /// <summary>
            /// 6中费用编号
            /// </summary>
            public string ATypeIds
            {
                get { return ATypeIds_; }
                set { ATypeIds_ = value; }
            }
            /// <summary>
            /// 6中费用名称
            /// </summary>
            public string ATypeNames
            {
                get { return ATypeNames_; }
                set { ATypeNames_ = value; }
            }

            public double SumTotal
            {
                get { return SumTotal_; }
                set { SumTotal_ = value; }
            }
            /// <summary>
            /// 6中费用和账户集合
            /// </summary>
            public List<ATypeList> ATypeList
            {
                get { return ATypeList_; }
                set { ATypeList_ = value; }
            }
        }

        /// <summary>
        /// 6中费用和账户名称、值
        /// </summary>
        public class ATypeList
        {
            /// <summary>
            /// 上级指定的费用类别
            /// </summary>
            private string ATypeID__;
            /// <summary>
            /// Taken from dt_aty's FullName column for the matched row.
            /// </summary>
            private string ATypeName_;
            /// <summary>
            /// Parsed amount from dt_aty's Total column; a blank value becomes 0.
            /// </summary>
            private double Total_;


            /// <summary>
            /// 上级指定的费用类别
            /// </summary>		
            public string ATypeID_
            {
                get { return ATypeID__; }
                set { ATypeID__ = value; }
            }
            public string ATypeName
            {
                get { return ATypeName_; }
                set { ATypeName_ = value; }
            }
            public double Total
            {
                get { return Total_; }
                set { Total_ = value; }
            }
        }
        #endregion  日统计

    }
}
