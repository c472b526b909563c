/*
 * Fetches a filtered bill listing for a report, labels each row's numeric bill type with an
 * English name, and returns one page of it as `BusinessInReport` objects. `GetList` and
 * `DealersGetList` follow the same path. Each picks a query object from `EditionName` and turns
 * the `BillType` argument into an id. It runs an edition-specific query and passes the resulting
 * `DataTable` through a bill-type labeling step. It then adds any missing columns as blank ones
 * and copies one page of rows into plain string objects. `GetList` labels through
 * `DBUtility.Billtype.GetBillTypeName`, while `DealersGetList` labels a copy of its table through
 * the local `GetBillTypeName` and maps fewer columns. Paging is done in memory after the full
 * query: page 1 holds 18 rows and every later page holds 20.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

using DBUtility;

namespace BLL.Interface
{
    /// <summary>
    /// Has no fields, so no state carries between calls. Each call builds its own table and list,
    /// and the result depends only on the arguments and what the `DBUtility` helpers return.
    /// </summary>
    public class GetBusinessInReport
    {
        /// <summary>
        /// Returns one page of labeled bill rows for the given filters. Most arguments go straight
        /// through to the edition's query. `EditionName` picks both the query object and the
        /// bill-type labeling rules. `BillType` is first resolved to an id. `CountNub` is a 1-based
        /// page number that is used only here for paging and is never sent to the query.
        /// </summary>
        public List<BusinessInReport> GetList(string EditionName, string SortID, string STypeID_, string IsBusiness, string BTypeID_, string ETypeID_, string ETypeID2_, string KTypeID_, string DTypeID_, string BillCode, string BillType, string Comment, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string ZT, string DJTQ, string CountNub, string UserID, string PTypeID_, string DbName, string DispatchState)
        {
            // Both the query object chosen here and the bill-type id lookup below are keyed on the
            // same `EditionName`, so the id sent to the query follows that edition's numbering.
            var phoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The method only ever returns this list, so callers get an empty list rather than
            // null when nothing falls on the requested page.
            List<BusinessInReport> busoutlist = new List<BusinessInReport>();
            DataTable dt1 = new DataTable();
            dt1 = null;

            // `BillType` may arrive as a name that this edition's lookup can translate into an id.
            // When the lookup gives back blank or whitespace, the caller's `BillType` text is sent
            // to the query unchanged, so an id the caller already supplied still works.
            string billstypeid = DBUtility.Billtype.GetBillTypeid(BillType, EditionName);
            if (billstypeid.Trim() == "")
            {
                billstypeid = BillType;
            }
            // Runs the edition's query with `DbName` first and the resolved bill type id in place
            // of `BillType`. The table it returns goes through the `DBUtility` labeling helper,
            // and `dt1` is whatever that helper returns. `DealersGetList` instead labels a copy of
            // its table with the local method of the same name.
            dt1 = DBUtility.Billtype.GetBillTypeName(EditionName, phoneInterface.GetBusinessInReport(DbName, SortID, STypeID_, IsBusiness, BTypeID_, ETypeID_, ETypeID2_, KTypeID_, DTypeID_, BillCode, billstypeid, Comment, BeginDate, EndDate, JHBeginDate, JHEndDate, ZT, DJTQ, UserID, PTypeID_, DispatchState));
            // Each `Contains`/`Add` pair below makes sure a column read by the row mapping exists
            // even when the query does not return it. An added column holds `DBNull` in every row,
            // and `DBNull.ToString()` is an empty string, so such fields come out as "". Columns
            // read below without such a guard must come from the query or the labeling step, or
            // the row indexer throws `ArgumentException`: `BillNumberID`, `BillCode`,
            // `BillTypeID`, `BillType`, `BillDate`, `BTypeCode`, `BTypeName`, `ETypeCode`,
            // `ETypeName`, `KTypeCode`, `KTypeName`, `UserName`, `Comment`, `Total` and
            // `BillTypeName`.
            if (!dt1.Columns.Contains("FullName"))
            {
                dt1.Columns.Add("FullName", typeof(string));
            }
            if (!dt1.Columns.Contains("UserCode"))
            {
                dt1.Columns.Add("UserCode", typeof(string));
            }
            if (!(dt1.Columns.Contains("atyeptotal")))
            {
                dt1.Columns.Add("atyeptotal", typeof(string));
            }
            if (!(dt1.Columns.Contains("STypeCode")))
            {
                dt1.Columns.Add("STypeCode", typeof(string));
            }
            if (!(dt1.Columns.Contains("STypeName")))
            {
                dt1.Columns.Add("STypeName", typeof(string));
            }
            if (!(dt1.Columns.Contains("ToDate")))
            {
                dt1.Columns.Add("ToDate", typeof(string));
            }
            if (!(dt1.Columns.Contains("AtypeId")))
            {
                dt1.Columns.Add("AtypeId", typeof(string));
            }
            if (!(dt1.Columns.Contains("IsOver")))
            {
                dt1.Columns.Add("IsOver", typeof(string));
            }
            if (!(dt1.Columns.Contains("DTypeCode")))
            {
                dt1.Columns.Add("DTypeCode", typeof(string));
            }
            if (!(dt1.Columns.Contains("DTypeName")))
            {
                dt1.Columns.Add("DTypeName", typeof(string));
            }
            if (!(dt1.Columns.Contains("Summary")))
            {
                dt1.Columns.Add("Summary", typeof(string));
            }
            if (!(dt1.Columns.Contains("btypeid")))
            {
                dt1.Columns.Add("btypeid", typeof(string));
            }
            if (!(dt1.Columns.Contains("PStandard")))
            {
                dt1.Columns.Add("PStandard", typeof(string));
            }
            if (!(dt1.Columns.Contains("PType")))
            {
                dt1.Columns.Add("PType", typeof(string));
            }
            if (!(dt1.Columns.Contains("Ifaudit")))
            {
                dt1.Columns.Add("Ifaudit", typeof(string));
            }
            if (!(dt1.Columns.Contains("PassTotal")))
            {
                dt1.Columns.Add("PassTotal", typeof(string));
            }
            // `DataTable` column names are matched without regard to case when only one column
            // fits. When the `btypeid` column was added just above (or came from the query), this
            // check already finds it, so `BTypeID` and `BTypeID_` are both read from that one
            // column. Only a table holding both spellings keeps them apart.
            if (!(dt1.Columns.Contains("BTypeID")))
            {
                dt1.Columns.Add("BTypeID", typeof(string));
            }
            if (!(dt1.Columns.Contains("Address")))
            {
                dt1.Columns.Add("Address", typeof(string));
            }
            if (!(dt1.Columns.Contains("Longitude")))
            {
                dt1.Columns.Add("Longitude", typeof(string));
            }
            if (!(dt1.Columns.Contains("Latitude")))
            {
                dt1.Columns.Add("Latitude", typeof(string));
            }
            if (!(dt1.Columns.Contains("Person")))
            {
                dt1.Columns.Add("Person", typeof(string));
            }
            if (!(dt1.Columns.Contains("Mobile")))
            {
                dt1.Columns.Add("Mobile", typeof(string));
            }
            // Counts every row the query returned. Paging below only slices this in-memory table,
            // so the whole result is always fetched and labeled, whatever page is asked for.
            int dtcount = dt1.Rows.Count;
            // `CountNub` is the 1-based page number. `int.Parse` throws `FormatException` for
            // non-numeric text and `ArgumentNullException` for null, and that exception leaves
            // this method.
            int count = int.Parse(CountNub);
            int start, end;
            // Page 1 covers rows 0 to 17, which is 18 rows. Page n from 2 on starts at 20n−22 and
            // stops before 20n−2. So page 2 covers rows 18 to 37 and page 3 covers rows 38 to 57.
            // Page 1's end (18) equals page 2's start, so the pages are contiguous, with no gap
            // and no overlap.
            if (count == 1)
            {
                start = 0;
                end = 18;
            }
            else
            {
                start = 20 * (count - 1) - 1 - 1;
                end = 20 * count - 1 - 1;
            }
            // A page that starts past the last row returns the empty list before any row is
            // touched. With 30 rows, page 3 gets start 38 > 30 and returns empty. When start
            // equals the row count, this test passes, but `end` is clamped to the same value, so
            // the loop runs zero times and the list is again empty.
            if (start > dtcount)
            {
                return busoutlist;
            }
            // Cuts the last page short at the end of the table. With 30 rows, page 2 has start 18
            // and end 38, which is clamped to 30, so 12 rows come back.
            if (end > dtcount)
            {
                end = dtcount;
            }
            // Builds one object per row in the half-open range [start, end), keeping the table's
            // row order. Every value goes through `ToString().Trim()`, so numbers and dates become
            // text in the table's own formatting (a `DateTime` column uses the current culture),
            // and leading and trailing spaces are dropped.
            for (int i = start; i < end; i++)
            {
                string btype = "";
                btype = DBUtility.Billtype.GetBillType(EditionName, dt1.Rows[i]["BillTypeID"].ToString().Trim());

                // `BillTypeName` takes the `BillType` column, while `BillType` takes the
                // `BillTypeName` column that the labeling step fills. `AtypeName`, `AtypeUserCode`
                // and `AtypeTotal` come from the `FullName`, `UserCode` and `atyeptotal` columns.
                // Every property mapped here comes from a column that the guards above or the
                // query provide.
                busoutlist.Add(new BusinessInReport()
                {
                    BillNumberID = dt1.Rows[i]["BillNumberID"].ToString().Trim(),
                    BillCode = dt1.Rows[i]["BillCode"].ToString().Trim(),
                    BillTypeID = dt1.Rows[i]["BillTypeID"].ToString().Trim(),
                    BillTypeName = dt1.Rows[i]["BillType"].ToString().Trim(),
                    BillDate = dt1.Rows[i]["BillDate"].ToString().Trim(),
                    STypeCode = dt1.Rows[i]["STypeCode"].ToString().Trim(),
                    STypeName = dt1.Rows[i]["STypeName"].ToString().Trim(),
                    IsOver = dt1.Rows[i]["IsOver"].ToString().Trim(),
                    ToDate = dt1.Rows[i]["ToDate"].ToString().Trim(),
                    BTypeCode = dt1.Rows[i]["BTypeCode"].ToString().Trim(),
                    BTypeName = dt1.Rows[i]["BTypeName"].ToString().Trim(),
                    ETypeCode = dt1.Rows[i]["ETypeCode"].ToString().Trim(),
                    ETypeName = dt1.Rows[i]["ETypeName"].ToString().Trim(),
                    KTypeCode = dt1.Rows[i]["KTypeCode"].ToString().Trim(),
                    KTypeName = dt1.Rows[i]["KTypeName"].ToString().Trim(),
                    DTypeCode = dt1.Rows[i]["DTypeCode"].ToString().Trim(),
                    DTypeName = dt1.Rows[i]["DTypeName"].ToString().Trim(),
                    UserName = dt1.Rows[i]["UserName"].ToString().Trim(),
                    Comment = dt1.Rows[i]["Comment"].ToString().Trim(),
                    Summary = dt1.Rows[i]["Summary"].ToString().Trim(),
                    Total = dt1.Rows[i]["Total"].ToString().Trim(),
                    BillType = dt1.Rows[i]["BillTypeName"].ToString().Trim(),
                    BTypeID_ = dt1.Rows[i]["btypeid"].ToString().Trim(),
                    AtypeID = dt1.Rows[i]["AtypeId"].ToString().Trim(),
                    AtypeName = dt1.Rows[i]["FullName"].ToString().Trim(),
                    AtypeUserCode = dt1.Rows[i]["UserCode"].ToString().Trim(),
                    AtypeTotal = dt1.Rows[i]["atyeptotal"].ToString().Trim(),
                    Ifaudit = dt1.Rows[i]["Ifaudit"].ToString().Trim(),
                    PassTotal = dt1.Rows[i]["PassTotal"].ToString().Trim(),
                    BTypeID = dt1.Rows[i]["BTypeID"].ToString().Trim(),
                    Address = dt1.Rows[i]["Address"].ToString().Trim(),
                    Longitude = dt1.Rows[i]["Longitude"].ToString().Trim(),
                    Latitude = dt1.Rows[i]["Latitude"].ToString().Trim(),
                    Person = dt1.Rows[i]["Person"].ToString().Trim(),
                    Mobile = dt1.Rows[i]["Mobile"].ToString().Trim(),
                });
            }
            // The objects in the list hold only strings taken out of the table, so disposing the
            // table here does not affect what is returned.
            dt1.Dispose();
            return busoutlist;
        }

        /// <summary>
        /// Same path as `GetList`, with three differences. `DbName` is the first parameter, and the
        /// query is `GetDealersBusinessInReport`, which takes no `DispatchState`. Labeling uses
        /// this class's `GetBillTypeName` on a copy of the result. The mapping also skips `IsOver`,
        /// `ToDate`, `PassTotal`, `BTypeID`, `Address`, `Longitude`, `Latitude`, `Person` and
        /// `Mobile`, which stay null on the returned objects.
        /// </summary>
        public List<BusinessInReport> DealersGetList(string DbName, string EditionName, string SortID, string STypeID_, string IsBusiness, string BTypeID_, string ETypeID_, string ETypeID2_, string KTypeID_, string DTypeID_, string BillCode, string BillType, string Comment, string BeginDate, string EndDate, string JHBeginDate, string JHEndDate, string ZT, string DJTQ, string CountNub, string UserID, string PTypeID_)
        {
            List<BusinessInReport> busoutlist = new List<BusinessInReport>();
            var phoneInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);

            DataTable dt1 = new DataTable(); ;
            // Works the same way as in `GetList`. A blank lookup result leaves the caller's
            // `BillType` text as the id sent to the query.
            string billstypeid = DBUtility.Billtype.GetBillTypeid(BillType, EditionName);
            if (billstypeid.Trim() == "")
            {
                billstypeid = BillType;
            }
            // `Copy()` gives the local `GetBillTypeName` its own table with the same schema and
            // rows. The columns it adds and the labels it writes therefore change only the copy
            // and never the table the query returned. Because that method adds `BillTypeName`
            // unconditionally, the query result must not already contain a column of that name.
            dt1 = GetBillTypeName(EditionName, phoneInterface.GetDealersBusinessInReport(DbName, SortID, STypeID_, IsBusiness, BTypeID_, ETypeID_, ETypeID2_, KTypeID_, DTypeID_, BillCode, billstypeid, Comment, BeginDate, EndDate, JHBeginDate, JHEndDate, ZT, DJTQ, UserID, PTypeID_).Copy());
            // As in `GetList`, each guard adds a blank column that reads back as "" in every row.
            // Only the columns this method's mapping reads are guarded, so `IsOver`, `ToDate`,
            // `PassTotal` and the location and contact columns are not added here.
            if (!(dt1.Columns.Contains("AtypeId")))
            {
                dt1.Columns.Add("AtypeId", typeof(string));
            }
            if (!(dt1.Columns.Contains("FullName")))
            {
                dt1.Columns.Add("FullName", typeof(string));
            }
            if (!(dt1.Columns.Contains("UserCode")))
            {
                dt1.Columns.Add("UserCode", typeof(string));
            }
            if (!(dt1.Columns.Contains("atyeptotal")))
            {
                dt1.Columns.Add("atyeptotal", typeof(string));
            }
            if (!(dt1.Columns.Contains("STypeCode")))
            {
                dt1.Columns.Add("STypeCode", typeof(string));
            }
            if (!(dt1.Columns.Contains("STypeName")))
            {
                dt1.Columns.Add("STypeName", typeof(string));
            }
            if (!(dt1.Columns.Contains("DTypeCode")))
            {
                dt1.Columns.Add("DTypeCode", typeof(string));
            }
            if (!(dt1.Columns.Contains("DTypeName")))
            {
                dt1.Columns.Add("DTypeName", typeof(string));
            }
            if (!(dt1.Columns.Contains("Summary")))
            {
                dt1.Columns.Add("Summary", typeof(string));
            }
            if (!(dt1.Columns.Contains("btypeid")))
            {
                dt1.Columns.Add("btypeid", typeof(string));
            }
            if (!(dt1.Columns.Contains("PStandard")))
            {
                dt1.Columns.Add("PStandard", typeof(string));
            }
            if (!(dt1.Columns.Contains("PType")))
            {
                dt1.Columns.Add("PType", typeof(string));
            }
            if (!(dt1.Columns.Contains("Ifaudit")))
            {
                dt1.Columns.Add("Ifaudit", typeof(string));
            }
            // Paging is the same as in `GetList`. `CountNub` must parse as an int, page 1 covers
            // rows 0 to 17, and page n from 2 on covers rows 20n−22 to 20n−3.
            int dtcount = dt1.Rows.Count;
            int count = int.Parse(CountNub);
            int start, end;
            if (count == 1)
            {
                start = 0;
                end = 18;
            }
            else
            {
                start = 20 * (count - 1) - 1 - 1;
                end = 20 * count - 1 - 1;
            }
            // Returns the empty list when the page starts beyond the rows. A start equal to the
            // row count also ends up empty, because `end` is clamped to it and the loop never
            // runs.
            if (start > dtcount)
            {
                return busoutlist;
            }
            // Clamps a partial last page. For example, 25 rows on page 2 gives start 18 and end
            // 25, which yields 7 objects.
            if (end > dtcount)
            {
                end = dtcount;
            }
            // Builds one object per row in [start, end) in table order. Values are trimmed text,
            // and null columns read as "".
            for (int i = start; i < end; i++)
            {
                string btype = "";
                btype = DBUtility.Billtype.GetBillType(EditionName, dt1.Rows[i]["BillTypeID"].ToString().Trim());

                // Uses the same swapped pairing as `GetList`: the `BillType` column goes to
                // `BillTypeName`, and the label column `BillTypeName` goes to `BillType`. Only the
                // 26 properties listed here are set, and the rest keep their default null.
                busoutlist.Add(new BusinessInReport()
                {
                    BillNumberID = dt1.Rows[i]["BillNumberID"].ToString().Trim(),
                    BillCode = dt1.Rows[i]["BillCode"].ToString().Trim(),
                    BillTypeID = dt1.Rows[i]["BillTypeID"].ToString().Trim(),
                    BillTypeName = dt1.Rows[i]["BillType"].ToString().Trim(),
                    BillDate = dt1.Rows[i]["BillDate"].ToString().Trim(),
                    STypeCode = dt1.Rows[i]["STypeCode"].ToString().Trim(),
                    STypeName = dt1.Rows[i]["STypeName"].ToString().Trim(),
                    BTypeCode = dt1.Rows[i]["BTypeCode"].ToString().Trim(),
                    BTypeName = dt1.Rows[i]["BTypeName"].ToString().Trim(),
                    ETypeCode = dt1.Rows[i]["ETypeCode"].ToString().Trim(),
                    ETypeName = dt1.Rows[i]["ETypeName"].ToString().Trim(),
                    KTypeCode = dt1.Rows[i]["KTypeCode"].ToString().Trim(),
                    KTypeName = dt1.Rows[i]["KTypeName"].ToString().Trim(),
                    DTypeCode = dt1.Rows[i]["DTypeCode"].ToString().Trim(),
                    DTypeName = dt1.Rows[i]["DTypeName"].ToString().Trim(),
                    UserName = dt1.Rows[i]["UserName"].ToString().Trim(),
                    Comment = dt1.Rows[i]["Comment"].ToString().Trim(),
                    Summary = dt1.Rows[i]["Summary"].ToString().Trim(),
                    Total = dt1.Rows[i]["Total"].ToString().Trim(),
                    BillType = dt1.Rows[i]["BillTypeName"].ToString().Trim(),
                    BTypeID_ = dt1.Rows[i]["btypeid"].ToString().Trim(),
                    AtypeID = dt1.Rows[i]["AtypeId"].ToString().Trim(),
                    AtypeName = dt1.Rows[i]["FullName"].ToString().Trim(),
                    AtypeUserCode = dt1.Rows[i]["UserCode"].ToString().Trim(),
                    AtypeTotal = dt1.Rows[i]["atyeptotal"].ToString().Trim(),
                    Ifaudit = dt1.Rows[i]["Ifaudit"].ToString().Trim(),
                });
            }
            // The list holds only strings, so the copied table can be released before returning.
            dt1.Dispose();
            return busoutlist;
        }

        /// <summary>
        /// 把数据类型转成BillType
        /// </summary>
        /// <param name="EditionName"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable GetBillTypeName(string EditionName, DataTable dt)
        {
            // Makes sure the per-row switch below can read `BillTypeID`. If the column had to be
            // added, every row holds `DBNull`, which reads as "". That matches no case, so every
            // `BillTypeName` stays `DBNull`.
            if (!(dt.Columns.Contains("BillTypeID")))
            {
                dt.Columns.Add("BillTypeID", typeof(string));
            }
            // Added without a `Contains` check. `DataColumnCollection.Add` throws
            // `DuplicateNameException` when a column of that name (matched regardless of case)
            // already exists, so the incoming table must not have one. Rows start with `DBNull` in
            // this column until a case below sets it.
            dt.Columns.Add("BillTypeName", typeof(string));
            // For each row, the outer switch on `EditionName` chooses an edition family's code
            // table, and the inner switch on the row's `BillTypeID` text writes the English label.
            // Matching is exact and case-sensitive on untrimmed text, so "fzsiiv54" or " 11" falls
            // through. An edition not listed, or a code missing from its family's table, leaves
            // `BillTypeName` as `DBNull`, which callers read as "".
            foreach (DataRow dr in dt.Rows)
            {
                switch (EditionName)
                {
                    // In this family, 7 and 8 are the buy and sale orders, 35 is `CashBill`, 24 is
                    // `SaleBackChange` and 211 is `SendOrder`, and 12 alone maps to `Retail`. For
                    // example, BillTypeID "12" under "FZSIIV54" becomes "Retail", while the
                    // FZNetII family below labels the same id "Sale".
                    case "FZSIIV54":
                    case "FZPJ55":
                    case "FZSIIV30":
                    case "FZSIIV80":
                    case "FZPJ58":
                    case "FZBANV58":
                    case "FZBANV30":
                    case "FZBANV55":
                    case "FZSIIV87":
                    case "FZSIIV88":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "7":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "8":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "35":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "24":
                                dr["BillTypeName"] = "SaleBackChange";
                                break;
                            case "211":
                                dr["BillTypeName"] = "SendOrder";
                                break;
                            case "12":
                                dr["BillTypeName"] = "Retail";
                                break;
                            default :
                                break;
                        }
                        break;
                    // This family folds codes together. Both 11 and 12 become "Sale" and both 45
                    // and 234 become "SaleBack", and 222 maps to `DistinctPick`. There is no
                    // `Retail` case, so no id is labeled "Retail" for these editions. The
                    // remaining codes match the FZSIIV family, including 211 for `SendOrder`.
                    case "FZNetII64":
                    case "FZNetII66":
                    case "FZNetII81":
                    case "FZNetII90":
                    case "FZNetII92":
                    case "FZNetII93":
                    case "FZNetII95":
                    case "FZNetII96":
                    case "FZNetII97":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "11":
                            case "12":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                            case "234":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "222":
                                dr["BillTypeName"] = "DistinctPick";
                                break;
                            case "7":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "8":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "35":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "24":
                                dr["BillTypeName"] = "SaleBackChange";
                                break;
                            case "211":
                                dr["BillTypeName"] = "SendOrder";
                                break;
                            default:
                                break;
                        }
                        break;
                    // In this family, orders use 301 (buy) and 300 (sale), cash bills use 158,
                    // sale-back changes use 160 and retail uses 305. It also labels 36
                    // `MoneyBill`, 66 `PayBill`, 201 and 202 other in and out bills, and 21
                    // `DistinctMove`. The codes and labels match the ERPV3II/ERPV1 family below
                    // exactly, but the two are separate switch sections, so editing one leaves the
                    // other unchanged.
                    case "ERPA8Top82":
                    case "ERPA8Top90":
                    case "ERPA8Top91":
                    case "ERPA8Top92":
                    case "ERPA8Top97":
                    case "ERPA8Top98":
                    case "ERPA8Top981":
                    case "ERPA8Top982":
                    case "ERPA8Top94":
                    case "ERPA8Top95":
                    case "ERPA8Top96":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "36":
                                dr["BillTypeName"] = "MoneyBill";
                                break;
                            case "201":
                                dr["BillTypeName"] = "OtherInBill";
                                break;
                            case "202":
                                dr["BillTypeName"] = "OtherOutBill";
                                break;
                            case "21":
                                dr["BillTypeName"] = "DistinctMove";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "66":
                                dr["BillTypeName"] = "PayBill";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "301":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "300":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "158":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "160":
                                dr["BillTypeName"] = "SaleBackChange";
                                break;
                            case "305":
                                dr["BillTypeName"] = "Retail";
                                break;
                            default:
                                break;
                        }
                        break;
                    // In this family, other out and other in bills use 139 and 126, sale-back
                    // change uses 142, and orders use 7 and 8 with cash on 35. No code maps to
                    // `Retail`. Some edition names contain non-ASCII characters, and since
                    // matching is exact, a caller's `EditionName` must carry the very same
                    // characters to reach this table.
                    case "HHIIOrTop101":
                    case "HHIIOrTop125":
                    case "HHIIOrTop126":
                    case "HHIIOrTop127":
                    case "HHIIOrTop102":
                    case "HHIIOrTop103":
                    case "HHIIOrTop105":
                    case "HHIIOrTop106":
                    case "HHIIOrTopOnline103":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHIIOrTop120":
                    case "HHPuJI120":
                    case "HHIIOrTopOnline100":
                    case "HH366系列92":
                    case "HHPuJI916":
                    case "HH366系列81":
                    case "HH2008V60":
                    case "HH2005J45":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "66":
                                dr["BillTypeName"] = "PayBill";
                                break;
                            case "139":
                                dr["BillTypeName"] = "OtherOutBill";
                                break;
                            case "126":
                                dr["BillTypeName"] = "OtherInBill";
                                break;
                            case "36":
                                dr["BillTypeName"] = "MoneyBill";
                                break;
                            case "21":
                                dr["BillTypeName"] = "DistinctMove";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "7":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "8":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "35":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "142":
                                dr["BillTypeName"] = "SaleBackChange";
                                break;
                            default:
                                break;
                        }
                        break;
                    // Same code-to-label table as the ERPA8Top family: orders 301 and 300, cash
                    // 158, sale-back change 160, retail 305, plus `MoneyBill`, `PayBill`, other in
                    // and out bills and `DistinctMove`. The edition names listed here include the
                    // ERPV1 ones as well as the ERPV3II ones.
                    case "ERPV3IITop90":
                    case "ERPV3IITop91":
                    case "ERPV3IITop92":
                    case "ERPV3IITop94":
                    case "ERPV3IITop95":
                    case "ERPV3IITop97":
                    case "ERPV3IITop98":
                    case "ERPV3IITop981":
                    case "ERPV3IITop982":
                    case "ERPV1V10":
                    case "ERPV1V12":
                    case "ERPV3IITop96":
                    case "ERPV3IITop815":
                    case "ERPV3IITop82":
                    case "ERPV3II60":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "36":
                                dr["BillTypeName"] = "MoneyBill";
                                break;
                            case "201":
                                dr["BillTypeName"] = "OtherInBill";
                                break;
                            case "202":
                                dr["BillTypeName"] = "OtherOutBill";
                                break;
                            case "21":
                                dr["BillTypeName"] = "DistinctMove";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "66":
                                dr["BillTypeName"] = "PayBill";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "301":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "300":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "158":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "160":
                                dr["BillTypeName"] = "SaleBackChange";
                                break;
                            case "305":
                                dr["BillTypeName"] = "Retail";
                                break;
                            default:
                                break;
                        }
                        break;
                    // In this family, orders use 301 and 300 like the ERP families, but cash bills
                    // use 35 and retail uses 1511. There are no `MoneyBill`, `PayBill`, other in
                    // and out, `DistinctMove` or `SaleBackChange` cases, so those ids stay
                    // unlabeled here.
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "301":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "300":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "35":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "1511":
                                dr["BillTypeName"] = "Retail";
                                break;
                            default:
                                break;
                        }
                        break;
                    // In this family, orders use 150 (buy) and 151 (sale), and both 48 and 21 are
                    // labeled `SameMove`, so 21 is never `DistinctMove` for these editions. Other
                    // out and other in bills use 140 and 141, and retail uses 12. For example, id
                    // "21" under "CMBV88" gives "SameMove" but "DistinctMove" under "ERPA8Top90".
                    case "CMBV111PLUSPLUS":
                    case "CMBV111PLUS":
                    case "CMBV111":
                    case "CMBV88":
                    case "CMBV12":
                    case "CMBV13":
                    case "CMBNETV135":
                    case "GMBV13":
                    case "GMBV148":
                    case "CMBV145":
                    case "CMBV148":
                    case "CMBV151":
                    case "CMBV155":
                    case "CMBV158":
                    case "CMBV160":
                    case "CMBV165":
                    case "CMBV170":
                    case "CMBV145J":
                    case "CMNET148":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "150":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "151":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "48":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "21":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "66":
                                dr["BillTypeName"] = "PayBill";
                                break;
                            case "35":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "36":
                                dr["BillTypeName"] = "MoneyBill";
                                break;
                            case "140":
                                dr["BillTypeName"] = "OtherOutBill";
                                break;
                            case "141":
                                dr["BillTypeName"] = "OtherInBill";
                                break;
                            case "12":
                                dr["BillTypeName"] = "Retail";
                                break;
                            default:
                                break;
                        }
                        break;
                    // This single edition uses a subset of the ERPA8Top table: orders 301 and 300,
                    // cash 158, retail 305. Codes 36, 201, 202, 21, 66 and 160 are not listed, so
                    // rows with those ids keep a null label.
                    case "QPTopV40":
                        switch (dr["BillTypeID"].ToString())
                        {
                            case "34":
                                dr["BillTypeName"] = "Buy";
                                break;
                            case "6":
                                dr["BillTypeName"] = "BuyBack";
                                break;
                            case "11":
                                dr["BillTypeName"] = "Sale";
                                break;
                            case "45":
                                dr["BillTypeName"] = "SaleBack";
                                break;
                            case "301":
                                dr["BillTypeName"] = "BuyOrder";
                                break;
                            case "300":
                                dr["BillTypeName"] = "SaleOrder";
                                break;
                            case "17":
                                dr["BillTypeName"] = "SameMove";
                                break;
                            case "4":
                                dr["BillTypeName"] = "CollectionBill";
                                break;
                            case "158":
                                dr["BillTypeName"] = "CashBill";
                                break;
                            case "305":
                                dr["BillTypeName"] = "Retail";
                                break;
                            default:
                                break;
                        }
                        break;
                }

            }
            // Returns the same table that was passed in, now with the label column filled. The
            // caller's table is changed in place, which is why `DealersGetList` passes a copy.
            return dt;
        }

        /// <summary>
        /// One report row flattened to strings, with a plain backing field behind each property and
        /// no checks on set. Both list methods fill these objects with trimmed text. A property the
        /// filling method does not map stays null, while a mapped property whose column was blank
        /// or had to be added becomes "".
        /// </summary>
        public class BusinessInReport
        {
            private string _BillNumberID;
            /// <summary>
            /// BillNumber表的主键
            /// </summary>
            public string BillNumberID
            {
                get { return _BillNumberID; }
                set { _BillNumberID = value; }
            }
            private string _BillCode;
            /// <summary>
            /// 完整单据编号
            /// </summary>
            public string BillCode
            {
                get { return _BillCode; }
                set { _BillCode = value; }
            }
            private string _BillTypeID;
            /// <summary>
            /// 单据类型ID
            /// </summary>
            public string BillTypeID
            {
                get { return _BillTypeID; }
                set { _BillTypeID = value; }
            }
            /// <summary>
            /// Set from the `BillTypeName` column, which holds the English label from the labeling
            /// step (for example "Sale"), not from the query's `BillType` column.
            /// </summary>
            private string _BillType;
            /// <summary>
            /// 单据类型名
            /// </summary>
            public string BillType
            {
                get { return _BillType; }
                set { _BillType = value; }
            }
            private string _BillDate;
            /// <summary>
            /// 单据日期
            /// </summary>
            public string BillDate
            {
                get { return _BillDate; }
                set { _BillDate = value; }
            }
            private string _BTypeCode;
            /// <summary>
            /// 往来单位编号
            /// </summary>
            public string BTypeCode
            {
                get { return _BTypeCode; }
                set { _BTypeCode = value; }
            }

            private string _BTypeName;
            /// <summary>
            /// 往来单位名
            /// </summary>
            public string BTypeName
            {
                get { return _BTypeName; }
                set { _BTypeName = value; }
            }


            private string _ETypeCode;
            /// <summary>
            /// EType表编号
            /// </summary>
            public string ETypeCode
            {
                get { return _ETypeCode; }
                set { _ETypeCode = value; }
            }
            private string _ETypeName;
            /// <summary>
            /// EType表名
            /// </summary>
            public string ETypeName
            {
                get { return _ETypeName; }
                set { _ETypeName = value; }
            }
            private string _KTypeCode;
            /// <summary>
            /// 仓库编号
            /// </summary>
            public string KTypeCode
            {
                get { return _KTypeCode; }
                set { _KTypeCode = value; }
            }
            private string _KTypeName;
            /// <summary>
            /// 仓库名
            /// </summary>
            public string KTypeName
            {
                get { return _KTypeName; }
                set { _KTypeName = value; }
            }
            private string _STypeCode;
            /// <summary>
            /// 业务类型编号
            /// </summary>
            public string STypeCode
            {
                get { return _STypeCode; }
                set { _STypeCode = value; }
            }

            private string _STypeName;
            /// <summary>
            /// 业务类型名
            /// </summary>
            public string STypeName
            {
                get { return _STypeName; }
                set { _STypeName = value; }
            }
            private string _DTypeCode;
            /// <summary>
            /// 部门编号
            /// </summary>
            public string DTypeCode
            {
                get { return _DTypeCode; }
                set { _DTypeCode = value; }
            }
            private string _DTypeName;
            /// <summary>
            /// 部门名
            /// </summary>
            public string DTypeName
            {
                get { return _DTypeName; }
                set { _DTypeName = value; }
            }
            private string _UserName;
            /// <summary>
            /// 操作员
            /// </summary>
            public string UserName
            {
                get { return _UserName; }
                set { _UserName = value; }
            }
            private string _Comment;
            /// <summary>
            /// 备注
            /// </summary>
            public string Comment
            {
                get { return _Comment; }
                set { _Comment = value; }
            }
            private string _Summary;
            /// <summary>
            /// 摘要
            /// </summary>
            public string Summary
            {
                get { return _Summary; }
                set { _Summary = value; }
            }
            private string _Total;
            /// <summary>
            /// 合计金额
            /// </summary>
            public string Total
            {
                get { return _Total; }
                set { _Total = value; }
            }
            /// <summary>
            /// Set from the query's `BillType` column, not from the `BillTypeName` label column,
            /// which goes to `BillType` instead.
            /// </summary>
            private string _BillTypeName;
            /// <summary>
            /// 单据类型名
            /// </summary>
            public string BillTypeName
            {
                get { return _BillTypeName; }
                set { _BillTypeName = value; }
            }

            private string _BTypeID_;
            /// <summary>
            /// 往来单位表的主键
            /// </summary>
            public string BTypeID_
            {
                get { return _BTypeID_; }
                set { _BTypeID_ = value; }
            }
            private string _PStandard;
            /// <summary>
            /// 配送标准
            /// </summary>
            public string PStandard
            {
                get { return _PStandard; }
                set { _PStandard = value; }
            }

            private string _PType;
            /// <summary>
            /// 配送方式
            /// </summary>
            public string PType
            {
                get { return _PType; }
                set { _PType = value; }
            }

            /// <summary>
            /// Read from the `AtypeId` column. The guard in each list method adds that column when
            /// missing, so this is "" rather than null when the query has no such column.
            /// </summary>
            private string _AtypeID;
            /// <summary>
            /// 帐户1
            /// </summary>
            public string AtypeID
            {
                get { return _AtypeID; }
                set { _AtypeID = value; }
            }
            private string _AtypeUserCode;
            /// <summary>
            /// 帐户1用户代码
            /// </summary>
            public string AtypeUserCode
            {
                get { return _AtypeUserCode; }
                set { _AtypeUserCode = value; }
            }
            /// <summary>
            /// Read from the `FullName` column, which each list method adds blank when the query
            /// does not supply it.
            /// </summary>
            private string _AtypeName;
            /// <summary>
            ///  帐户1
            /// </summary>
            public string AtypeName
            {
                get { return _AtypeName; }
                set { _AtypeName = value; }
            }
            /// <summary>
            /// Read from the column spelled `atyeptotal` and kept as text, so any numeric handling
            /// is left to the consumer.
            /// </summary>
            private string _AtypeTotal;
            /// <summary>
            /// 帐户1金额
            /// </summary>
            public string AtypeTotal
            {
                get { return _AtypeTotal; }
                set { _AtypeTotal = value; }
            }

            private string _Ifaudit;
            /// <summary>
            /// 是否已审核
            /// </summary>
            public string Ifaudit
            {
                get { return _Ifaudit; }
                set { _Ifaudit = value; }
            }


            /// <summary>
            /// Set only by `GetList`, from the `IsOver` column. It is "" when that column was added
            /// blank, and null on objects from `DealersGetList`.
            /// </summary>
            private string _IsOver;
            public string IsOver
            {
                get { return _IsOver; }
                set { _IsOver = value; }
            }


            /// <summary>
            /// Set only by `GetList`, from the `ToDate` column as trimmed text. It is "" when the
            /// column was added blank, and null on objects from `DealersGetList`.
            /// </summary>
            private string _ToDate;
            public string ToDate
            {
                get { return _ToDate; }
                set { _ToDate = value; }
            }

            private string _UsedType;
            public string UsedType
            {
                get { return _UsedType; }
                set { _UsedType = value; }
            }

            /// <summary>
            /// Set only by `GetList`, from the `PassTotal` column as text. `DealersGetList` leaves
            /// it null.
            /// </summary>
            private string _PassTotal;
            public string PassTotal
            {
                get { return _PassTotal; }
                set { _PassTotal = value; }
            }


            /// <summary>
            /// `Address`, `Longitude`, `Latitude`, `Person` and `Mobile` are set only by `GetList`,
            /// each from the column of the same name. They are "" when that column was added blank,
            /// and null on objects from `DealersGetList`.
            /// </summary>
            private string _Address;
            public string Address
            {
                get { return _Address; }
                set { _Address = value; }
            }

            /// <summary>
            /// Kept as the column's text with no numeric parsing. An added blank column gives "",
            /// so a consumer that parses it must handle an empty string.
            /// </summary>
            private string _Longitude;
            public string Longitude
            {
                get { return _Longitude; }
                set { _Longitude = value; }
            }

            /// <summary>
            /// Like `Longitude`, it is plain text, and "" when the query supplied no such column.
            /// </summary>
            private string _Latitude;
            public string Latitude
            {
                get { return _Latitude; }
                set { _Latitude = value; }
            }

            private string _Person;
            public string Person
            {
                get { return _Person; }
                set { _Person = value; }
            }

            private string _Mobile;
            public string Mobile
            {
                get { return _Mobile; }
                set { _Mobile = value; }
            }


            /// <summary>
            /// `GetList` sets this from the `BTypeID` column, and both methods set `BTypeID_` from
            /// `btypeid`. Because `DataTable` column lookups ignore case when only one column fits,
            /// both usually hold the same value. `DealersGetList` leaves this one null.
            /// </summary>
            private string _BTypeID;
            public string BTypeID
            {
                get { return _BTypeID; }
                set { _BTypeID = value; }
            }
        }
    }
}
