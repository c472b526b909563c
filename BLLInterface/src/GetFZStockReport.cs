/*
 * Reads stock report rows from the data-layer object that PhoneInterfaceManger returns for an
 * edition, and turns one page of them into report objects. Both public methods take the same path.
 * Each fetches a main table and two side tables, works out the row range for the requested page,
 * and builds comma-joined KType id and name strings shared by every item. It then attaches to each
 * main row the side-table rows that match it. The detail variant also passes ColorID and SizeID to
 * the data layer and matches side rows on colour and size as well as product. The nested classes
 * only hold results, and no state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DBUtility;
using System.Web;
using DBUtility.PhoneInterface;
using System.Web.Hosting;

namespace BLL.Interface
{
    /// <summary>
    /// Holds no fields, so separate calls share nothing and each method can be called on its own.
    /// </summary>
    public class GetFZStockReport
    {
        #region 辅助统计
        /// <summary>
        /// CountNub is a 1-based page number. j is passed straight to the data layer. Page 1
        /// returns rows 0 to 17 (18 rows). Page n &gt; 1 returns rows 20n-22 to 20n-3, so page
        /// 2 returns rows 18 to 37 and page 3 returns rows 38 to 57.
        /// </summary>
        public List<GetFZStockAreaReport> GetFZStockAreaReportList(string EditionName,string DbName, string LoginID, string STypeID_, string KTypeID_, string PTypeID_, int CountNub,int j)
        {
            // The data-layer object is resolved from EditionName on every call, so the same paging
            // logic serves whatever edition PhoneInterfaceManger returns; j and the filter ids go
            // to it unchanged.
            BasePhoneInterface db = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetFZStockAreaReport> by = new List<GetFZStockAreaReport>();
            DataTable dtsrc = new DataTable();
            DataTable dtnum = new DataTable();
            DataTable ktypeid = new DataTable();
            // The data layer returns the main rows and fills dtnum with breakdown rows and ktypeid
            // with the KType list; the empty tables created above are replaced by these out
            // arguments, and Copy gives dtsrc its own table.
            dtsrc = db.GetFZStockAreaReportList(DbName, LoginID, STypeID_, KTypeID_, PTypeID_, j, out dtnum, out ktypeid).Copy();
            int rowCount = dtsrc.Rows.Count;
            int il = CountNub;
            int iLocation = 0;
            int jj = 0;
            if (il == 1)
            {
                iLocation = 0;
                jj = 18;
            }
            else
            {
                iLocation = 20 * (il - 1) - 1 - 1;
                jj = 20 * il - 1 - 1;
            }
            // A start past the end gives an empty list, and a start equal to rowCount also yields
            // nothing because the loop below never runs; with 30 rows, page 3 starts at 38 and
            // returns empty.
            if (iLocation > rowCount)
            {
                return by;
            }
            // The last page is cut short: with 30 rows, page 2 runs from row 18 to row 29, giving
            // 12 items.
            if (jj > rowCount)
            {
                jj = rowCount;
            }

            string gbid = "";
            string gbname = "";
            // gbid and gbname become comma-joined lists in ktypeid row order, so ids 3 and 5 give
            // "3,5". The trailing comma is removed only inside this branch, so an empty ktypeid
            // leaves both as empty strings. Every item in the page gets the same two strings.
            if (ktypeid.Rows.Count > 0)
            {
                for (int k = 0; k < ktypeid.Rows.Count; k++)
                {
                    gbid = gbid + ktypeid.Rows[k]["KTypeID_"].ToString() + ",";
                    gbname = gbname + ktypeid.Rows[k]["KTypeName"].ToString() + ",";
                }
                gbid = gbid.Remove(gbid.Length - 1, 1);
                gbname = gbname.Remove(gbname.Length - 1, 1);
            }
            string tabid = "";
            // Blank Qty or Total cells in dtsrc are read as 0. Any other text goes through
            // double.Parse, so it must be numeric in the current culture or the call throws. Unit
            // is always set to an empty string.
            for (int i = iLocation; i < jj; i++)
            {
                List<Detail> ltdel = new List<Detail>();
                tabid = dtsrc.Rows[i]["PTypeID_"].ToString().Trim();
                int sub = 0;
                // All of dtnum is scanned for each page row. Every row whose PTypeID_ equals the
                // trimmed tabid becomes one Detail, in dtnum order. A product with no match gets
                // an empty list, not null.
                for (; sub < dtnum.Rows.Count; sub++)
                {
                    if (tabid == dtnum.Rows[sub]["PTypeID_"].ToString())
                    {
                        ltdel.Add(new Detail()
                        {
                            KTypeID_ = dtnum.Rows[sub]["KTypeID_"].ToString(),
                            KTypeName = dtnum.Rows[sub]["KTypeName"].ToString(),
                            Qty = dtnum.Rows[sub]["Qty"].ToString(),
                            Total = dtnum.Rows[sub]["Total"].ToString()
                        });
                    }
                }
                by.Add(new GetFZStockAreaReport()
                {
                    PTypeID_ = dtsrc.Rows[i]["PTypeID_"].ToString().Trim(),
                    Sonnum = dtsrc.Rows[i]["Sonnum"].ToString().Trim(),
                    PTypeCode = dtsrc.Rows[i]["PTypeCode"].ToString().Trim(),
                    PTypeName = dtsrc.Rows[i]["PTypeName"].ToString().Trim(),
                    KTypeIDs = gbid,
                    KTypeNames = gbname,
                    Unit = "",
                    Qty = double.Parse(dtsrc.Rows[i]["Qty"].ToString().Trim() == "" ? "0" : dtsrc.Rows[i]["Qty"].ToString().Trim()),
                    Total = double.Parse(dtsrc.Rows[i]["Total"].ToString().Trim() == "" ? "0" : dtsrc.Rows[i]["Total"].ToString().Trim()),
                    Detail = ltdel
                });
            }
            return by;
        }

        /// <summary>
        /// Uses the same paging, shared KType strings and 0-for-blank parsing as
        /// GetFZStockAreaReportList. Here each dtsrc row is one product, colour and size
        /// combination, and it also carries ColorID, ColorName, SizeID and SizeName.
        /// </summary>
        public List<GetFZStockAreaDetailReport> GetFZStockAreaDetailReportList(string EditionName,string DbName, string LoginID, string STypeID_, string KTypeID_, string PTypeID_, string ColorID, string SizeID, int CountNub,int j)
        {
            BasePhoneInterface db = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<GetFZStockAreaDetailReport> by = new List<GetFZStockAreaDetailReport>();
            DataTable dtsrc = new DataTable();
            DataTable dtnum = new DataTable();
            DataTable ktypeid = new DataTable();
            dtsrc = db.GetFZStockAreaDetailReportList(DbName, LoginID, STypeID_, KTypeID_, PTypeID_, ColorID, SizeID, j, out dtnum, out ktypeid).Copy();
            int rowCount = dtsrc.Rows.Count;
            int il = CountNub;
            int iLocation = 0;
            int jj = 0;
            if (il == 1)
            {
                iLocation = 0;
                jj = 18;
            }
            else
            {
                iLocation = 20 * (il - 1) - 1 - 1;
                jj = 20 * il - 1 - 1;
            }
            if (iLocation > rowCount)
            {
                return by;
            }
            if (jj > rowCount)
            {
                jj = rowCount;
            }

            string gbid = "";
            string gbname = "";
            if (ktypeid.Rows.Count > 0)
            {
                for (int k = 0; k < ktypeid.Rows.Count; k++)
                {
                    gbid = gbid + ktypeid.Rows[k]["KTypeID_"].ToString() + ",";
                    gbname = gbname + ktypeid.Rows[k]["KTypeName"].ToString() + ",";
                }
                gbid = gbid.Remove(gbid.Length - 1, 1);
                gbname = gbname.Remove(gbname.Length - 1, 1);
            }
            string tabid = "";
            for (int i = iLocation; i < jj; i++)
            {
                // Unlike the main report, Sonnum is always "0" here rather than read from dtsrc.
                List<Detail> ltdel = new List<Detail>();
                int sub = 0;
                for (; sub < dtnum.Rows.Count; sub++)
                {
                    // tabid is recomputed on each inner pass but always holds the same value for a
                    // given outer row.
                    tabid = dtsrc.Rows[i]["PTypeID_"].ToString().Trim();
                    // A breakdown row must match on PTypeID_, SizeID and ColorID together, so rows
                    // for different colours or sizes of one product stay apart. Only the dtsrc
                    // PTypeID_ is trimmed before comparing.
                    if (tabid == dtnum.Rows[sub]["PTypeID_"].ToString() &&
                        dtsrc.Rows[i]["SizeID"].ToString() == dtnum.Rows[sub]["SizeID"].ToString() &&
                        dtsrc.Rows[i]["ColorID"].ToString() == dtnum.Rows[sub]["ColorID"].ToString())
                    {
                        ltdel.Add(new Detail()
                        {
                            KTypeID_ = dtnum.Rows[sub]["KTypeID_"].ToString(),
                            KTypeName = dtnum.Rows[sub]["KTypeName"].ToString(),
                            Qty = dtnum.Rows[sub]["Qty"].ToString(),
                            Total = dtnum.Rows[sub]["Total"].ToString()
                        });
                    }
                }
                by.Add(new GetFZStockAreaDetailReport()
                {
                    PTypeID_ = dtsrc.Rows[i]["PTypeID_"].ToString().Trim(),
                    Sonnum = "0",
                    PTypeCode = dtsrc.Rows[i]["PTypeCode"].ToString().Trim(),
                    PTypeName = dtsrc.Rows[i]["PTypeName"].ToString().Trim(),
                    KTypeIDs = gbid,
                    KTypeNames = gbname,
                    Unit = "",
                    ColorID = dtsrc.Rows[i]["ColorID"].ToString().Trim(),
                    ColorName = dtsrc.Rows[i]["ColorName"].ToString().Trim(),
                    SizeID = dtsrc.Rows[i]["SizeID"].ToString().Trim(),
                    SizeName = dtsrc.Rows[i]["SizeName"].ToString().Trim(),
                    Qty = double.Parse(dtsrc.Rows[i]["Qty"].ToString().Trim() == "" ? "0" : dtsrc.Rows[i]["Qty"].ToString().Trim()),
                    Total = double.Parse(dtsrc.Rows[i]["Total"].ToString().Trim() == "" ? "0" : dtsrc.Rows[i]["Total"].ToString().Trim()),
                    Detail = ltdel
                });
            }
            return by;
        }

        /// <summary>
        /// One product row of the main report. Qty and Total are parsed numbers, while Detail holds
        /// the matching breakdown rows.
        /// </summary>
        public class GetFZStockAreaReport
        {
            public string PTypeID_ { get; set; }
            public string Sonnum { get; set; }
            public string PTypeCode { get; set; }
            public string PTypeName { get; set; }
            public string KTypeIDs { get; set; }
            public string KTypeNames { get; set; }
            public string Unit { get; set; }
            public double Qty { get; set; }
            public double Total { get; set; }
            public List<Detail> Detail { get; set; }
        }

        /// <summary>
        /// Adds the colour and size fields to the main report shape, so each item stands for one
        /// product, colour and size combination.
        /// </summary>
        public class GetFZStockAreaDetailReport
        {
            public string PTypeID_ { get; set; }
            public string Sonnum { get; set; }
            public string PTypeCode { get; set; }
            public string PTypeName { get; set; }
            public string KTypeIDs { get; set; }
            public string KTypeNames { get; set; }
            public string Unit { get; set; }
            public string ColorID { get; set; }
            public string ColorName { get; set; }
            public string SizeID { get; set; }
            public string SizeName { get; set; }
            public double Qty { get; set; }
            public double Total { get; set; }
            public List<Detail> Detail { get; set; }
        }

        /// <summary>
        /// Used by both report types. Qty and Total are copied from dtnum as text without parsing,
        /// so a blank cell stays blank here instead of becoming 0.
        /// </summary>
        public class Detail
        {
            public string KTypeID_ { get; set; }
            public string KTypeName { get; set; }
            public string Qty { get; set; }
            public string Total { get; set; }
        }
        #endregion
    }
}
