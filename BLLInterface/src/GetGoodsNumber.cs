/*
 * Reads batch-number stock rows and batch-tracking rows through a phone interface chosen by
 * edition name, and copies each row into a flat object whose fields are all trimmed strings. Both
 * methods take the same path: resolve the interface, fetch one DataTable, copy it row by row,
 * dispose it and return the list. The class holds no fields, so no state carries between calls.
 * Columns are read by fixed names, so a table missing any expected column makes the indexer throw,
 * and no list is returned.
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
    /// Maps batch-number stock and batch tracking tables from the versioned phone interface into
    /// flat string-only entities.
    /// </summary>
    public class GetGoodsNumber
    {
        #region 商品批号查询
        /// <summary>
        /// Returns every row with no paging. The date bounds and the login are handed to the data
        /// layer unchanged.
        /// </summary>
        public List<GoodsNumbersTrack> GetListTrack(string DbName, string editionname, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            // The edition name picks which versioned interface runs the query; the mapping below
            // depends only on the columns of the table it returns.
            BasePhoneInterface db = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<GoodsNumbersTrack> by = new List<GoodsNumbersTrack>();
            // Column names in this table are lower-case, apart from BILLNAME and btypeName, and
            // each must exist or the indexer throws.
            DataTable dtsrc = db.GetListTrack(DbName, KTypeid, PTypeid, JobNumber, BeginDate, EndDate, LoginId);
            // An empty table yields an empty list, not null, so callers can rely on Count.
            int rowCount = dtsrc.Rows.Count;
            // Several source columns land under different property names: susercode fills
            // KUserCode, billid fills BillNumberID, outfactorydate fills ProcudeDate and
            // validityperiod fills ValiditEDate. A database null becomes an empty string through
            // ToString, so missing dates or quantities arrive as empty text.
            for (int i = 0; i < rowCount; i++)
            {
                by.Add(new GoodsNumbersTrack()
                {
                    PTypeID_ = dtsrc.Rows[i]["ptypeid"].ToString().Trim(),
                    PUserCode = dtsrc.Rows[i]["pusercode"].ToString().Trim(),
                    PFullName = dtsrc.Rows[i]["pfullname"].ToString().Trim(),
                    KTypeID_ = dtsrc.Rows[i]["ktypeid"].ToString().Trim(),
                    KUserCode = dtsrc.Rows[i]["susercode"].ToString().Trim(),
                    SFullName = dtsrc.Rows[i]["sfullname"].ToString().Trim(),
                    BillDate = dtsrc.Rows[i]["billdate"].ToString().Trim(),
                    BillCode = dtsrc.Rows[i]["billcode"].ToString().Trim(),
                    BillNumberID = dtsrc.Rows[i]["billid"].ToString().Trim(),
                    JobNumber = dtsrc.Rows[i]["jobnumber"].ToString().Trim(),
                    BillTypeID = dtsrc.Rows[i]["billtype"].ToString().Trim(),
                    BillTypeName = dtsrc.Rows[i]["BILLNAME"].ToString().Trim(),
                    ProcudeDate = dtsrc.Rows[i]["outfactorydate"].ToString().Trim(),
                    Qty = dtsrc.Rows[i]["qty"].ToString().Trim(),
                    BTypeID_ = dtsrc.Rows[i]["btypeid"].ToString().Trim(),
                    BTypeName = dtsrc.Rows[i]["btypeName"].ToString().Trim(),
                    ValiditEDate = dtsrc.Rows[i]["validityperiod"].ToString().Trim()
                });
            }
            // Every value has already been copied out as a string, so the table can be disposed
            // before the list is returned.
            dtsrc.Dispose();
            // The list keeps the row order of the table.
            return by;
        }

        /// <summary>
        /// Lists batch stock for one warehouse and product filter, with no paging. Every field is
        /// returned as trimmed text, and numbers are not parsed.
        /// </summary>
        public List<GoodsNumbers> GetList(string DbNamee, string editionname, string KTypeid, string PTypeid)
        {

            BasePhoneInterface db = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<GoodsNumbers> by = new List<GoodsNumbers>();
            // Unlike the tracking query, no login or date range is passed, so the data layer does
            // no filtering by them here.
            DataTable dtsrc = db.GetGoodsNumber(DbNamee, KTypeid, PTypeid);
            int rowCount = dtsrc.Rows.Count;
            // Each table row becomes exactly one GoodsNumbers, in table order; nothing is grouped,
            // summed or skipped.
            for (int i = 0; i < rowCount; i++)
            {
                by.Add(new GoodsNumbers()
                {
                    KTypeID_ = dtsrc.Rows[i]["KTypeID_"].ToString().Trim(),
                    KUserCode = dtsrc.Rows[i]["KUserCode"].ToString().Trim(),
                    SFullName = dtsrc.Rows[i]["SFullName"].ToString().Trim(),
                    PTypeID_ = dtsrc.Rows[i]["PTypeID_"].ToString().Trim(),
                    PUserCode = dtsrc.Rows[i]["PUserCode"].ToString().Trim(),
                    PFullName = dtsrc.Rows[i]["PFullName"].ToString().Trim(),
                    Qty = dtsrc.Rows[i]["Qty"].ToString().Trim(),
                    CostPrice = dtsrc.Rows[i]["CostPrice"].ToString().Trim(),
                    GoodsNumber = dtsrc.Rows[i]["GoodsNumber"].ToString().Trim(),
                    ProduceDate = dtsrc.Rows[i]["ProduceDate"].ToString().Trim(),
                    ValidDate = dtsrc.Rows[i]["ValidDate"].ToString().Trim(),
                    StockUniqueID = dtsrc.Rows[i]["stockuniqueid"].ToString().Trim(),
                    GoodsOrder = dtsrc.Rows[i]["GoodsOrder"].ToString().Trim()
                });
            }
            dtsrc.Dispose();
            return by;
        }
        #region 实体类
        /// <summary>
        /// 商品批号查询
        /// </summary>
        public class GoodsNumbers
        {
            public string KTypeID_ { get; set; }
            public string KUserCode { get; set; }
            public string SFullName { get; set; }
            public string PTypeID_ { get; set; }
            public string PUserCode { get; set; }
            public string PFullName { get; set; }
            /// <summary>
            /// Kept as text, so an empty string stands for a database null and numeric parsing is
            /// left to the caller.
            /// </summary>
            public string Qty { get; set; }
            public string CostPrice { get; set; }
            public string GoodsNumber { get; set; }
            public string ProduceDate { get; set; }
            public string ValidDate { get; set; }
            public string GoodsOrder { get; set; }
            /// <summary>
            /// Filled from the lower-case stockuniqueid column, while the other fields of this
            /// class come from mixed-case column names.
            /// </summary>
            public string StockUniqueID { get; set; }
        }

        /// <summary>
        /// 商品批号跟踪
        /// </summary>
        public class GoodsNumbersTrack
        {
            public string KTypeID_ { get; set; }
            public string BTypeID_ { get; set; }
            public string BTypeName { get; set; }
            /// <summary>
            /// Filled from the susercode column, not a column named after this property.
            /// </summary>
            public string KUserCode { get; set; }
            public string SFullName { get; set; }
            public string PTypeID_ { get; set; }
            public string PUserCode { get; set; }
            public string PFullName { get; set; }
            public string BillDate { get; set; }
            public string BillCode { get; set; }
            /// <summary>
            /// Filled from the billid column.
            /// </summary>
            public string BillNumberID { get; set; }
            public string JobNumber { get; set; }
            public string BillTypeID { get; set; }
            public string BillTypeName { get; set; }
            /// <summary>
            /// Filled from outfactorydate; if that column holds dates, its text follows the current
            /// culture's format.
            /// </summary>
            public string ProcudeDate { get; set; }
            /// <summary>
            /// Text from the qty column, so an empty value means the database held null, not zero.
            /// </summary>
            public string Qty { get; set; }
            /// <summary>
            /// Filled from the validityperiod column as raw text.
            /// </summary>
            public string ValiditEDate { get; set; }
        }
        #endregion
        #endregion
    }
}
