/*
 * Turns report tables from an edition-specific data layer into lists of flat, string-valued report
 * rows, mostly one page at a time. Each method uses the edition name to pick a BasePhoneInterface
 * and fetches a whole DataTable from it. Many methods then add any columns that later reads need
 * and the source may lack, so those read back as empty text. Most methods cut one page out in
 * memory, and several also sum the quantity and amount columns over the whole table and copy the
 * totals onto every item. The two account ledgers first fill bill-type names through
 * GetBillTypeName and then carry a running balance forward from an opening amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 库存报表类接口
    /// </summary>
    public class GetStockReport : BaseInterfaceBLL
    {
        #region 出入库报表明细帐
        /// <summary>
        /// 出入库报表明细帐
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">帐套号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="ETypeID_">经办人ID</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="UserId">操作用户ID</param>
        /// <returns>List</returns>
        public List<StockDetailReport> GetStockDetailReport(string EditionName, string DbName, string SortID, string BeginDate, string EndDate, string PTypeID_, string BTypeID_, string ETypeID_, string KTypeID_, string STypeID_, string CountNub, string UserId)
        {
            // Starts empty and is returned unchanged when the requested page begins past the last
            // row, so callers get an empty list, not null, for a page beyond the data.
            List<StockDetailReport> list = new List<StockDetailReport>();
            DataTable dt = new DataTable();
            dt = null;
            // The edition name decides which data-layer implementation runs the query; every
            // method in this class resolves it the same way before fetching.
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            string isRestrict = "0";
            // The whole result for the filters and date range comes back at once, and the table is
            // treated as the full result: paging is done in memory below, not by the query.
            dt = dbfactory.GetStockDetailReport(DbName, SortID, BeginDate, EndDate, PTypeID_, BTypeID_, ETypeID_, KTypeID_, STypeID_, UserId, out isRestrict);
            // Missing columns are added as empty string columns so that the row reads below find
            // them. Their cells hold DBNull, whose ToString is an empty string, so those fields
            // come out blank instead of throwing.
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            if (!dt.Columns.Contains("BeforeData")) { dt.Columns.Add("BeforeData", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // CountNub is the 1-based page number as text. int.Parse throws on blank or
            // non-numeric input, and that fails the whole report.
            int index = int.Parse(CountNub);
            int begin, end;
            // Page 1 covers rows 0 to 17, which is 18 rows. Later pages hold 20 rows each and
            // start where the page before ended: page 2 gives begin 20*1-2 = 18 and end 20*2-2 =
            // 38, and page 3 gives 38 to 58.
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            // A page that starts past the last row returns the empty list. If begin equals the row
            // count, the result is also empty, because the loop below does not run.
            if (begin > tt)
            {
                return list;
            }
            // Clamping end makes the last page shorter instead of reading past the table: with 25
            // rows, page 2 runs from row 18 to row 24.
            if (end > tt)
            {
                end = tt;
            }



            // end is exclusive, and each pass turns one row of the page into one report item.
            for (int i = begin; i < end; i++)
            {

                string billtypeName = "";
                // Turns the raw bill-type code into the display name that the edition's lookup
                // table gives for it.
                billtypeName = DBUtility.Billtype.GetBillType(EditionName, dt.Rows[i]["billtype"].ToString().Trim());
                // When the lookup returns nothing but whitespace, the raw code is shown instead. A
                // row that has a code therefore never ends up with a blank BillType.
                if (billtypeName.Trim() == "")
                {
                    billtypeName = dt.Rows[i]["billtype"].ToString().Trim();
                }
                // BillTypeID keeps the raw code next to the display name. Columns such as
                // billtype, rqty, cqty and BillCode are not ensured above, so the data layer must
                // supply them or the DataRow indexer throws.
                list.Add(new StockDetailReport()
                {
                    BillType = billtypeName,
                    BillNumberId = dt.Rows[i]["BillNumberId"].ToString().Trim(),
                    BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                    BillTypeID = dt.Rows[i]["billtype"].ToString().Trim(),
                    BillName = dt.Rows[i]["BillName"].ToString().Trim(),
                    Rqty = dt.Rows[i]["rqty"].ToString().Trim(),
                    Cqty = dt.Rows[i]["cqty"].ToString().Trim(),
                    CostPrice = dt.Rows[i]["CostPrice"].ToString().Trim(),
                    BillCode = dt.Rows[i]["BillCode"].ToString().Trim(),
                    Comment = dt.Rows[i]["comment"].ToString().Trim(),
                    Ptypeid = dt.Rows[i]["ptypeid"].ToString().Trim(),
                    PuserCode = dt.Rows[i]["puserCode"].ToString().Trim(),
                    Pfullname = dt.Rows[i]["pfullname"].ToString().Trim(),
                    Stypeid = dt.Rows[i]["stypeid"].ToString().Trim(),
                    Susercode = dt.Rows[i]["susercode"].ToString().Trim(),
                    Sfullname = dt.Rows[i]["sfullname"].ToString().Trim(),
                    BeforeData =dt.Rows[i]["BeforeData"].ToString().Trim(),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim()
                });


            }

            // Holds at most one page: 18 items on page 1, 20 on each later page, and fewer on the
            // last page.
            return list;


        }
        #endregion 出入库报表明细帐

        #region 进销存月报表
        /// <summary>
        /// 进销存月报表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">帐套号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="UserId">操作用户ID</param>
        /// <returns>List,List含有总数量及总金额</returns>
        public List<StockReport> GetList(string EditionName, string DbName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string UserId, string CountNub, int NotZero,int classLinear)
        {
            
            // Receives one page of StockReport items, and each item also carries the grand totals
            // of the whole result.
            List<StockReport> list = new List<StockReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // j, NotZero and classLinear go straight to the data layer; this method does not
            // interpret any of them.
            dt = dbfactory.GetStockReport(DbName, SortID, KTypeID_, PTypeID_, STypeID_, j, UserId, NotZero,classLinear);
            // Adds every optional column that the mapping below reads, so the fields Unit1, Qty1,
            // AveTotal and RetailPrice come out blank when the source lacks them. The totals
            // placed on each item come from the local sums below, not from the SumQty and SumTotal
            // columns.
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("BarCode")) { dt.Columns.Add("BarCode", typeof(System.String)); }
            if (!dt.Columns.Contains("AveTotal")) { dt.Columns.Add("AveTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            if (!dt.Columns.Contains("RetailPrice")) { dt.Columns.Add("RetailPrice", typeof(System.String)); }
            if (!dt.Columns.Contains("Unit1")) { dt.Columns.Add("Unit1", typeof(System.String)); }
            if (!dt.Columns.Contains("Qty1")) { dt.Columns.Add("Qty1", typeof(System.String)); }
            if (!dt.Columns.Contains("SumQty")) { dt.Columns.Add("SumQty", typeof(System.String)); }
            if (!dt.Columns.Contains("SumTotal")) { dt.Columns.Add("SumTotal", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // Same page layout as the stock detail report: rows 0 to 17 on page 1, then 20 rows
            // per page starting at row 18.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            // A page past the end of the data gives an empty list, not null.
            if (begin > tt)
            {
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }
            // The totals run over every row of the table, not only over the current page, so each
            // page shows the same grand totals.
            double SumQty = 0, SumTotal = 0;
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                // Blank amounts are skipped. Any other text goes through double.Parse with the
                // current culture, and a non-numeric value throws and fails the whole report.
                if (!string.IsNullOrEmpty(dt.Rows[k]["Total"].ToString().Trim()))
                {
                    SumTotal += double.Parse(dt.Rows[k]["Total"].ToString().Trim());
                }


                // Quantity is totaled separately from the amount, so a row with a quantity but a
                // blank amount still adds to SumQty.
                if (!string.IsNullOrEmpty(dt.Rows[k]["Qty"].ToString().Trim()))
                {
                    SumQty += double.Parse(dt.Rows[k]["Qty"].ToString().Trim());
                }

            
            }
            // Maps only the rows of the page; begin and end have already been limited to the
            // table.
            for (int i = begin; i < end; i++)
            {

                // Sonnum goes through int.Parse, so a blank or non-numeric Sonnum on any row of
                // the page throws. UserCode comes from PTypeCode and sUnitQty from Qty1. The Sum
                // fields repeat the whole-table totals: rows with Total 10, 20 and blank give
                // SumTotal 30 on every item.
                list.Add(new StockReport()
                {
                    UserCode = dt.Rows[i]["PTypeCode"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                    Sonnum = int.Parse(dt.Rows[i]["Sonnum"].ToString().Trim()),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty =dt.Rows[i]["Qty"].ToString().Trim(),
                    Unit1 = dt.Rows[i]["Unit1"].ToString().Trim(),
                    sUnitQty = dt.Rows[i]["Qty1"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    AveTotal = dt.Rows[i]["AveTotal"].ToString().Trim(),
                    RetailPrice = dt.Rows[i]["RetailPrice"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()
  
 

                });

              



            }


            // An empty list comes back both when the table has no rows and when the page lies past
            // the end.
            return list;





        }
        #endregion 进销存月报表

        #region 获取个人应收账表
        /// <summary>
        /// 获取个人应收账表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">帐套号</param>
        /// <param name="stypeid">销售类型</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="Loginid">操作用户ID</param>
        /// <returns>List</returns>
        public List<GetStockARTotalReports> GetStockARTotalReport(string EditionName, string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            // This report has no paging: every row the data layer returns becomes one item.
            List<GetStockARTotalReports> list = new List<GetStockARTotalReports>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // None of the five columns read below are ensured, so the data layer must supply each
            // of them.
            dt = dbfactory.GetStockARTotalReport(DbName, stypeid, KTypeID_, Loginid);
            // An empty table gives an empty list. Values are copied as trimmed text without
            // parsing, so any formatting the source applied stays as it is.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(new GetStockARTotalReports()
                {
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    AccountTotal = dt.Rows[i]["AccountTotal"].ToString().Trim(),
                    ARTotal = dt.Rows[i]["ARTotal"].ToString().Trim(),
                    APTotal = dt.Rows[i]["APTotal"].ToString().Trim()
                });
            }
            return list;
        }
        #endregion 获取个人应收账款总汇表

        #region 获取个人销售汇总表
        /// <summary>
        /// 获取个人销售汇总表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">帐套号</param>
        /// <param name="stypeid">销售类型ID</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <returns>List</returns>
        public List<GetSaleTotalReports> GetSaleTotalReport(string EditionName, string DbName, string stypeid, string BeginDate, string EndDate)
        {
            // Also without paging and without local totals. Each source row becomes one summary
            // item.
            List<GetSaleTotalReports> list = new List<GetSaleTotalReports>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // BeginDate and EndDate go to the data layer as given; this method neither parses nor
            // checks them.
            dt = dbfactory.GetSaleTotalReport(DbName, stypeid, BeginDate, EndDate);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Counts, quantities, amounts and profit are copied as trimmed text, with no
                // parsing or arithmetic here.
                list.Add(new GetSaleTotalReports()
                {
                    
                    SaleProfit = dt.Rows[i]["SaleProfit"].ToString().Trim(),
                    PayTotal = dt.Rows[i]["PayTotal"].ToString().Trim(),
                    CollectionTotal = dt.Rows[i]["CollectionTotal"].ToString().Trim(),
                    SaleTotal = dt.Rows[i]["SaleTotal"].ToString().Trim(),
                    SaleQty = dt.Rows[i]["SaleQty"].ToString().Trim(),
                    SaleCount = dt.Rows[i]["SaleCount"].ToString().Trim()
                });
            }
            return list;

        }
        #endregion 获取个人销售汇总表

        #region 进销存雷达分析报表
        /// <summary>
        /// 进销存雷达分析报表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="j">显示方式</param>
        /// <param name="UserId">操作用户ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="NotZero">是否过滤全0、负记录：*0过滤，1不过滤</param>
        /// <returns>List,List含有总数量及总金额</returns>
        public List<StockReport> GetLinearList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, int j, string CountNub, string UserId, string DbName, int NotZero)
        {
            // Returns the same shape as GetList: one page of StockReport items, each carrying the
            // whole-table totals.
            List<StockReport> list = new List<StockReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // Copy gives this method its own table, so the columns added below change only the
            // copy, not the table the data layer returned. EditionName is passed to the data layer
            // here and is also used to choose it.
            dt = dbfactory.GetLinearList(EditionName, SortID, KTypeID_, PTypeID_, STypeID_, j, UserId, DbName, NotZero).Copy();
            // PStandard and PType appear twice in the checks; the second check for each finds the
            // column already there and adds nothing.
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("BarCode")) { dt.Columns.Add("BarCode", typeof(System.String)); }
            if (!dt.Columns.Contains("AveTotal")) { dt.Columns.Add("AveTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            if (!dt.Columns.Contains("RetailPrice")) { dt.Columns.Add("RetailPrice", typeof(System.String)); }
            if (!dt.Columns.Contains("Unit1")) { dt.Columns.Add("Unit1", typeof(System.String)); }
            if (!dt.Columns.Contains("Qty1")) { dt.Columns.Add("Qty1", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // Page 1 holds rows 0 to 17. Page n above 1 holds rows 20n-22 up to 20n-3: page 4, for
            // example, holds rows 58 to 77.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            // A page beyond the data returns the empty list before any totals are computed.
            if (begin > tt)
            {
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }

            // The sums again cover the whole table, so the grand totals stay the same from page to
            // page.
            double SumQty = 0, SumTotal = 0;
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                // A blank Total is skipped, and any other non-numeric text throws from
                // double.Parse.
                if (!string.IsNullOrEmpty(dt.Rows[k]["Total"].ToString().Trim()))
                {
                    SumTotal += double.Parse(dt.Rows[k]["Total"].ToString().Trim());
                }


                if (!string.IsNullOrEmpty(dt.Rows[k]["Qty"].ToString().Trim()))
                {
                    SumQty += double.Parse(dt.Rows[k]["Qty"].ToString().Trim());
                }


            }
            // Rows come out in the table's order; nothing here sorts or filters them.
            for (int i = begin; i < end; i++)
            {
                // Sonnum must parse as an integer on every row of the page. ParID_, PTypeCode,
                // PTypeName, Unit, Qty, Price and Total are not ensured above and must come from
                // the source.
                list.Add(new StockReport()
                {
                    UserCode = dt.Rows[i]["PTypeCode"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                    Sonnum = int.Parse(dt.Rows[i]["Sonnum"].ToString().Trim()),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Unit1 = dt.Rows[i]["Unit1"].ToString().Trim(),
                    sUnitQty = dt.Rows[i]["Qty1"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    AveTotal = dt.Rows[i]["AveTotal"].ToString().Trim(),
                    RetailPrice = dt.Rows[i]["RetailPrice"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()

                });       



            }






            return list;




        }
        #endregion 进销存雷达分析报表

        #region 获取库位库存报表
        /// <summary>
        /// 获取库位库存报表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">帐套号</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="LoginID">操作用户ID</param>
        /// <param name="CargoID">货位ID</param>
        /// <returns>List,List含有总数量及总金额</returns>
        public List<GetStockCargo> GetStockCargoReport(string EditionName, string DbName, string KTypeID_,  string CountNub,string LoginID,string CargoID)
        {
            // Receives one page of storage-location stock rows, each carrying the whole-table
            // quantity and amount totals.
            List<GetStockCargo> list = new List<GetStockCargo>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            dt = null;
            // Copy separates the working table from the one the data layer returned. No columns
            // are added in this method, so every column read below, Total included, must come from
            // the source.
            dt = dbfactory.GetStockCargoReport(DbName, KTypeID_, LoginID, CargoID).Copy();
            
            int tt = dt.Rows.Count;
            // Paging matches the other reports: 18 rows on page 1, then blocks of 20 starting at
            // row 18.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            // Returns the empty list when the page starts beyond the data.
            if (begin > tt)
            {
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }

           
            // SumTotal adds up the Total column even though no item has a per-row Total field;
            // only the sum reaches the caller.
            double SumQty = 0, SumTotal=0;
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                // A blank Total is skipped. A non-blank value must parse as a number under the
                // current culture, or the whole report throws.
                if (!string.IsNullOrEmpty(dt.Rows[k]["Total"].ToString().Trim()))
                {
                    SumTotal += double.Parse(dt.Rows[k]["Total"].ToString().Trim());
                }


                if (!string.IsNullOrEmpty(dt.Rows[k]["Qty"].ToString().Trim()))
                {
                    SumQty += double.Parse(dt.Rows[k]["Qty"].ToString().Trim());
                }

            
            }
            
            // Qty, Unit and UQty are copied as text; this method does no unit conversion.
            for (int i = begin; i < end; i++)
            {
                list.Add(new GetStockCargo()
                {
                    
                    CargoID = dt.Rows[i]["CargoID"].ToString().Trim(),
                    CargoName = dt.Rows[i]["CargoName"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeCode = dt.Rows[i]["PTypeCode"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    Standard = dt.Rows[i]["Standard"].ToString().Trim(),
                    Type = dt.Rows[i]["Type"].ToString().Trim(),
                    Area = dt.Rows[i]["Area"].ToString().Trim(),
                    PerMitNo = dt.Rows[i]["PerMitNo"].ToString().Trim(),
                    Vendor = dt.Rows[i]["Vendor"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    UQty = dt.Rows[i]["UQty"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()


                });
            }






            return list;





        }
        #endregion 获取库位库存报表

        #region 进销存分仓雷达分析
        /// <summary>
        /// 进销存分仓雷达分析
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">帐套号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="UserId">操作用户ID</param>
        /// <param name="CargoID">货位ID</param>
        /// <param name="NotZero">是否过滤全0、负记录：*0过滤，1不过滤</param>
        /// <returns></returns>
        public List<StockAreaReport> GetStockAreaReport(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, string CountNub, string UserId, string DbName, string CargoID, int NotZero)
        {
            // Receives one page of per-warehouse stock rows. Size, color, barcode and parent
            // fields default to empty text when the source lacks them.
            List<StockAreaReport> list = new List<StockAreaReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // One data-layer argument is fixed at "1" here. CountNub is not passed on and serves
            // only the local paging, and Copy keeps the added columns off the data layer's own
            // table.
            dt = dbfactory.GetStockAreaReport(DbName, SortID, KTypeID_, PTypeID_, STypeID_, "1", UserId, CargoID, NotZero).Copy();
            // Eleven optional columns are ensured here. The remaining columns read below are
            // PTypeID_, PTypeName, KTypeID_, KTypeName, Unit, Qty, Price and Total, and they must
            // be present in the source.
            if (!dt.Columns.Contains("AveTotal")) { dt.Columns.Add("AveTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("RetailPrice")) { dt.Columns.Add("RetailPrice", typeof(System.String)); }
            if (!dt.Columns.Contains("SizeId")) { dt.Columns.Add("SizeId", typeof(System.String)); }
            if (!dt.Columns.Contains("SizeName")) { dt.Columns.Add("SizeName", typeof(System.String)); }
            if (!dt.Columns.Contains("ColorName")) { dt.Columns.Add("ColorName", typeof(System.String)); }
            if (!dt.Columns.Contains("ColorID")) { dt.Columns.Add("ColorID", typeof(System.String)); }
            if (!dt.Columns.Contains("BarCode")) { dt.Columns.Add("BarCode", typeof(System.String)); }
            if (!dt.Columns.Contains("ParID_")) { dt.Columns.Add("ParID_", typeof(System.String)); }
            if (!dt.Columns.Contains("Sonnum")) { dt.Columns.Add("Sonnum", typeof(System.String)); }
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // The page number drives the same 18-then-20 row windows as the other list reports,
            // e.g. page 3 covers rows 38 to 57.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // An empty list comes back for a page beyond the data.
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }

           
            double SumQty = 0, SumTotal = 0;
            // The sums run only when the table has rows; with no rows, both totals stay 0. The
            // loop would not run in that case anyway, so the guard does not change the result.
            if (tt > 0)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[k]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(dt.Rows[k]["Total"].ToString().Trim());
                    }


                    if (!string.IsNullOrEmpty(dt.Rows[k]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(dt.Rows[k]["Qty"].ToString().Trim());
                    }

                
                }
            }
            
            // Sonnum stays text in StockAreaReport, so a blank Sonnum does not throw here, unlike
            // in GetList.
            for (int i = begin; i < end; i++)
            {
                // Each item copies the page row field by field as trimmed text and repeats the
                // whole-table SumQty and SumTotal.
                list.Add(new StockAreaReport()
                {
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    ColorID = dt.Rows[i]["ColorID"].ToString().Trim(),
                    ColorName = dt.Rows[i]["ColorName"].ToString().Trim(),
                    SizeId = dt.Rows[i]["SizeId"].ToString().Trim(),
                    SizeName = dt.Rows[i]["SizeName"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    BarCode = dt.Rows[i]["BarCode"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    KTypeID_ = dt.Rows[i]["KTypeID_"].ToString().Trim(),
                    KTypeName = dt.Rows[i]["KTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    AveTotal = dt.Rows[i]["AveTotal"].ToString().Trim(),
                    RetailPrice = dt.Rows[i]["RetailPrice"].ToString().Trim(),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()
                    



                    
                });

             

            }








            return list;




        }
        #endregion 进销存分仓雷达分析

        #region 销售员进销存
        /// <summary>
        /// 销售员进销存
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="LoginID">操作用户ID</param>
        /// <param name="DbName">帐套号</param>
        /// <returns></returns>
        public List<StockAreaReport> GetDelarsList(string EditionName, string SortID, string KTypeID_, string PTypeID_, string STypeID_, string CountNub,string LoginID,string DbName)
        {
            // Uses the same columns and paging as GetStockAreaReport but computes no totals, so
            // SumQty and SumTotal stay null on every item.
            List<StockAreaReport> list = new List<StockAreaReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // EditionName and LoginID go to the data layer, but CountNub does not: the full set
            // comes back and the page is cut here. Copy again keeps the added columns local.
            dt = dbfactory.GetDelarsList(EditionName, SortID, KTypeID_, PTypeID_, STypeID_, LoginID, DbName).Copy();
            // The same eleven optional columns as in the warehouse report are ensured. PTypeID_,
            // KTypeID_, KTypeName, Unit, Qty, Price, Total and PTypeName must come from the
            // source.
            if (!dt.Columns.Contains("AveTotal")) { dt.Columns.Add("AveTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("RetailPrice")) { dt.Columns.Add("RetailPrice", typeof(System.String)); }
            if (!dt.Columns.Contains("SizeId")) { dt.Columns.Add("SizeId", typeof(System.String)); }
            if (!dt.Columns.Contains("SizeName")) { dt.Columns.Add("SizeName", typeof(System.String)); }
            if (!dt.Columns.Contains("ColorName")) { dt.Columns.Add("ColorName", typeof(System.String)); }
            if (!dt.Columns.Contains("ColorID")) { dt.Columns.Add("ColorID", typeof(System.String)); }
            if (!dt.Columns.Contains("BarCode")) { dt.Columns.Add("BarCode", typeof(System.String)); }
            if (!dt.Columns.Contains("ParID_")) { dt.Columns.Add("ParID_", typeof(System.String)); }
            if (!dt.Columns.Contains("Sonnum")) { dt.Columns.Add("Sonnum", typeof(System.String)); }
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // Parsing the page number throws on non-numeric text. The windows are 0 to 17 for page
            // 1 and then 20 rows per page.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // The caller gets an empty list for a page beyond the last row.
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }


            // Copies each row of the page field by field; every value is a trimmed string.
            for (int i = begin; i < end; i++)
            {
                list.Add(new StockAreaReport()
                {
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    ColorID = dt.Rows[i]["ColorID"].ToString().Trim(),
                    ColorName = dt.Rows[i]["ColorName"].ToString().Trim(),
                    SizeId = dt.Rows[i]["SizeId"].ToString().Trim(),
                    SizeName = dt.Rows[i]["SizeName"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    BarCode = dt.Rows[i]["BarCode"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    KTypeID_ = dt.Rows[i]["KTypeID_"].ToString().Trim(),
                    KTypeName = dt.Rows[i]["KTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    AveTotal = dt.Rows[i]["AveTotal"].ToString().Trim(),
                    RetailPrice = dt.Rows[i]["RetailPrice"].ToString().Trim(),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim()



                });



            }








            return list;




        }
        #endregion 销售员进销存

        #region 进销存雷达分析报表_箱,零混合
        /// <summary>
        /// 进销存雷达分析报表_箱,零混合
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="DbName">账套号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="j">显示方式</param>
        /// <param name="CountNub">页数</param>
        /// <param name="UserId">操作用户ID</param>
        /// <param name="NotZero">是否过滤全0、负记录：*0过滤，1不过滤</param>
        /// <returns></returns>
        public List<GetXNStockReportt> GetXNStockReport(string EditionName, string DbName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, int j, string CountNub, string UserId, int NotZero)
        {
            // Receives one page of stock rows in which sUnitQty shows the quantity split into up
            // to three unit levels, for example cases, packs and single units.
            List<GetXNStockReportt> list = new List<GetXNStockReportt>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // Two data-layer arguments are fixed at "1". CountNub stays local to the paging below,
            // and j and NotZero pass straight through.
            dt = dbfactory.GetXNStockReport(DbName, SortID, STypeID_, KTypeID_, PTypeID_, j, UserId, "1", "1", NotZero);
            // Only six columns are ensured here. The ERP branch below also reads auxrate2,
            // auxrate3 and auxfullname1 to 3, so those editions must supply these columns.
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            if (!dt.Columns.Contains("Unit1")) { dt.Columns.Add("Unit1", typeof(System.String)); }
            if (!dt.Columns.Contains("Qty1")) { dt.Columns.Add("Qty1", typeof(System.String)); }
            if (!dt.Columns.Contains("Unit2")) { dt.Columns.Add("Unit2", typeof(System.String)); }
            if (!dt.Columns.Contains("Price")) { dt.Columns.Add("Price", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // The page windows match the other reports, e.g. page 2 covers rows 18 to 37 when the
            // table is long enough.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // A page past the end of the data returns the empty list.
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }

            
            // The totals use the raw Qty and Total of every row, not the mixed-unit text built
            // below.
            double SumQty = 0, SumTotal = 0;
            if (tt > 0)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[k]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(dt.Rows[k]["Total"].ToString().Trim());
                    }


                    if (!string.IsNullOrEmpty(dt.Rows[k]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(dt.Rows[k]["Qty"].ToString().Trim());
                    }

                    
                }
            }
            
            for (int i = begin; i < end; i++)
            {
                // Stays empty when no branch below sets it. That happens for an ERP-edition row
                // with no auxrate2 and a Sonnum other than 0.
                string XNQty = string.Empty;
                double qty = Convert.ToDouble(string.IsNullOrEmpty(dt.Rows[i]["Qty"].ToString()) ? "0" : dt.Rows[i]["Qty"].ToString());
                // Editions whose name contains ERP build the mixed-unit text from conversion
                // rates; all other editions show Qty1 as supplied.
                if (EditionName.Contains("ERP"))
                {
                    // Both rates present: the quantity is split into three levels, largest unit
                    // first.
                    if (!string.IsNullOrEmpty(dt.Rows[i]["auxrate2"].ToString()) && !string.IsNullOrEmpty(dt.Rows[i]["auxrate3"].ToString()))
                    {
                        double auxrate2 = Convert.ToDouble(dt.Rows[i]["auxrate2"]);
                        double auxrate3 = Convert.ToDouble(dt.Rows[i]["auxrate3"]);

                        // Worked example: qty 30, auxrate3 12 and auxrate2 4 give aux3 =
                        // floor(30/12) = 2, a remainder of 30 % 12 = 6, aux2 = floor(6/4) = 1 and
                        // aux1 = 6 % 4 = 2.
                        int aux3 = (int)Math.Floor(qty / auxrate3);
                        // The remainders use the rates cast to int, so a fractional rate is
                        // truncated there, while the division for aux3 uses the full value.
                        int aux2 = (int)Math.Floor((qty % (int)auxrate3) / auxrate2);
                        int aux1 = (int)((qty % (int)auxrate3) % (int)auxrate2);
                      
                        // Each level is its count followed by its unit name, and levels with count
                        // 0 are left out. For qty 24 with the rates above, aux2 and aux1 are both
                        // 0, so only "2" and auxfullname3 remain.
                        XNQty = (aux3 == 0 ? "" : (aux3 + dt.Rows[i]["auxfullname3"].ToString())) + (aux2 == 0 ? "" : (aux2 + dt.Rows[i]["auxfullname2"].ToString())) + (aux1 == 0 ? "" : (aux1 + dt.Rows[i]["auxfullname1"].ToString()));
                    }
                    else if (!string.IsNullOrEmpty(dt.Rows[i]["auxrate2"].ToString()) && string.IsNullOrEmpty(dt.Rows[i]["auxrate3"].ToString()))
                    {
                        // Only the second rate present: the quantity splits into two levels. For
                        // example, qty 10 with auxrate2 4 gives aux2 = floor(10/4) = 2 and aux1 =
                        // 10 % 4 = 2.
                        double auxrate2 = Convert.ToDouble(dt.Rows[i]["auxrate2"]);
                        
                        int  aux2= (int)Math.Floor(qty / auxrate2);
                        int  aux1 = (int)(qty % (int)auxrate2);
                     
                        // A quantity that divides evenly shows only the larger unit: qty 8 with
                        // rate 4 gives just 2 followed by auxfullname2.
                        XNQty = (aux2 == 0 ? "" : (aux2 + dt.Rows[i]["auxfullname2"].ToString())) + (aux1 == 0 ? "" : (aux1 + dt.Rows[i]["auxfullname1"].ToString()));
                    }
                    else if (int.Parse(dt.Rows[i]["Sonnum"].ToString().Trim()) == 0)
                    {
                        // No rates and Sonnum 0: the whole quantity followed by the base unit
                        // name, or by the third-level name when the base name is blank. Sonnum is
                        // parsed only when both rate branches fail.
                        if (string.IsNullOrEmpty(dt.Rows[i]["auxfullname1"].ToString()))
                        {
                            XNQty = qty + dt.Rows[i]["auxfullname3"].ToString();
                        }
                        else XNQty = qty +dt.Rows[i]["auxfullname1"].ToString();
                    }
                }
                else
                {
                    // Non-ERP editions take the text in Qty1. It is empty when that column had to
                    // be added above.
                    XNQty = dt.Rows[i]["Qty1"].ToString().Trim();
                }
                // sUnitQty gets the built text and Qty keeps the raw number. Sonnum must parse as
                // an integer here for every edition, so a blank Sonnum throws even outside the ERP
                // branch.
                list.Add(new GetXNStockReportt()
                {
                    UserCode = dt.Rows[i]["PTypeCode"].ToString().Trim(),
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID_"].ToString().Trim(),
                    Sonnum = int.Parse(dt.Rows[i]["Sonnum"].ToString().Trim()),
                    PStandard = dt.Rows[i]["PStandard"].ToString().Trim(),
                    PType = dt.Rows[i]["PType"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Unit1 = dt.Rows[i]["Unit1"].ToString().Trim(),
                    sUnitQty = XNQty,
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    SumQty = SumQty.ToString(),
                    SumTotal = SumTotal.ToString()
                });
            }
            return list;
        }
        #endregion 进销存雷达分析报表_箱,零混合

        #region 获取 进销存分仓报表_箱_零混合
        /// <summary>
        /// 获取 进销存分仓报表_箱_零混合
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="SortID">排序方式</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="KTypeID_">仓库ID</param>
        /// <param name="PTypeID_">商品ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="LoginID">操作用户ID</param>
        /// <param name="DbName">账套号</param>
        /// <param name="NotZero">是否过滤全0、负记录：*0过滤，1不过滤</param>
        /// <returns></returns>
        public List<GetXNStockAreaReportt> GetXNStockAreaReport(string EditionName, string SortID, string STypeID_, string KTypeID_, string PTypeID_, string CountNub, string LoginID, string DbName, int NotZero)
        {
            // Receives one page of per-warehouse rows with whole-table totals. PStandard and PType
            // are always set to empty strings.
            List<GetXNStockAreaReportt> list = new List<GetXNStockAreaReportt>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // Two data-layer arguments are fixed at "1", and LoginID and NotZero pass through.
            // There is no Copy here, so the columns added below go onto the table that the data
            // layer returned.
            dt = dbfactory.GetXNStockAreaReport(DbName, SortID, STypeID_, KTypeID_, PTypeID_, "1", "1", LoginID, NotZero);
            // The columns that the items read (PTypeID_, PTypeName, KTypeID_, KTypeName, Unit,
            // Qty, Price and Total) are not among those ensured and must come from the source.
            if (!dt.Columns.Contains("PStandard")) { dt.Columns.Add("PStandard", typeof(System.String)); }
            if (!dt.Columns.Contains("PType")) { dt.Columns.Add("PType", typeof(System.String)); }
            if (!dt.Columns.Contains("Unit1")) { dt.Columns.Add("Unit1", typeof(System.String)); }
            if (!dt.Columns.Contains("Qty1")) { dt.Columns.Add("Qty1", typeof(System.String)); }
            if (!dt.Columns.Contains("Unit2")) { dt.Columns.Add("Unit2", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // Same page windows as the rest of the class: page 1 covers rows 0 to 17, and page n
            // covers rows 20n-22 to 20n-3.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // A page beyond the data returns the empty list.
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }

           
            // The sums cover all rows and are written on each item through ToString and Trim.
            double SumQty = 0, SumTotal = 0;
            if (tt > 0)
            {
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[k]["Total"].ToString().Trim()))
                    {
                        SumTotal += double.Parse(dt.Rows[k]["Total"].ToString().Trim());
                    }


                    if (!string.IsNullOrEmpty(dt.Rows[k]["Qty"].ToString().Trim()))
                    {
                        SumQty += double.Parse(dt.Rows[k]["Qty"].ToString().Trim());
                    }

                    
                }
            }
            
            // Each page row becomes one item, and the same totals repeat on all items.
            for (int i = begin; i < end; i++)
            {
                list.Add(new GetXNStockAreaReportt()
                {
                    PTypeID_ = dt.Rows[i]["PTypeID_"].ToString().Trim(),
                    PTypeName = dt.Rows[i]["PTypeName"].ToString().Trim(),
                    KTypeID_ = dt.Rows[i]["KTypeID_"].ToString().Trim(),
                    KTypeName = dt.Rows[i]["KTypeName"].ToString().Trim(),
                    Unit = dt.Rows[i]["Unit"].ToString().Trim(),
                    Qty = dt.Rows[i]["Qty"].ToString().Trim(),
                    Price = dt.Rows[i]["Price"].ToString().Trim(),
                    Total = dt.Rows[i]["Total"].ToString().Trim(),
                    PStandard="",
                    PType="",
                    SumTotal = SumTotal.ToString().Trim(),
                    SumQty=SumQty.ToString().Trim()
                });
            }








            return list;




        }
        #endregion 获取 进销存分仓报表_箱_零混合

        #region 获取进销存箱、零混合分析表
       
        /// <summary>
        /// 获取进销存箱、零混合分析表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="ename">开始日期</param>
        /// <param name="edate">结束日期</param>
        /// <param name="CountNub">页数</param>
        /// <param name="DbName">账套号</param>
        /// <returns></returns>
        public DataTable GetXuyifang(string EditionName, string ename, string edate, string CountNub, string DbName)
        {
            // Returns the page as a DataTable instead of a list, so the row shape is whatever the
            // data layer produced.
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // ename and edate go to the data layer as given, without any parsing here.
            dt = dbfactory.GetXuyifang(ename, edate, DbName);
            int tt = dt.Rows.Count;
            // Same page windows as the list reports: rows 0 to 17 for page 1, then 20 rows per
            // page.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // Unlike the list reports, a page past the end returns null, so callers must check
                // for null before using the result.
                return null;
            }
            if (end > tt)
            {
                end = tt;
            }

            // getTable receives the clamped window. With 25 rows and page 2, that is begin 18 and
            // end 25.
            return getTable(dt, begin, end);
            
        }
        #endregion 获取进销存箱、零混合分析表

        #region 获取移出明细报表(提拔报表)
        /// <summary>
        /// 获取移出明细报表(提拔报表)
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="ename">开始日期</param>
        /// <param name="edate">结束日期</param>
        /// <param name="CountNub">页数</param>
        /// <param name="DbName">账套号</param>
        /// <returns></returns>
        public DataTable GetWeifang(string EditionName, string ename, string edate, string CountNub, string DbName)
        {
            // Follows the same flow as GetXuyifang, but the data-layer query is a different one.
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            dt = dbfactory.GetWeifang(ename, edate, DbName);
            int tt = dt.Rows.Count;
            // The page number must be numeric; the windows are the usual 18 rows first, then 20
            // per page.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // Returns null rather than an empty table when the page lies past the data.
                return null;
            }
            if (end > tt)
            {
                end = tt;
            }

            // The page window goes to getTable only after end has been clamped to the row count.
            return getTable(dt, begin, end);
        }
        #endregion 获取移出明细报表(提拔报表)

        #region 批发往来余额
        /// <summary>
        /// 批发往来余额
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="j">显示方式</param>
        /// <param name="CountNub">页数</param>
        /// <param name="UserId">操作用户ID</param>
        /// <returns></returns>
        public List<BTypeAPTotalReport> GetBTypeAPTotalReport(string EditionName, string STypeID_, string BTypeID_, int j, string CountNub, string UserId, string BNum, string DbName)
        {
            // Receives one page of business-partner balances, with four grand totals repeated on
            // each item.
            List<BTypeAPTotalReport> list = new List<BTypeAPTotalReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // CountNub and BNum are passed to the data layer, and CountNub also drives the local
            // paging below.
            dt = dbfactory.GetBTypeAPTotalReport(DbName, STypeID_, BTypeID_, j, CountNub, UserId, BNum);
            // All four amount columns are ensured because both the sums and the item mapping read
            // them.
            if (!dt.Columns.Contains("ARTotal")) { dt.Columns.Add("ARTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("APTotal")) { dt.Columns.Add("APTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("YPTotal")) { dt.Columns.Add("YPTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("YRTotal")) { dt.Columns.Add("YRTotal", typeof(System.String)); }
            int tt = dt.Rows.Count;
            // Pages follow the usual windows, e.g. page 2 spans rows 18 to 37.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // An empty list comes back for a page beyond the data.
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }

            // Four sums over all rows, each skipping blanks on its own. For example, ARTotal
            // values 5, blank and 7 give SumARTotal 12.
            double SumARTotal = 0, SumAPTotal = 0, SumYPTotal = 0, SumYRTotal = 0;
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                if (!string.IsNullOrEmpty(dt.Rows[k]["ARTotal"].ToString().Trim()))
                {
                    SumARTotal += double.Parse(dt.Rows[k]["ARTotal"].ToString().Trim());
                }


                if (!string.IsNullOrEmpty(dt.Rows[k]["APTotal"].ToString().Trim()))
                {
                    SumAPTotal += double.Parse(dt.Rows[k]["APTotal"].ToString().Trim());
                }

                if (!string.IsNullOrEmpty(dt.Rows[k]["YPTotal"].ToString().Trim()))
                {
                    SumYPTotal += double.Parse(dt.Rows[k]["YPTotal"].ToString().Trim());
                }

                if (!string.IsNullOrEmpty(dt.Rows[k]["YRTotal"].ToString().Trim()))
                {
                    SumYRTotal += double.Parse(dt.Rows[k]["YRTotal"].ToString().Trim());
                }
            }
            // Maps the page rows. The grand totals were fixed above and are the same for every
            // item.
            for (int i = begin; i < end; i++)
            {
                // ParID_ is read from a source column named ParID, and Sonnum stays text, so a
                // blank Sonnum is passed through as is.
                list.Add(new BTypeAPTotalReport()
                {
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    ARTotal = dt.Rows[i]["ARTotal"].ToString().Trim(),
                    APTotal = dt.Rows[i]["APTotal"].ToString().Trim(),
                    YPTotal = dt.Rows[i]["YPTotal"].ToString().Trim(),
                    YRTotal = dt.Rows[i]["YRTotal"].ToString().Trim(),
                    SumARTotal = SumARTotal.ToString().Trim(),
                    SumAPTotal = SumAPTotal.ToString().Trim(),
                    SumYPTotal = SumYPTotal.ToString().Trim(),
                    SumYRTotal = SumYRTotal.ToString().Trim()
                });
            }
            return list;
            
        }
        #endregion 批发往来余额

        #region 零售往来余额
        /// <summary>
        /// 零售往来余额
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="stypeid_">销售类型ID</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="j">显示方式</param>
        /// <param name="CountNub">页数</param>
        /// <param name="UserId">操作用户ID</param>
        /// <param name="DbName">账套号</param>
        /// <returns></returns>
        public List<BTypeAPTotalReport> GetBTypeAPTotalLinerReport(string EditionName, string stypeid_, string BTypeID_, int j, string CountNub, string UserId, string DbName)
        {
            // Returns the same result shape as GetBTypeAPTotalReport, for a different data-layer
            // query.
            List<BTypeAPTotalReport> list = new List<BTypeAPTotalReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // One argument is fixed at "1". CountNub is not passed on and serves only the local
            // paging, and Copy keeps the added columns off the data layer's own table.
            dt = dbfactory.GetBTypeAPTotalLinerReport(DbName, stypeid_, BTypeID_, j, UserId, "1").Copy();
            // The row count is taken before the columns are added; adding columns does not change
            // the number of rows.
            int tt = dt.Rows.Count;
            // Only YPTotal and YRTotal are ensured, so ARTotal and APTotal must come from the
            // source because the sums and the mapping read them.
            if (!dt.Columns.Contains("YPTotal")) { dt.Columns.Add("YPTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("YRTotal")) { dt.Columns.Add("YRTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("YPTotal")) { dt.Columns.Add("YPTotal", typeof(System.String)); }
            if (!dt.Columns.Contains("YRTotal")) { dt.Columns.Add("YRTotal", typeof(System.String)); }
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // A page past the end returns the empty list, before any sums are computed.
                return list;
            }
            if (end > tt)
            {
                end = tt;
            }
            // Grand totals across every row, the same on each page; blank cells are skipped and
            // non-numeric text throws.
            double SumARTotal = 0, SumAPTotal = 0, SumYPTotal = 0, SumYRTotal = 0;
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                if (!string.IsNullOrEmpty(dt.Rows[k]["ARTotal"].ToString().Trim()))
                {
                    SumARTotal += double.Parse(dt.Rows[k]["ARTotal"].ToString().Trim());
                }


                if (!string.IsNullOrEmpty(dt.Rows[k]["APTotal"].ToString().Trim()))
                {
                    SumAPTotal += double.Parse(dt.Rows[k]["APTotal"].ToString().Trim());
                }

                if (!string.IsNullOrEmpty(dt.Rows[k]["YPTotal"].ToString().Trim()))
                {
                    SumYPTotal += double.Parse(dt.Rows[k]["YPTotal"].ToString().Trim());
                }

                if (!string.IsNullOrEmpty(dt.Rows[k]["YRTotal"].ToString().Trim()))
                {
                    SumYRTotal += double.Parse(dt.Rows[k]["YRTotal"].ToString().Trim());
                }
            }
            for (int i = begin; i < end; i++)
            {
                // ParID_ again comes from the ParID column, and the four Sum fields repeat the
                // totals from above.
                list.Add(new BTypeAPTotalReport()
                {
                    BTypeID_ = dt.Rows[i]["BTypeID_"].ToString().Trim(),
                    ParID_ = dt.Rows[i]["ParID"].ToString().Trim(),
                    Sonnum = dt.Rows[i]["Sonnum"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    ARTotal = dt.Rows[i]["ARTotal"].ToString().Trim(),
                    APTotal = dt.Rows[i]["APTotal"].ToString().Trim(),
                    YPTotal = dt.Rows[i]["YPTotal"].ToString().Trim(),
                    YRTotal = dt.Rows[i]["YRTotal"].ToString().Trim(),
                    SumARTotal = SumARTotal.ToString().Trim(),
                    SumAPTotal = SumAPTotal.ToString().Trim(),
                    SumYPTotal = SumYPTotal.ToString().Trim(),
                    SumYRTotal = SumYRTotal.ToString().Trim()
                });
            }







            return list;
        }
        #endregion 零售往来余额

        #region 应收往来余额明细
        /// <summary>
        /// 应收往来余额明细
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="CountNub">页数</param>
        /// <returns>List</returns>
        public List<BTypeDetailReport> GetReceivableList(string EditionName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, string CountNub,string DbName)
        {
            // Returns one page of receivable ledger lines, or null when the page lies past the
            // data.
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            List<BTypeDetailReport> list = new List<BTypeDetailReport>();
            // DbName comes first here even though it is the last parameter of this method.
            dt = dbfactory.GetReceivableList(DbName,STypeID_, BeginDate, EndDate, BTypeID_);
            // The added columns are typed Decimal, but every read below goes through ToString, so
            // a missing column still reads as empty text.
            if (!dt.Columns.Contains("nystotal")) { dt.Columns.Add("nystotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("addtotal")) { dt.Columns.Add("addtotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rate")) { dt.Columns.Add("rate", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("RedWord")) { dt.Columns.Add("RedWord", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("cfullname")) { dt.Columns.Add("cfullname", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rectotal")) { dt.Columns.Add("rectotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BeforeData")) { dt.Columns.Add("BeforeData", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BilllTypeName")) { dt.Columns.Add("BilllTypeName", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BillType")) { dt.Columns.Add("BillType", typeof(System.Decimal));}
            int tt = dt.Rows.Count;
            // The page number must be numeric. Page 1 covers rows 0 to 17 and page 2 covers rows
            // 18 to 37.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // Returns null here rather than the empty list that the stock reports return.
                return null;
            }
            if (end > tt)
            {
                end = tt;
            }


            // naddtotal, UserCode, FullName, BillName, Comment and BtypeId are not ensured above
            // and must be supplied by the source.
            for (int i = begin; i < end; i++)
            {
                
                // BillType is the edition's display name for the code, with no fallback to the raw
                // code as in the stock detail report, so an unknown code gives whatever the lookup
                // returns.
                list.Add(new BTypeDetailReport()
               {
                   BillNumberId = dt.Rows[i]["BillNumberId"].ToString().Trim(),
                   BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                   UserCode = dt.Rows[i]["UserCode"].ToString().Trim(),
                   FullName = dt.Rows[i]["FullName"].ToString().Trim(),
                   BillCode = dt.Rows[i]["BillCode"].ToString().Trim(),
                   BillType =DBUtility.Billtype.GetBillType(EditionName,dt.Rows[i]["BillType"].ToString().Trim()),
                   BillName = dt.Rows[i]["BillName"].ToString().Trim(),
                   Comment = dt.Rows[i]["Comment"].ToString().Trim(),
                   BtypeId = dt.Rows[i]["BtypeId"].ToString().Trim(),
                   Addtotal = dt.Rows[i]["addtotal"].ToString().Trim(),
                   Naddtotal = dt.Rows[i]["naddtotal"].ToString().Trim(),
                   Rectotal = dt.Rows[i]["rectotal"].ToString().Trim(),
                   Nystotal = dt.Rows[i]["nystotal"].ToString().Trim(),
                   Rate = dt.Rows[i]["rate"].ToString().Trim(),
                   RedWord = dt.Rows[i]["RedWord"].ToString().Trim(),
                   Cfullname = dt.Rows[i]["cfullname"].ToString().Trim(),
                   BeforeData = dt.Rows[i]["BeforeData"].ToString().Trim()
               });
            }
            
            return list;
        }
        #endregion 应收往来余额明细

        #region 应付往来余额明细
        /// <summary>
        /// 应付往来余额明细
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="CountNub">页数</param>
        /// <param name="DbName">账套号</param>
        /// <returns></returns>
        public List<BTypeDetailReport> GetPayableListReport(string EditionName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, string CountNub,string DbName)
        {
            // The payable counterpart of GetReceivableList, with the same paging and the same null
            // result past the end.
            List<BTypeDetailReport> list = new List<BTypeDetailReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            // DbName goes first to the data layer, followed by the filters in the order they were
            // received.
            dt = dbfactory.GetPayableList(DbName, STypeID_, BeginDate, EndDate, BTypeID_);
            // nystotal is added as a string column and the others as Decimal; all of them are read
            // back as text.
            if (!dt.Columns.Contains("nystotal")) { dt.Columns.Add("nystotal", typeof(System.String)); }
            if (!dt.Columns.Contains("addtotal")) { dt.Columns.Add("addtotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rate")) { dt.Columns.Add("rate", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("RedWord")) { dt.Columns.Add("RedWord", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("cfullname")) { dt.Columns.Add("cfullname", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BilllTypeName")) { dt.Columns.Add("BilllTypeName", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BillType")) { dt.Columns.Add("BillType", typeof(System.Decimal)); }
            int tt = dt.Rows.Count;
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // Returns null for a page beyond the data.
                return null;
            }
            if (end > tt)
            {
                end = tt;
            }


            for (int i = begin; i < end; i++)
            {
                // Rate, RedWord and Cfullname are not copied into these items, so they stay null.
                // rectotal and BeforeData are read but not ensured above, so they must come from
                // the source.
                list.Add(new BTypeDetailReport()
                {
                    BillNumberId = dt.Rows[i]["BillNumberId"].ToString().Trim(),
                    BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                    UserCode = dt.Rows[i]["UserCode"].ToString().Trim(),
                    FullName = dt.Rows[i]["FullName"].ToString().Trim(),
                    BillCode = dt.Rows[i]["BillCode"].ToString().Trim(),
                    BillType = DBUtility.Billtype.GetBillType(EditionName, dt.Rows[i]["BillType"].ToString().Trim()),
                    BillName = dt.Rows[i]["BillName"].ToString().Trim(),
                    Comment = dt.Rows[i]["Comment"].ToString().Trim(),
                    BtypeId = dt.Rows[i]["BtypeId"].ToString().Trim(),
                    Addtotal = dt.Rows[i]["addtotal"].ToString().Trim(),
                    Naddtotal = dt.Rows[i]["naddtotal"].ToString().Trim(),
                    Rectotal = dt.Rows[i]["rectotal"].ToString().Trim(),
                    Nystotal = dt.Rows[i]["nystotal"].ToString().Trim(),
                    BeforeData = dt.Rows[i]["BeforeData"].ToString().Trim()
                });
            }

            return list;
        }
        #endregion 应付往来余额明细

        #region 应收往来余额 明细(账务)
        /// <summary>
        /// 应收往来余额 明细(账务)
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="CountNub">页数</param>
        /// <returns></returns>
        public List<BTypeDetailReport> GetReceivableListfz(string EditionName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, string CountNub, string DbName)
        {
            // Builds a ledger from account entries: bill-type names are attached first, and then a
            // running balance is carried forward from an opening amount.
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            List<BTypeDetailReport> list = new List<BTypeDetailReport>();
            // Receives the opening amount from the data layer through the out parameter; only its
            // first cell is read.
            DataTable qcje = new DataTable();
            // GetBillTypeName adds the BillTypeName column before the checks below, so the later
            // BillTypeName check finds it already present.
            dt = GetBillTypeName(EditionName, dbfactory.GetReceivableListfz(DbName, STypeID_, BeginDate, EndDate, BTypeID_,out qcje));
            // These checks add only optional columns. The loop reads increase, reduce, vchtype,
            // vchcode, date, number and Comment, which must come from the source.
            if (!dt.Columns.Contains("nystotal")) { dt.Columns.Add("nystotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("addtotal")) { dt.Columns.Add("addtotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rate")) { dt.Columns.Add("rate", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("RedWord")) { dt.Columns.Add("RedWord", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("cfullname")) { dt.Columns.Add("cfullname", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rectotal")) { dt.Columns.Add("rectotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BeforeData")) { dt.Columns.Add("BeforeData", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BillTypeName")) { dt.Columns.Add("BillTypeName", typeof(System.Decimal)); }
            int tt = dt.Rows.Count;
            // Same page windows as elsewhere, but the loop below still walks the rows before the
            // page so that it can carry the balance.
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // Returns null for a page past the end, before the opening balance is read.
                return null;
            }
            if (end > tt)
            {
                end = tt;
            }
            // The opening balance stays 0 when the data layer returns no opening row.
            double BeforeData = 0;
            if (qcje.Rows.Count > 0)
            {
                // Takes the first cell of the first row, counts a blank as 0, and flips the sign:
                // a stored -10 becomes an opening balance of 10.
                BeforeData = -double.Parse(qcje.Rows[0][0].ToString().Trim()=="" ? "0" : qcje.Rows[0][0].ToString().Trim());
            }
            // The running balance starts at the opening balance and runs through the rows of
            // the earlier pages too, so every page continues where the one before ended. For
            // example, opening 10 and two rows with increase 100/reduce 30 and increase
            // 0/reduce 20 give 80 and then 60.
            double nystotal = BeforeData;
              
            // The loop starts at row 0 even for later pages, and end limits it. Page 2 with enough
            // rows walks rows 0 to 37 but outputs only rows 18 to 37.
            for (int i = 0; i < end; i++)
            {
                
                
                // A blank increase or reduce counts as 0. Any other non-numeric text throws from
                // double.Parse.
                double naddtotal =double.Parse(dt.Rows[i]["increase"].ToString().Trim()=="" ? "0":dt.Rows[i]["increase"].ToString().Trim());
                double Rectotal = double.Parse(dt.Rows[i]["reduce"].ToString().Trim() == "" ? "0" : dt.Rows[i]["reduce"].ToString().Trim());
               
                
                // A receivable balance rises with increase and falls with reduce.
                nystotal = nystotal + naddtotal - Rectotal;
                // Rows before the page only carry the balance forward.
                if (i < begin) continue;
                // The raw vchtype is looked up here without trimming; BillName comes from the name
                // that GetBillTypeName stored.
                string billtypeName = DBUtility.Billtype.GetBillType(EditionName, dt.Rows[i]["vchtype"].ToString());
                
                // Naddtotal and Rectotal hold the parsed amounts, so a blank source shows as 0.
                // BeforeData repeats the opening balance on every line.
                list.Add(new BTypeDetailReport()
                {
                    BillNumberId = dt.Rows[i]["vchcode"].ToString().Trim(),
                    BillDate = dt.Rows[i]["date"].ToString().Trim(),
                    BillCode = dt.Rows[i]["number"].ToString().Trim(),
                    Comment = dt.Rows[i]["Comment"].ToString().Trim(),
                    Naddtotal = naddtotal.ToString(),
                    BillName = dt.Rows[i]["BillTypeName"].ToString().Trim(),
                    BillType = billtypeName,
                    Rectotal = Rectotal.ToString(),
                    Nystotal = nystotal.ToString(),
                    BeforeData = BeforeData.ToString()

                });
            }

            return list;
        }
        #endregion 应收往来余额 明细(账务)

        #region 1.0账款明细表
        /// <summary>
        /// 1.0账款明细表
        /// </summary>
        /// <param name="EditionName">版本号</param>
        /// <param name="STypeID_">销售类型ID</param>
        /// <param name="BeginDate">开始时间</param>
        /// <param name="EndDate">结束时间</param>
        /// <param name="BTypeID_">往来单位ID</param>
        /// <param name="CountNub">页数</param>
        /// <returns></returns>
        public List<BTypeDetailReport> GetPayableListfz(string EditionName, string STypeID_, string BeginDate, string EndDate, string BTypeID_, string CountNub,string DbName)
        {
            // The payable counterpart of GetReceivableListfz, with the balance moving the opposite
            // way.
            List<BTypeDetailReport> list = new List<BTypeDetailReport>();
            DBUtility.PhoneInterface.BasePhoneInterface dbfactory = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = new DataTable();
            DataTable qcje = new DataTable();
            // The out table carries the opening amount, as in the receivable ledger, and
            // GetBillTypeName attaches the bill-type names first.
            dt = GetBillTypeName(EditionName, dbfactory.GetPayableListfz(DbName, STypeID_, BeginDate, EndDate, BTypeID_,out qcje));
             // These checks add only columns that are missing. increase, reduce, vchtype, vchcode,
             // date, number and Comment must come from the source.
             if (!dt.Columns.Contains("nystotal")) { dt.Columns.Add("nystotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("addtotal")) { dt.Columns.Add("addtotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rate")) { dt.Columns.Add("rate", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("RedWord")) { dt.Columns.Add("RedWord", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("cfullname")) { dt.Columns.Add("cfullname", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("rectotal")) { dt.Columns.Add("rectotal", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BeforeData")) { dt.Columns.Add("BeforeData", typeof(System.Decimal)); }
            if (!dt.Columns.Contains("BillTypeName")) { dt.Columns.Add("BillTypeName", typeof(System.Decimal)); }
            int tt = dt.Rows.Count;
            int index = int.Parse(CountNub);
            int begin, end;
            if (index == 1)
            {
                begin = 0;
                end = 18;
            }
            else
            {
                begin = 20 * (index - 1) - 1 - 1;
                end = 20 * index - 1 - 1;
            }
            if (begin > tt)
            {
                // Returns null for a page beyond the data.
                return null;
            }
            if (end > tt)
            {
                end = tt;
            }
            double BeforeData = 0;
            if (qcje.Rows.Count > 0)
            {
                // The same sign flip of the first opening cell, with a blank counted as 0.
                BeforeData = -double.Parse(qcje.Rows[0][0].ToString().Trim() == "" ? "0" : qcje.Rows[0][0].ToString().Trim());
            }
            // As in the receivable ledger, the balance starts at the opening balance and runs
            // through the rows of the earlier pages.
            double nystotal = BeforeData;
            // Walks from row 0 to end, so a later page starts from the balance carried through the
            // earlier rows.
            for (int i = 0; i < end; i++)
            {
                double naddtotal = double.Parse(dt.Rows[i]["increase"].ToString().Trim() == "" ? "0" : dt.Rows[i]["increase"].ToString().Trim());
                double Rectotal = double.Parse(dt.Rows[i]["reduce"].ToString().Trim() == "" ? "0" : dt.Rows[i]["reduce"].ToString().Trim());

                // Here increase lowers the balance and reduce raises it: an opening balance of 10
                // with increase 100 and reduce 30 gives 10 - 100 + 30 = -60.
                nystotal = nystotal - naddtotal + Rectotal;
                if (i < begin) continue;

                string billtypeName = DBUtility.Billtype.GetBillType(EditionName, dt.Rows[i]["vchtype"].ToString());
                // The item swaps the two amounts: Naddtotal shows the reduce value and Rectotal
                // the increase value, so the row above shows 30 and 100.
                list.Add(new BTypeDetailReport()
                {
                    BillNumberId = dt.Rows[i]["vchcode"].ToString().Trim(),
                    BillDate = dt.Rows[i]["date"].ToString().Trim(),
                    BillCode = dt.Rows[i]["number"].ToString().Trim(),
                    Comment = dt.Rows[i]["Comment"].ToString().Trim(),
                    Naddtotal = Rectotal.ToString(),
                    BillName = dt.Rows[i]["BillTypeName"].ToString().Trim(),
                    BillType = billtypeName,
                    Rectotal = naddtotal.ToString(),
                    Nystotal = nystotal.ToString(),
                    BeforeData = BeforeData.ToString()
                });
            }

            return list;
        }
        #endregion 1.0账款明细表

        #region GetBillTypeName(EditionName,dt)
        /// <summary>
        /// Adds a BillTypeName text column and fills it from each row's vchtype, but only for a
        /// fixed set of edition names. The table must already hold vchtype and must not hold
        /// BillTypeName, because Columns.Add throws on a duplicate name. For other editions and for
        /// codes not listed, the cell stays DBNull and reads back as empty text. The table is
        /// changed in place and then returned.
        /// </summary>
        public DataTable GetBillTypeName(string EditionName, DataTable dt)
        {
            dt.Columns.Add("BillTypeName", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // All listed editions share one branch. An edition that is not listed matches no
                // case and leaves the row unchanged.
                switch (EditionName)
                {
                    case "FZSIIV54":
                    case "FZPJ55":
                    case "FZSIIV30":
                    case "FZSIIV80":
                    case "FZPJ58":

                    case "FZBANV58":
                    case "FZBANV30":
                    case "FZBANV55":

                    case "FZNetII64":
                    case "FZNetII66":
                    case "FZNetII81":
                    case "FZNetII90":
                    case "FZNetII92":
                    case "FZNetII93":
                    case "FZNetII95":
                    case "FZNetII96":
                    case "FZNetII97":
                    case "FZSIIV87":
                    case "FZSIIV88":
                        // Codes are compared as exact strings, so a code with spaces around it
                        // matches no entry and its name stays empty.
                        if (dr["vchtype"].ToString() == "34")
                        {
                            dr["BillTypeName"] = "采购入库单";
                        }
                        else if (dr["vchtype"].ToString() == "6")
                        {
                            dr["BillTypeName"] = "采购退货单";
                        }
                        else if (dr["vchtype"].ToString() == "11")
                        {
                            dr["BillTypeName"] = "销售出库单";
                        }
                        else if (dr["vchtype"].ToString() == "45")
                        {
                            dr["BillTypeName"] = "销售退货单";
                        }
                        else if (dr["vchtype"].ToString() == "7")
                        {
                            dr["BillTypeName"] = "采购订单";
                        }
                        else if (dr["vchtype"].ToString() == "8")
                        {
                            dr["BillTypeName"] = "销售订单";
                        }
                        else if (dr["vchtype"].ToString() == "17")
                        {
                            dr["BillTypeName"] = "同价调拨单";
                        }
                        else if (dr["vchtype"].ToString() == "4")
                        {
                            dr["BillTypeName"] = "收款单";
                        }
                        else if (dr["vchtype"].ToString() == "35")
                        {
                            dr["BillTypeName"] = "现金费用单";
                        }
                        else if (dr["vchtype"].ToString() == "36")
                        {
                            dr["BillTypeName"] = "一般费用单";
                        }
                        else if (dr["vchtype"].ToString() == "24")
                        {
                            dr["BillTypeName"] = "销售换货单";
                        }
                        break;

                }
            }
            return dt;
        }
        #endregion GetBillTypeName

        #region 报表实体
        /// <summary>
        /// One business-partner balance row. The Sum fields hold totals over the whole result and
        /// are the same on every row of a response.
        /// </summary>
        public class BTypeAPTotalReport
        {
            public string BTypeID_ { get; set; }
            /// <summary>
            /// Filled from the source column named ParID.
            /// </summary>
            public string ParID_ { get; set; }
            /// <summary>
            /// Kept as text, so the value passes through without parsing.
            /// </summary>
            public string Sonnum { get; set; }
            public string BTypeName { get; set; }
            public string ARTotal { get; set; }
            public string APTotal { get; set; }
            public string YPTotal { get; set; }
            public string YRTotal { get; set; }
            /// <summary>
            /// Whole-result total of ARTotal, computed locally with blank cells skipped.
            /// </summary>
            public string SumARTotal { get; set; }
            public string SumAPTotal { get; set; }
            public string SumYPTotal { get; set; }
            public string SumYRTotal { get; set; }
        }

        /// <summary>
        /// One ledger line. In the account-based ledgers, Nystotal is the running balance from the
        /// opening balance through this line, and BeforeData is the sign-flipped opening balance.
        /// </summary>
        public class BTypeDetailReport
        {
            /// <summary>
            /// Holds BillNumberId in the plain ledgers and vchcode in the account ledgers.
            /// </summary>
            public string BillNumberId { get; set; }
            public string BillDate { get; set; }
            public string STypeID { get; set; }
            public string UserCode { get; set; }
            public string FullName { get; set; }
            /// <summary>
            /// Holds BillCode in the plain ledgers and the number column in the account ledgers.
            /// </summary>
            public string BillCode { get; set; }
            /// <summary>
            /// The display name that the edition lookup gives for the bill-type code.
            /// </summary>
            public string BillType { get; set; }
            /// <summary>
            /// The BillName column in the plain ledgers; in the account ledgers, the name that
            /// GetBillTypeName filled in.
            /// </summary>
            public string BillName { get; set; }
            public string Comment { get; set; }
            public string BtypeId { get; set; }
            public string Addtotal { get; set; }
            /// <summary>
            /// In the payable account ledger this holds the reduce amount, not the increase.
            /// </summary>
            public string Naddtotal { get; set; }
            /// <summary>
            /// In the payable account ledger this holds the increase amount.
            /// </summary>
            public string Rectotal { get; set; }
            public string Nystotal { get; set; }
            public string BeforeData { get; set; }
            public string Rate { get; set; }
            public string RedWord { get; set; }
            public string Cfullname { get; set; }
            public string YPTotal { get; set; }
            public string YRTotal { get; set; }
        }

        /// <summary>
        /// Summary row of the report without paging; every value is text as supplied.
        /// </summary>
        public class GetStockARTotalReports
        {
            public string Qty { get; set; }
            public string Total { get; set; }
            public string AccountTotal { get; set; }
            public string ARTotal { get; set; }
            public string APTotal { get; set; }
        }

        /// <summary>
        /// Sales summary row, one for each source row, copied without parsing.
        /// </summary>
        public class GetSaleTotalReports
        {
            public string SaleCount { get; set; }
            public string SaleQty { get; set; }
            public string SaleTotal { get; set; }
            public string CollectionTotal { get; set; }
            public string PayTotal { get; set; }
            public string SaleProfit { get; set; }
        }

        /// <summary>
        /// Shared by GetStockAreaReport and GetDelarsList; only GetStockAreaReport fills SumQty and
        /// SumTotal.
        /// </summary>
        public class StockAreaReport
        {
            public string PTypeID_ { get; set; }
            public string PTypeName { get; set; }
            public string KTypeID_ { get; set; }
            public string KTypeName { get; set; }
            public string Unit { get; set; }
            public string Qty { get; set; }
            public string Price { get; set; }
            public string Total { get; set; }
            public string PStandard { get; set; }
            public string PType { get; set; }
            public string ParID_ { get; set; }
            /// <summary>
            /// Text here, unlike in StockReport, so blank values pass through without throwing.
            /// </summary>
            public string Sonnum { get; set; }
            public string BarCode { get; set; }
            public string ColorID { get; set; }
            public string ColorName { get; set; }
            public string SizeId { get; set; }
            public string SizeName { get; set; }
            public string AveTotal { get; set; }
            public string RetailPrice { get; set; }
            public string SumQty { get; set; }
            public string SumTotal { get; set; }
        }

        /// <summary>
        /// Row of GetList and GetLinearList, with whole-table totals repeated on each item.
        /// </summary>
        public class StockReport
        {
            public string UserCode { get; set; }
            public string PTypeID_ { get; set; }
            public string ParID_ { get; set; }
            /// <summary>
            /// Filled through int.Parse, so the source must give an integer for every row on the
            /// page.
            /// </summary>
            public int Sonnum { get; set; }
            public string PStandard { get; set; }
            public string PType { get; set; }
            public string PTypeName { get; set; }
            public string BarCode { get; set; }
            public string Unit { get; set; }
            public string Qty { get; set; }
            public string Unit1 { get; set; }
            /// <summary>
            /// Filled from the Qty1 column.
            /// </summary>
            public string sUnitQty { get; set; }
            public string Price { get; set; }
            public string AveTotal { get; set; }
            public string RetailPrice { get; set; }
            public string Total { get; set; }
            public string SumQty { get; set; }
            public string SumTotal { get; set; }
        }

        /// <summary>
        /// Row of GetStockDetailReport; BillType holds the display name and BillTypeID the raw
        /// code.
        /// </summary>
        public class StockDetailReport
        {
            public string BillNumberId { get; set; }
            public string BillDate { get; set; }
            public string BillTypeID { get; set; }
            public string BillType { get; set; }
            public string BillName { get; set; }
            public string Rqty { get; set; }
            public string Cqty { get; set; }
            public string CostPrice { get; set; }
            public string BillCode { get; set; }
            public string Comment { get; set; }
            public string Ptypeid { get; set; }
            public string PuserCode { get; set; }
            public string Pfullname { get; set; }
            public string Stypeid { get; set; }
            public string Susercode { get; set; }
            public string PStandard { get; set; }
            public string PType { get; set; }
            public string Sfullname { get; set; }
            /// <summary>
            /// Read from the BeforeData column, which is added empty when the source lacks it.
            /// </summary>
            public string BeforeData { get; set; }
        }

        /// <summary>
        /// Row of GetStockCargoReport. SumTotal totals a Total column that has no per-row field
        /// here.
        /// </summary>
        public class GetStockCargo
        {
            public string CargoID { get; set; }
            public string CargoName { get; set; }
            public string PTypeID_ { get; set; }
            public string PTypeCode { get; set; }
            public string PTypeName { get; set; }
            public string Standard { get; set; }
            public string Type { get; set; }
            public string Area { get; set; }
            public string PerMitNo { get; set; }
            public string Vendor { get; set; }
            public string Qty { get; set; }
            public string Unit { get; set; }
            public string UQty { get; set; }
            public string SumQty { get; set; }
            public string SumTotal { get; set; }
        }

        /// <summary>
        /// Row of GetXNStockReport; sUnitQty holds the mixed-unit text built from the conversion
        /// rates or taken from Qty1.
        /// </summary>
        public class GetXNStockReportt
        {
            public string UserCode { get; set; }
            public string PTypeID_ { get; set; }
            public string ParID_ { get; set; }
            /// <summary>
            /// Parsed with int.Parse for every edition, so the source must give an integer.
            /// </summary>
            public int Sonnum { get; set; }
            public string PStandard { get; set; }
            public string PType { get; set; }
            public string PTypeName { get; set; }
            public string Unit { get; set; }
            public string Qty { get; set; }
            public string Unit1 { get; set; }
            public string sUnitQty { get; set; }
            public string Price { get; set; }
            public string Total { get; set; }
            public string SumQty { get; set; }
            public string SumTotal { get; set; }
        }

        /// <summary>
        /// Row of GetXNStockAreaReport; PStandard and PType are set to empty strings there.
        /// </summary>
        public class GetXNStockAreaReportt
        {
            public string PTypeID_ { get; set; }
            public string PTypeName { get; set; }
            public string KTypeID_ { get; set; }
            public string KTypeName { get; set; }
            public string Unit { get; set; }
            public string PStandard { get; set; }
            public string PType { get; set; }
            public string Qty { get; set; }
            public string Price { get; set; }
            public string Total { get; set; }
            public string SumQty { get; set; }
            public string SumTotal { get; set; }
        }
        #endregion 报表实体
    }
}
