/*
 * Serves a mobile review client. Each public method of GetApproved asks PhoneInterfaceManger for a
 * data-source object for the edition name, translates the bill type with Billtype.GetBillTypeid
 * and falls back to the caller's value when the result is empty, then makes one call on that
 * object. IsReview and IsAudit return that call's bool unchanged. The other methods walk the
 * returned DataTable and copy trimmed cell text into the nested holder classes: GetData, IsSplit
 * and IsAndits read a fixed first page of at most 18 rows, while IsNoApproved and IsApproved read
 * every row. GetApproved has no fields, so calls share no state and need no set order.
 */
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using DBUtility;
using System;

namespace BLL.Interface
{
   /// <summary>
   /// Gathers review data for the mobile approval screens. Each public method picks the data source
   /// for the given edition name, resolves the bill type and maps the rows it gets back into plain
   /// string objects for the client.
   /// </summary>
   public class GetApproved
    {
       //获取审核通过列表
        public List<GetDataList> GetData(string DbName,string STypeID_, string editionname, string billtypeid, string Etypeid, string Billid)
        {
            // The edition name selects the data source, so every later query and column name
            // depends on it.
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            // The list is returned on every path that does not throw, so callers get an empty
            // list, not null, when the window holds no rows.
            List<GetDataList> list = new List<GetDataList>();
            DataTable get_list = new DataTable();
            get_list = null;

            // The bill type is first translated for this edition. If no translation exists (empty
            // result), the caller's value is passed on unchanged, so both mapped and raw ids are
            // accepted.
            string strReturn = Billtype.GetBillTypeid(billtypeid, editionname);
            if (strReturn.Trim() == "")
            {
                strReturn = billtypeid;
            }
            // The result is copied, so the rows read below belong to this call's own table.
            get_list = getPhoneInterfaceVersion.GetBillDateorPerson(DbName,STypeID_, strReturn, Etypeid, Billid).Copy();
            // sumrows counts the copied rows and bounds the page window below. For example, 30
            // rows give a window of rows 0 to 17, and rows 18 to 29 are not returned by this call.
            int sumrows = get_list.Rows.Count;
            // The page number is fixed at "1", so only the first branch runs and at most the first
            // 18 rows are returned.
            string rows = "1";
            // id is the first row index read (inclusive) and endid is the index just after the
            // last row read (exclusive).
            int id;
            int endid;
            if (rows == "1")
            {
                // Page 1 holds 18 rows, while each later page from the formula holds 20. Page 1
                // ends at row 17 and page 2 would start at row 18, with no gap or overlap.
                id = 0;
                endid = 18;
            }
            else
            {
                // For page n the window would be rows 20(n-1)-2 up to but not including 20n-2. For
                // example, page 2 gives rows 18 to 37.
                id = 20 * (Convert.ToInt32(rows) - 1) - 1 - 1;
                // For page 3, id is 20 * 2 - 2 = 38 and endid is 20 * 3 - 2 = 58, so rows 38 to 57
                // would be read.
                endid = 20 * Convert.ToInt32(rows) - 1 - 1;
            }
            // If the window starts past the last row, the method returns an empty list instead of
            // reading out of range.
            if (id > sumrows)
            {
                // When id equals sumrows this return is not taken. For example, an empty table on
                // page 1 gives id 0 and sumrows 0; the clamp below then sets endid to 0 and the
                // loop reads nothing, so the result is still empty.
                return list;
            }
            // The window end is clamped to the row count. For example, 5 rows gives endid 5, so
            // the loop reads rows 0 to 4.
            if (endid > sumrows)
            {
                endid = sumrows;
            }
            // Rows are read in table order, so the list keeps the order in which the data source
            // returned them.
            for (int i = id; i < endid; i++)
            {
                // audstate is reset for each row and decided only from that row's Audstate cell.
                string audstate = "";
                // Only "1" counts as passed. Any other value, including empty or null (DBNull
                // gives ""), is reported as not passed.
                if (get_list.Rows[i]["Audstate"].ToString().Trim() == "1")
                {
                    audstate = "审核通过";
                }
                else
                {
                    audstate = "审核不通过";
                }
                // Each row must have the columns BillDate, Audstate, ETypeid, FullName and AudExp.
                // A DataRow indexer given a column name the table lacks throws ArgumentException,
                // which ends the method without returning a partial list. The employee name is
                // read from FullName and the reason from AudExp.
                GetDataList gd = new GetDataList()
                {
                    BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                    Audstate = audstate,
                    ETypeid = get_list.Rows[i]["ETypeid"].ToString().Trim(),
                    EFullName = get_list.Rows[i]["FullName"].ToString().Trim(),
                    AuditReson = get_list.Rows[i]["AudExp"].ToString().Trim()
                };
                list.Add(gd);
            }
            // The result has one item per row in the window, at most 18. Every item holds only
            // text, including the translated review state.
            return list;
        }

       //获取是否已被拆分
        public List<Split> IsSplit(string DbName,string STypeID_, string name, string OperatorId, string BillNumberId, string BillIndexType,string BType)
        {
            // The edition name arrives here as name. It picks the data source and also picks the
            // column mapping in the switch below, so both must agree on which columns the result
            // table has.
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(name);
            List<Split> list = new List<Split>();
            DataTable get_list = new DataTable();
            get_list = null;
            // BillIndexType is only the lookup key for the bill type. If the translation is empty,
            // the raw value is used instead, as in GetData.
            string strReturn = Billtype.GetBillTypeid(BillIndexType, name);
            if (strReturn.Trim() == "")
            {
                strReturn = BillIndexType;
            }
            // The bill type passed here is the resolved one. BType goes through unchanged.
            get_list = getPhoneInterfaceVersion.GetSplit(DbName,STypeID_, OperatorId, BillNumberId, strReturn, BType).Copy();
            // The same 18-row first-page window as in GetData follows, so this method never
            // returns more than 18 split records.
            int sumrows = get_list.Rows.Count;
            string rows = "1";
            int id;
            int endid;
            if (rows == "1")
            {
                id = 0;
                endid = 18;
            }
            else
            {
                id = 20 * (Convert.ToInt32(rows) - 1) - 1 - 1;
                endid = 20 * Convert.ToInt32(rows) - 1 - 1;
            }
            if (id > sumrows)
            {
                return list;
            }
            if (endid > sumrows)
            {
                endid = sumrows;
            }
            // Every row in the window is visited even for an edition that no case lists. Such rows
            // are read but produce no item.
            for (int i = id; i < endid; i++)
            {
                // An edition not listed in any case adds nothing for its row, so an unknown
                // edition yields an empty list.
                switch (name)
                {
                    // Editions in this group read BillDate and FullName from the row. If the table
                    // lacks either column, the indexer throws out of the method.
                    case "ERPV3IITop90":
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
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
                        // In this family the user comes from the column "FullName".
                        Split gd3 = new Split()
                        {
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            FullName = get_list.Rows[i]["FullName"].ToString().Trim()
                        };
                        list.Add(gd3);
                        break;
                    // This group reads the same date column but takes the user from EFullName. Its
                    // data source must return that column; a FullName column is not read here.
                    case "HHIIOrTop101":
                    case "HHIIOrTop102":
                    case "HHIIOrTop103":
                    case "HHIIOrTop105":
                    case "HHIIOrTop106":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHIIOrTop120":
                    case "HHIIOrTop125":
                    case "HHIIOrTop126":
                    case "HHIIOrTop127":
                    case "HHPuJI120":
                    case "HHPuJI916":
                        // In this family the user comes from the column "EFullName".
                        Split gd4 = new Split()
                        {
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            FullName = get_list.Rows[i]["EFullName"].ToString().Trim()
                        };
                        list.Add(gd4);
                        break;
                    // This group reads only FullName from the row. A BillDate column in the
                    // result, if present, is ignored.
                    case "CMBV145":
                    case "CMBV145J":
                    case "CMBV148":
                    case "CMNET148":
                    case "CMBV151":
                    case "CMBV155":
                    case "CMBV158":
                    case "CMBV160":
                    case "CMBV165":
                    case "CMBV170":
                        // For this family BillDate is the server's current time at the moment of
                        // the call, not a value from the row. It is formatted with the current
                        // culture by the parameterless ToString.
                        string datetime = DateTime.Now.ToString();
                        // DateTime.Now is read once per row inside the loop, so rows from one call
                        // can show slightly different times.
                        Split gd5 = new Split()
                        {
                            BillDate = datetime,
                            FullName = get_list.Rows[i]["FullName"].ToString().Trim()
                        };
                        list.Add(gd5);
                        break;
                }
            }
            // Rows beyond the first 18 and rows of unlisted editions are not in this list.
            return list;
        }

       //获取审核详细
        public List<Andits> IsAndits(string DbName, string STypeID_,string editionname, string OperatorId, string BillNumberId, string BillIndexType)
        {
            // Unlike IsSplit, no edition switch follows. Every edition's result is read with the
            // same two column names, Reason and Auditing.
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<Andits> list = new List<Andits>();
            DataTable get_list = new DataTable();
            get_list = null;
            string strReturn = Billtype.GetBillTypeid(BillIndexType, editionname);
            if (strReturn.Trim() == "")
            {
                strReturn = BillIndexType;
            }
            // No BType argument is passed. The call takes the operator, the bill number and the
            // resolved bill type, and its result is copied before it is read.
            get_list = getPhoneInterfaceVersion.IsAndits(DbName, STypeID_,OperatorId, BillNumberId, strReturn).Copy();
            int sumrows = get_list.Rows.Count;
            // The page is again fixed at 1, so at most 18 detail lines are returned, in table
            // order.
            string rows = "1";
            int id;
            int endid;
            if (rows == "1")
            {
                id = 0;
                endid = 18;
            }
            else
            {
                id = 20 * (Convert.ToInt32(rows) - 1) - 1 - 1;
                endid = 20 * Convert.ToInt32(rows) - 1 - 1;
            }
            if (id > sumrows)
            {
                return list;
            }
            if (endid > sumrows)
            {
                endid = sumrows;
            }
            for (int i = id; i < endid; i++)
            {
                // A missing Reason or Auditing column throws from the indexer. DBNull cells become
                // empty strings after ToString and Trim.
                Andits ad = new Andits()
                {
                    Reason = get_list.Rows[i]["Reason"].ToString().Trim(),
                    Auditing = get_list.Rows[i]["Auditing"].ToString().Trim()
                };
                list.Add(ad);
            }
            // Returns one Andits per row read, or an empty list when the table has no rows.
            return list;
        }

       //审核
        public bool IsReview(string DbName, string STypeID_, string editionname, string OperatorId, string nBillID, string AudStat, string AudExplain, string BillIndexType, string strReturnBillCode)
        {
            // This method reads no rows. It returns the bool that GetReview gives for the
            // edition's data source.
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            // Only the bill type is translated. nBillID, AudStat, AudExplain and strReturnBillCode
            // are passed on exactly as received, so any checking of them is left to the data
            // source.
            string strReturn = Billtype.GetBillTypeid(BillIndexType, editionname);
            if (strReturn.Trim() == "")
            {
                strReturn = BillIndexType;
            }
            return getPhoneInterfaceVersion.GetReview(DbName, STypeID_,OperatorId, nBillID, AudStat, AudExplain, strReturn, strReturnBillCode);
        }

       //是否允许审核
        public bool IsAudit(string DbName, string STypeID_, string name, string OperatorId, string BillNumberId, string BillType)
        {
            // Follows the same steps as IsReview: resolve the data source, translate BillType with
            // the raw value as fallback, and return the data source's bool unchanged.
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(name);
            string strReturn = Billtype.GetBillTypeid(BillType, name);
            if (strReturn.Trim() == "")
            {
                strReturn = BillType;
            }
            // The bill type passed here is the translated one, or the caller's value when no
            // translation exists.
            return getPhoneInterfaceVersion.IsAudit(DbName, STypeID_,OperatorId, BillNumberId, strReturn);
        }

       //【审核管理】待审核单据查询
        public List<NoApproved> IsNoApproved(string DbName,string STypeID_, string editionname, string OperatorId, string StartDate, string EndDate, string BillCode, string BillTypeID, string Comment, string AudState)
        {
            // The edition name is also passed into the data-source call below and selects the
            // column mapping in the switch, so one name drives both the query and the reading of
            // its result.
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<NoApproved> list = new List<NoApproved>();
            DataTable get_list = new DataTable();
            get_list = null;
            string strReturn = Billtype.GetBillTypeid(BillTypeID, editionname);
            if (strReturn.Trim() == "")
            {
                // A null bill type id becomes "" so the data source receives an empty filter
                // instead of null.
                if (BillTypeID == null)
                {
                    BillTypeID = "";
                }
                strReturn = BillTypeID;
            }
            // This result is used without a copy, unlike GetData. The column added below goes into
            // the table that the data source returned.
            get_list = getPhoneInterfaceVersion.IsNoApproved(DbName,STypeID_, editionname, OperatorId, StartDate, EndDate, BillCode, strReturn, Comment, AudState);
            // sumrows is taken before the column is added. Adding a column does not change the row
            // count, so the order of these two steps does not affect the loop.
            int sumrows = get_list.Rows.Count;
            // Some editions return no "comment" column, so it is added here to keep the reads of
            // ["comment"] from throwing. The added cells are DBNull, which ToString turns into "".
            if (!get_list.Columns.Contains("comment"))
            {
                get_list.Columns.Add("comment", typeof(string));
            }
            // Unlike GetData, IsSplit and IsAndits, this loop has no 18-row window and maps every
            // returned row.
            for (int i = 0; i < sumrows; i++)
            {
                // Every case that runs overwrites billtype before using it, so the "" start value
                // never reaches an item.
                string billtype = "";
                // Each edition family stores the same facts under different column names. Every
                // case must read only the columns its own data source returns, or the indexer
                // throws.
                switch (editionname)
                {
                    // These editions read a common set of columns: BillNumberID, BillDate,
                    // BillCode, BillType, Totalmoney, Efullname, CheckeName, BType, comment,
                    // explain, DealBTypeId and AudType.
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
                        // BillType holds the mapped type and BillTypeName holds the raw column
                        // value. The names are reversed compared with what they suggest.
                        billtype = Billtype.GetBillType(editionname, get_list.Rows[i]["BillType"].ToString().Trim());
                        // Zhaiyao takes the comment column and Comment takes explain. Only comment
                        // is added when missing, so this group's data source must return explain
                        // or the indexer throws.
                        NoApproved gd64 = new NoApproved()
                        {
                            BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                            BillTypeName = get_list.Rows[i]["BillType"].ToString().Trim(),
                            BillType = billtype,
                            Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                            Efullname = get_list.Rows[i]["Efullname"].ToString().Trim(),
                            CheckeName = get_list.Rows[i]["CheckeName"].ToString().Trim(),
                            BType = get_list.Rows[i]["BType"].ToString().Trim(),
                            Zhaiyao = get_list.Rows[i]["comment"].ToString().Trim(),
                            Comment = get_list.Rows[i]["explain"].ToString().Trim(),
                            DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                            AudType = get_list.Rows[i]["AudType"].ToString().Trim()
                        };
                        list.Add(gd64);
                        break;
                    // This group, and QPTopV40 further down, fill the same fields from the same
                    // columns as the case above. Only the order of the initializers differs, which
                    // does not change the result.
                    case "ERPV3IITop90":
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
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
                        billtype = Billtype.GetBillType(editionname, get_list.Rows[i]["BillType"].ToString().Trim());
                        NoApproved gd65 = new NoApproved()
                        {
                            BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                            Zhaiyao = get_list.Rows[i]["comment"].ToString().Trim(),
                            BillTypeName = get_list.Rows[i]["BillType"].ToString().Trim(),
                            Comment = get_list.Rows[i]["explain"].ToString().Trim(),
                            BillType = billtype,
                            Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                            Efullname = get_list.Rows[i]["Efullname"].ToString().Trim(),
                            CheckeName = get_list.Rows[i]["CheckeName"].ToString().Trim(),
                            BType = get_list.Rows[i]["BType"].ToString().Trim(),
                            DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                            AudType = get_list.Rows[i]["AudType"].ToString().Trim()
                        };
                        list.Add(gd65);
                        break;
                    // For this group, AudType is turned into text, Comment comes from Reason and
                    // Zhaiyao from summary. The comment column added earlier is not read here.
                    case "HHIIOrTop101":
                    case "HHIIOrTop125":
                    case "HHIIOrTop126":
                    case "HHIIOrTop127":
                    case "HHIIOrTop102":
                    case "HHIIOrTop103":
                    case "HHIIOrTop106":
                    case "HHIIOrTop105":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHIIOrTop120":
                    case "HHPuJI120":
                    case "HHPuJI916":
                        billtype = Billtype.GetBillType(editionname, get_list.Rows[i]["BillType"].ToString().Trim());
                        // The numeric review state becomes text: 3 is complete, 2 is in progress,
                        // 1 is pending. Any other value stays "".
                        string audtype = "";
                        // Each test re-reads and trims the cell before comparing it as text. For
                        // example, " 3" matches the first test, but "03" matches none and leaves
                        // audtype as "".
                        if (get_list.Rows[i]["AudType"].ToString().Trim() == "3")
                        {
                            audtype = "审核完成";
                        }
                        else if (get_list.Rows[i]["AudType"].ToString().Trim() == "2")
                        {
                            audtype = "审核中";
                        }
                        else if (get_list.Rows[i]["AudType"].ToString().Trim() == "1")
                        {
                            audtype = "待审核";
                        }
                        // BillIndexType is not set here and stays null. Of the cases in this
                        // switch, only the CM group sets it.
                        NoApproved gd66 = new NoApproved()
                        {
                            BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                            BillTypeName = get_list.Rows[i]["BillType"].ToString().Trim(),
                            Comment = get_list.Rows[i]["Reason"].ToString().Trim(),
                            Zhaiyao = get_list.Rows[i]["summary"].ToString().Trim(),
                            BillType = billtype,
                            Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                            Efullname = get_list.Rows[i]["Efullname"].ToString().Trim(),
                            CheckeName = get_list.Rows[i]["CheckeName"].ToString().Trim(),
                            BType = get_list.Rows[i]["BType"].ToString().Trim(),
                            DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                            AudType = audtype
                        };
                        list.Add(gd66);
                        break;
                    // This group uses its own column names for the same facts, such as Vchcode,
                    // DATE, NUMBER, Vchtype and Total, so the generic columns are never read for
                    // it.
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
                        // This family maps the bill type from both the voucher type code and its
                        // name, using a separate mapping method.
                        billtype = Billtype.GetBillTypeCM(editionname, get_list.Rows[i]["Vchtype"].ToString().Trim(), get_list.Rows[i]["VchtypeName"].ToString().Trim());
                        // An exception inside this try, such as a missing column, drops only the
                        // current row, and the loop goes on to the next one. The reads of Vchtype
                        // and VchtypeName on the line above are outside the try, so a failure
                        // there still ends the method.
                        try
                        {
                            // BillTypeName and BillIndexType both hold the raw Vchtype code,
                            // DealBTypeId holds the BtypeName text, CheckeName comes from
                            // efullname2 and Efullname from efullname1. Comment and BType are not
                            // set and stay null.
                            NoApproved gd67 = new NoApproved()
                            {
                                BillNumberID = get_list.Rows[i]["Vchcode"].ToString().Trim(),
                                BillDate = get_list.Rows[i]["DATE"].ToString().Trim(),
                                BillCode = get_list.Rows[i]["NUMBER"].ToString().Trim(),
                                BillTypeName = get_list.Rows[i]["Vchtype"].ToString().Trim(),
                                BillType = billtype,
                                Totalmoney = get_list.Rows[i]["Total"].ToString().Trim(),
                                DealBTypeId = get_list.Rows[i]["BtypeName"].ToString().Trim(),
                                BillIndexType = get_list.Rows[i]["Vchtype"].ToString().Trim(),
                                AudType = get_list.Rows[i]["AudType"].ToString().Trim(),
                                CheckeName = get_list.Rows[i]["efullname2"].ToString().Trim(),
                                Zhaiyao = get_list.Rows[i]["summary"].ToString().Trim(),
                                Efullname = get_list.Rows[i]["efullname1"].ToString().Trim()
                            };
                            list.Add(gd67);
                        }
                        catch
                        {
                        }
                        break;
                    // QPTopV40 has a case of its own, but its mapping is the same as the
                    // ERPV3IITop90 group's.
                    case "QPTopV40":
                        billtype = Billtype.GetBillType(editionname, get_list.Rows[i]["BillType"].ToString().Trim());
                        NoApproved gd68 = new NoApproved()
                        {
                            BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                            Zhaiyao = get_list.Rows[i]["comment"].ToString().Trim(),
                            BillTypeName = get_list.Rows[i]["BillType"].ToString().Trim(),
                            Comment = get_list.Rows[i]["explain"].ToString().Trim(),
                            BillType = billtype,
                            Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                            Efullname = get_list.Rows[i]["Efullname"].ToString().Trim(),
                            CheckeName = get_list.Rows[i]["CheckeName"].ToString().Trim(),
                            BType = get_list.Rows[i]["BType"].ToString().Trim(),
                            DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                            AudType = get_list.Rows[i]["AudType"].ToString().Trim()
                        };
                        list.Add(gd68);
                        break;
                }
            }
            // An edition that no case lists adds nothing for any row, so it yields an empty list
            // even when the table has rows.
            return list;
        }
        
        //【审核管理】已审请单据查询
        public List<Approved> IsApproved(string DbName,string STypeID_, string editionname, string OperatorId, string StartDate, string EndDate, string BillCode, string BillTypeID, string Comment,string IfAudit)
        {
            BasePhoneInterface getPhoneInterfaceVersion = PhoneInterfaceManger.getPhoneInterfaceVersion(editionname);
            List<Approved> list = new List<Approved>();
            DataTable get_list = new DataTable();
            get_list = null;
            string strReturn = Billtype.GetBillTypeid(BillTypeID, editionname);
            if (strReturn.Trim() == "")
            {
                if (BillTypeID == null)
                {
                    BillTypeID = "";
                }
                strReturn = BillTypeID;
            }
            // Unlike IsNoApproved, the edition name is not passed to the data source here. IfAudit
            // and the other filters go through unchanged.
            get_list = getPhoneInterfaceVersion.IsApproved(DbName,STypeID_, OperatorId, StartDate, EndDate, BillCode, strReturn, Comment,IfAudit);
            // Here the column added when missing is explain. comment has no such guard, so data
            // sources for the first case below must return comment or the indexer throws.
            int sumrows = get_list.Rows.Count;
            // "explain" is added when missing so the reads of ["explain"] below do not throw. The
            // added cells read as "".
            if (!get_list.Columns.Contains("explain"))
            {
                get_list.Columns.Add("explain", typeof(string));
            }
            // As in IsNoApproved, every row is mapped and there is no page window.
            for (int i = 0; i < sumrows; i++)
            {
                switch (editionname)
                {
                    // This one case covers every edition listed from ERPV3IITop90 through
                    // QPTopV40, so a change to it affects all of them at once.
                    case "ERPV3IITop90":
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
                    case "FoodTopV81":
                    case "FoodTopV82":
                    case "FoodTopV85":
                    case "FoodTopV94":
                    case "SYLSV90":
                    case "QFBJII74":
                    case "QFBJII90":
                    case "QFBJII80":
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
                    case "QPTopV40":
                        // This variable is declared inside the first case but assigned again in
                        // the later cases. C# switch sections share one scope.
                        string BillIndexType = "";
                        // The mapped type is set here. Further down it is replaced only for codes
                        // 159 and 12.
                        BillIndexType = Billtype.GetBillType(editionname, get_list.Rows[i]["BillType"].ToString().Trim());
                        // Despite its name, this local holds the display name and is stored into
                        // BillTypeName, not BillType.
                        string BillType = "";
                        // Only these raw type codes get a display name in BillTypeName. Other
                        // codes go to the else branch, where BillTypeName stays null.
                        if (get_list.Rows[i]["BillType"].ToString().Trim() == "66" || get_list.Rows[i]["BillType"].ToString().Trim() == "34" || get_list.Rows[i]["BillType"].ToString().Trim() == "301" || get_list.Rows[i]["BillType"].ToString().Trim() == "4" || get_list.Rows[i]["BillType"].ToString().Trim() == "139" || get_list.Rows[i]["BillType"].ToString().Trim() == "201" || get_list.Rows[i]["BillType"].ToString().Trim() == "202" || get_list.Rows[i]["BillType"].ToString().Trim() == "17" || get_list.Rows[i]["BillType"].ToString().Trim() == "159" || get_list.Rows[i]["BillType"].ToString().Trim() == "12")
                        {
                            // The ten codes are distinct strings, so at most one of these tests
                            // sets a value. Each test re-reads and trims the same cell.
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "66")
                            {
                                BillType = "付款单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "34")
                            {
                                BillType = "进货单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "301")
                            {
                                BillType = "进货订单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "4")
                            {
                                BillType = "收款单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "139")
                            {
                                BillType = "赠送单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "201")
                            {
                                BillType = "其他入库单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "202")
                            {
                                BillType = "其他出库单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "17")
                            {
                                BillType = "同价调拨单";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "159")
                            {
                                // Code 159 also overrides the mapped BillType with a fixed index
                                // type.
                                BillType = "业务凭证";
                                BillIndexType = "AccountCredence";
                            }
                            if (get_list.Rows[i]["BillType"].ToString().Trim() == "12")
                            {
                                // Code 12 also replaces the mapped type with a fixed index type.
                                // For example, a row with BillType "12" gets the retail text in
                                // BillTypeName and "Retail" in BillType.
                                BillType = "零售单";
                                BillIndexType = "Retail";
                            }
                            // BillType receives the mapped or fixed index type, while
                            // BillIndexType copies the row's own BillIndexType column, so the two
                            // fields can differ. CheckeName and BType are not set in this case.
                            Approved gd85 = new Approved()
                            {
                                BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                                BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                                BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                                Comment = get_list.Rows[i]["explain"].ToString().Trim(),
                                Zhaiyao = get_list.Rows[i]["comment"].ToString().Trim(),
                                BillType = BillIndexType,
                                BillTypeName = BillType,
                                Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                                ETypeId = get_list.Rows[i]["ETypeId"].ToString().Trim(),
                                DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                                Btypeid = get_list.Rows[i]["Btypeid"].ToString().Trim(),
                                AudType = get_list.Rows[i]["AudType"].ToString().Trim(),
                                BillIndexType = get_list.Rows[i]["BillIndexType"].ToString().Trim(),
                                AuditingStep = get_list.Rows[i]["AuditingStep"].ToString().Trim(),
                                Efullname = get_list.Rows[i]["Efullname"].ToString().Trim()
                            };
                            list.Add(gd85);
                        }
                        else
                        {
                            // This branch has the same mapping without BillTypeName, which stays
                            // null for any code outside the ten listed.
                            Approved gd86 = new Approved()
                            {
                                BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                                BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                                BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                                Comment = get_list.Rows[i]["explain"].ToString().Trim(),
                                Zhaiyao = get_list.Rows[i]["comment"].ToString().Trim(),
                                BillType = BillIndexType,
                                Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                                ETypeId = get_list.Rows[i]["ETypeId"].ToString().Trim(),
                                DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                                Btypeid = get_list.Rows[i]["Btypeid"].ToString().Trim(),
                                AudType = get_list.Rows[i]["AudType"].ToString().Trim(),
                                BillIndexType = get_list.Rows[i]["BillIndexType"].ToString().Trim(),
                                AuditingStep = get_list.Rows[i]["AuditingStep"].ToString().Trim(),
                                Efullname = get_list.Rows[i]["Efullname"].ToString().Trim()
                            };
                            list.Add(gd86);
                        }
                        break;
                    // For this group the date, code, money, id and step columns keep their generic
                    // names, but no comment, explain or type-name column is read.
                    case "HHIIOrTop101":
                    case "HHIIOrTop125":
                    case "HHIIOrTop126":
                    case "HHIIOrTop127":
                    case "HHIIOrTop102":
                    case "HHIIOrTop103":
                    case "HHIIOrTop105":
                    case "HHIIOrTop106":
                    case "HHIIOrTop107":
                    case "HHIIOrTop110":
                    case "HHIIOrTop120":
                    case "HHPuJI120":
                    case "HHPuJI916":
                        // The assignment of "" is overwritten by the next line at once.
                        BillIndexType = "";
                        // As in IsNoApproved, this group maps BillType through GetBillType, and no
                        // code gets a fixed override.
                        BillIndexType = Billtype.GetBillType(editionname, get_list.Rows[i]["BillType"].ToString().Trim());
                        // Same state text as in IsNoApproved: 3 complete, 2 in progress, 1
                        // pending, otherwise "".
                        string audtype = "";
                        // For example, an AudType cell of "2" gives the in-progress text, while
                        // "4" or an empty cell gives "".
                        if (get_list.Rows[i]["AudType"].ToString().Trim() == "3")
                        {
                            audtype = "审核完成";
                        }
                        else if (get_list.Rows[i]["AudType"].ToString().Trim() == "2")
                        {
                            audtype = "审核中";
                        }
                        else if (get_list.Rows[i]["AudType"].ToString().Trim() == "1")
                        {
                            audtype = "待审核";
                        }
                        // In this family Comment, Zhaiyao and BillTypeName are not set and stay
                        // null.
                        Approved gd87 = new Approved()
                        {
                            BillNumberID = get_list.Rows[i]["BillNumberID"].ToString().Trim(),
                            BillDate = get_list.Rows[i]["BillDate"].ToString().Trim(),
                            BillCode = get_list.Rows[i]["BillCode"].ToString().Trim(),
                            BillType = BillIndexType,
                            Totalmoney = get_list.Rows[i]["Totalmoney"].ToString().Trim(),
                            ETypeId = get_list.Rows[i]["ETypeId"].ToString().Trim(),
                            DealBTypeId = get_list.Rows[i]["DealBTypeId"].ToString().Trim(),
                            Btypeid = get_list.Rows[i]["Btypeid"].ToString().Trim(),
                            AudType = audtype,
                            BillIndexType = get_list.Rows[i]["BillIndexType"].ToString().Trim(),
                            AuditingStep = get_list.Rows[i]["AuditingStep"].ToString().Trim(),
                            Efullname = get_list.Rows[i]["Efullname"].ToString().Trim()
                        };
                        list.Add(gd87);
                        break;
                    // This group reads the voucher columns Vchcode, DATE, NUMBER, Vchtype,
                    // VchTypename and Total in place of the generic names.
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
                        BillIndexType = "";
                        // Unlike IsNoApproved, this family goes through GetBillType with the
                        // voucher type code only.
                        BillIndexType = Billtype.GetBillType(editionname, get_list.Rows[i]["Vchtype"].ToString().Trim());
                        // There is no try here, so unlike the CM case in IsNoApproved, a missing
                        // column ends the method. AudType and AuditingStep both copy the AudType
                        // cell. CheckeName and Efullname take efullname1 and efullname2, the
                        // reverse of the pairing in IsNoApproved.
                        Approved gd88 = new Approved()
                        {
                            BillNumberID = get_list.Rows[i]["Vchcode"].ToString().Trim(),
                            BillDate = get_list.Rows[i]["DATE"].ToString().Trim(),
                            BillCode = get_list.Rows[i]["NUMBER"].ToString().Trim(),
                            BillType = BillIndexType,
                            BillTypeName = get_list.Rows[i]["VchTypename"].ToString().Trim(),
                            Totalmoney = get_list.Rows[i]["Total"].ToString().Trim(),
                            DealBTypeId = get_list.Rows[i]["BtypeName"].ToString().Trim(),
                            Btypeid = get_list.Rows[i]["btypeid"].ToString().Trim(),
                            AudType = get_list.Rows[i]["AudType"].ToString().Trim(),
                            CheckeName = get_list.Rows[i]["efullname1"].ToString().Trim(),
                            AuditingStep = get_list.Rows[i]["AudType"].ToString().Trim(),
                            BillIndexType = get_list.Rows[i]["Vchtype"].ToString().Trim(),
                            Efullname = get_list.Rows[i]["efullname2"].ToString().Trim()
                        };
                        list.Add(gd88);
                        break;
                }
            }
            // Items are in table row order, and unlisted editions add none.
            return list;
        }
        /// <summary>
        /// Row of the pending list sent to the client. Every field is a trimmed string copied from
        /// the query, with no typing or validation.
        /// </summary>
        public class NoApproved
        {
            /// <summary>
            /// 单据号
            /// </summary>
            private string BillNumberID_;
            /// <summary>
            /// 创建时间
            /// </summary>
            private string BillDate_;
            /// <summary>
            /// 编码
            /// </summary>
            private string BillCode_;
            /// <summary>
            /// 单据类型码
            /// </summary>
            private string BillType_;
            /// <summary>
            /// 单据类型
            /// </summary>
            private string BillTypeName_;
            /// <summary>
            /// 金额
            /// </summary>
            private string Totalmoney_;
            /// <summary>
            /// 备注
            /// </summary>
            private string Comment_;
            /// <summary>
            /// 摘要
            /// </summary>
            private string Zhaiyao_;
            /// <summary>
            /// 审批人
            /// </summary>
            private string CheckeName_;
            /// <summary>
            /// 单据属性
            /// </summary>
            private string BType_;
            /// <summary>
            /// 往来单位
            /// </summary>
            private string DealBTypeId_;
            /// <summary>
            /// 单据属性类型 
            /// </summary>
            private string BillIndexType_;
            /// <summary>
            /// 审核状态
            /// </summary>
            private string AudType_;
            /// <summary>
            /// 员工
            /// </summary>
            private string Efullname_;

            /// <summary>
            /// Each property passes straight through to its backing field with no checks. A field
            /// that the chosen case does not set reaches the client as null.
            /// </summary>
            public string BillNumberID
            {
                get { return BillNumberID_; }
                set { BillNumberID_ = value; }
            }
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }
            public string BillCode
            {
                get { return BillCode_; }
                set { BillCode_ = value; }
            }
            /// <summary>
            /// In IsNoApproved this holds the type mapped by GetBillType or GetBillTypeCM, not a
            /// raw code.
            /// </summary>
            public string BillType
            {
                get { return BillType_; }
                set { BillType_ = value; }
            }
            /// <summary>
            /// Holds the row's raw BillType code, or the Vchtype code for the CM group.
            /// </summary>
            public string BillTypeName
            {
                get { return BillTypeName_; }
                set { BillTypeName_ = value; }
            }
            public string Totalmoney
            {
                get { return Totalmoney_; }
                set { Totalmoney_ = value; }
            }
            /// <summary>
            /// Filled from explain, or from Reason for the HH group. The CM group leaves it null.
            /// </summary>
            public string Comment
            {
                get { return Comment_; }
                set { Comment_ = value; }
            }
            /// <summary>
            /// Filled from comment, or from summary for the HH and CM groups.
            /// </summary>
            public string Zhaiyao
            {
                get { return Zhaiyao_; }
                set { Zhaiyao_ = value; }
            }
            /// <summary>
            /// Filled from CheckeName, or from efullname2 for the CM group.
            /// </summary>
            public string CheckeName
            {
                get { return CheckeName_; }
                set { CheckeName_ = value; }
            }
            /// <summary>
            /// The CM group never sets this, so it is null for those editions.
            /// </summary>
            public string BType
            {
                get { return BType_; }
                set { BType_ = value; }
            }
            /// <summary>
            /// For the CM group this holds the BtypeName text rather than an id.
            /// </summary>
            public string DealBTypeId
            {
                get { return DealBTypeId_; }
                set { DealBTypeId_ = value; }
            }
            /// <summary>
            /// Only the CM group sets this, to the Vchtype code. Other editions leave it null.
            /// </summary>
            public string BillIndexType
            {
                get { return BillIndexType_; }
                set { BillIndexType_ = value; }
            }
            /// <summary>
            /// For the HH group this is display text derived from the code. Other editions pass the
            /// cell text through unchanged.
            /// </summary>
            public string AudType
            {
                get { return AudType_; }
                set { AudType_ = value; }
            }
            /// <summary>
            /// Filled from Efullname, or from efullname1 for the CM group.
            /// </summary>
            public string Efullname
            {
                get { return Efullname_; }
                set { Efullname_ = value; }
            }
        }

        /// <summary>
        /// Row of the reviewed list. It adds the employee id, partner id and next review step to
        /// the pending row's fields.
        /// </summary>
        public class Approved
        {
            /// <summary>
            /// 单据号
            /// </summary>
            private string BillNumberID_;
            /// <summary>
            /// 创建时间
            /// </summary>
            private string BillDate_;
            /// <summary>
            /// 编码
            /// </summary>
            private string BillCode_;
            /// <summary>
            /// 单据类型
            /// </summary>
            private string BillType_;
            /// <summary>
            /// 单据类型
            /// </summary>
            private string BillTypeName_;
            /// <summary>
            /// 金额
            /// </summary>
            private string Totalmoney_;
            /// <summary>
            /// 备注
            /// </summary>
            private string Comment_;
            /// <summary>
            /// 摘要
            /// </summary>
            private string Zhaiyao_;
            /// <summary>
            /// 审批人
            /// </summary>
            private string CheckeName_;
            /// <summary>
            /// 单据属性
            /// </summary>
            private string BType_;
            /// <summary>
            /// 往来单位
            /// </summary>
            private string DealBTypeId_;
            /// <summary>
            /// 单据属性类型 
            /// </summary>
            private string BillIndexType_;
            /// <summary>
            /// 审核状态
            /// </summary>
            private string AudType_;
            /// <summary>
            /// 员工
            /// </summary>
            private string Efullname_;
            /// <summary>
            /// 员工Typeid
            /// </summary>
            private string ETypeId_;
            /// <summary>
            /// 往来单位
            /// </summary>
            private string Btypeid_;
            /// <summary>
            /// 下一步审核状态
            /// </summary>
            private string AuditingStep_;

            /// <summary>
            /// Same pass-through pattern as NoApproved. IsApproved is the only method here that
            /// fills this type.
            /// </summary>
            public string BillNumberID
            {
                get { return BillNumberID_; }
                set { BillNumberID_ = value; }
            }
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }
            public string BillCode
            {
                get { return BillCode_; }
                set { BillCode_ = value; }
            }
            /// <summary>
            /// Holds the type mapped by GetBillType, or AccountCredence or Retail for codes 159 and
            /// 12.
            /// </summary>
            public string BillType
            {
                get { return BillType_; }
                set { BillType_ = value; }
            }
            /// <summary>
            /// Holds the display name for the ten listed codes, VchTypename for the CM group, and
            /// null otherwise.
            /// </summary>
            public string BillTypeName
            {
                get { return BillTypeName_; }
                set { BillTypeName_ = value; }
            }
            public string Totalmoney
            {
                get { return Totalmoney_; }
                set { Totalmoney_ = value; }
            }
            /// <summary>
            /// Set only in the first IsApproved case, from explain. It is null for the HH and CM
            /// groups.
            /// </summary>
            public string Comment
            {
                get { return Comment_; }
                set { Comment_ = value; }
            }
            /// <summary>
            /// Set only in the first IsApproved case, from comment.
            /// </summary>
            public string Zhaiyao
            {
                get { return Zhaiyao_; }
                set { Zhaiyao_ = value; }
            }
            /// <summary>
            /// Set only for the CM group, from efullname1.
            /// </summary>
            public string CheckeName
            {
                get { return CheckeName_; }
                set { CheckeName_ = value; }
            }
            /// <summary>
            /// IsApproved never sets this, so it is null in every item it returns.
            /// </summary>
            public string BType
            {
                get { return BType_; }
                set { BType_ = value; }
            }
            /// <summary>
            /// For the CM group this holds the BtypeName text rather than an id.
            /// </summary>
            public string DealBTypeId
            {
                get { return DealBTypeId_; }
                set { DealBTypeId_ = value; }
            }
            /// <summary>
            /// Holds the row's own BillIndexType column, or the Vchtype code for the CM group. It
            /// need not equal BillType.
            /// </summary>
            public string BillIndexType
            {
                get { return BillIndexType_; }
                set { BillIndexType_ = value; }
            }
            /// <summary>
            /// Display text for the HH group; other editions pass the raw cell through.
            /// </summary>
            public string AudType
            {
                get { return AudType_; }
                set { AudType_ = value; }
            }
            /// <summary>
            /// Filled from Efullname, or from efullname2 for the CM group.
            /// </summary>
            public string Efullname
            {
                get { return Efullname_; }
                set { Efullname_ = value; }
            }
            /// <summary>
            /// Not set for the CM group, where it stays null.
            /// </summary>
            public string ETypeId
            {
                get { return ETypeId_; }
                set { ETypeId_ = value; }
            }
            /// <summary>
            /// For the CM group this is read from the column spelled btypeid.
            /// </summary>
            public string Btypeid
            {
                get { return Btypeid_; }
                set { Btypeid_ = value; }
            }
            /// <summary>
            /// For the CM group this is a copy of the AudType cell, not a separate step column.
            /// </summary>
            public string AuditingStep
            {
                get { return AuditingStep_; }
                set { AuditingStep_ = value; }
            }
        }

        /// <summary>
        /// One review detail line: the reason and the reviewer.
        /// </summary>
        public class Andits
        {
            /// <summary>
            /// 原因
            /// </summary>
            private string Reason_;
            /// <summary>
            /// 审核人
            /// </summary>
            private string Auditing_;
            /// <summary>
            /// Filled by IsAndits from the Reason column.
            /// </summary>
            public string Reason
            {
                get { return Reason_; }
                set { Reason_ = value; }
            }
            /// <summary>
            /// Filled by IsAndits from the Auditing column.
            /// </summary>
            public string Auditing
            {
                get { return Auditing_; }
                set { Auditing_ = value; }
            }
        }

        /// <summary>
        /// One split record: the time and the user. For some editions the time is the query time,
        /// not a stored value.
        /// </summary>
        public class Split
        {
            /// <summary>
            /// 操作时间
            /// </summary>
            private string BillDate_;
            /// <summary>
            /// 用户
            /// </summary>
            private string FullName_;
            /// <summary>
            /// Holds either the row's BillDate or, for CM editions, the current server time as
            /// formatted by DateTime.ToString.
            /// </summary>
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }
            /// <summary>
            /// Filled from FullName, or from EFullName for the HH editions.
            /// </summary>
            public string FullName
            {
                get { return FullName_; }
                set { FullName_ = value; }
            }
        }
        /// <summary>
        /// One line of review history. Audstate already holds display text, not the raw code.
        /// </summary>
        public class GetDataList
        {
            /// <summary>
            /// 审核通过日期
            /// </summary>
            private string BillDate_;
            /// <summary>
            /// 审核状态
            /// </summary>
            private string Audstate_;
            /// <summary>
            /// 审核人
            /// </summary>
            private string ETypeid_;
            /// <summary>
            /// 审核人
            /// </summary>
            private string EFullName_;
            /// <summary>
            /// 理由
            /// </summary>
            private string AuditReson_;
            public string BillDate
            {
                get { return BillDate_; }
                set { BillDate_ = value; }
            }

            /// <summary>
            /// GetData sets this to one of two fixed texts and never to the raw code.
            /// </summary>
            public string Audstate
            {
                get { return Audstate_; }
                set { Audstate_ = value; }
            }

            public string ETypeid
            {
                get { return ETypeid_; }
                set { ETypeid_ = value; }
            }
            /// <summary>
            /// Filled from the row's FullName column, not from a column named EFullName.
            /// </summary>
            public string EFullName
            {
                get { return EFullName_; }
                set { EFullName_ = value; }
            }
            /// <summary>
            /// Filled from the AudExp column.
            /// </summary>
            public string AuditReson
            {
                get { return AuditReson_; }
                set { AuditReson_ = value; }
            }
        }
    }
}
