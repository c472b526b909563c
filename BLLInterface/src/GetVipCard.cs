/*
 * Serves VIP membership card lookups and recharges for a phone client. Each method picks a backend
 * object through PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName) and turns the
 * DataTable it returns into a list of the nested model classes. The list methods share one path:
 * fetch the table, add any expected column the backend left out so lookups by name do not throw,
 * work out a page window from CountNub, then copy the rows inside that window into models as
 * strings. VipCardRecharge forwards to the backend and returns its string unchanged. No state is
 * kept between calls; every method builds its own backend object, table and list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBUtility;
using DBUtility.PhoneInterface;
using Model;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// Groups the card query and recharge methods with the model classes they return. The class
    /// holds no fields, so its methods do not depend on one another or on call order.
    /// </summary>
    public class GetVipCard
    {
        /// <summary>
        /// Returns one page of card rows as VipCard objects. Every text field is trimmed, CardState
        /// is mapped to a display name, and IFZhuzhi is reduced to "1" or "0". An empty list comes
        /// back when the page starts past the end of the table.
        /// </summary>
        public List<VipCard> GetList(string DbName, string EditionName, string VipCardCode, string VipCardName, string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType, string CardZT, string CountNub)
        {
            List<VipCard> li = new List<VipCard>();
            // The backend is chosen per call from EditionName, so each edition can supply its own
            // query and column set.
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            DataTable dt = bll.GetVipCard(DbName, VipCardCode, VipCardName, VipCardPhone, BeginDate, EndDate, STypeID_, CardType, CardZT);
            // Adding columns below does not change the row count, so this count stays valid for
            // the paging bounds.
            int tableCount = dt.Rows.Count;
            // Indexing a DataRow by a column name that does not exist throws. Each guarded column
            // is added empty when absent, so its value reads as DBNull and ToString gives "".
            // Columns read below without a guard, such as VipCardCode, TypeName, BName or
            // UndoIntegral, must come from the backend.
            if (!dt.Columns.Contains("STypeName"))
            {
                dt.Columns.Add("STypeName", typeof(string));
            }
            if (!dt.Columns.Contains("IFZhuzhi"))
            {
                dt.Columns.Add("IFZhuzhi", typeof(string));
            }
            if (!dt.Columns.Contains("STypeID_"))
            {
                dt.Columns.Add("STypeID_", typeof(string));
            }
            if (!dt.Columns.Contains("Graph"))
            {
                dt.Columns.Add("Graph", typeof(string));
            }
            if (!dt.Columns.Contains("Discount"))
            {
                dt.Columns.Add("Discount", typeof(string));
            }
            if (!dt.Columns.Contains("Birthday"))
            {
                dt.Columns.Add("Birthday", typeof(string));
            }
            if (!dt.Columns.Contains("VipCardPhone"))
            {
                dt.Columns.Add("VipCardPhone", typeof(string));
            }
            if (!dt.Columns.Contains("CardActivateDate"))
            {
                dt.Columns.Add("CardActivateDate", typeof(string));
            }
            if (!dt.Columns.Contains("CardState"))
            {
                dt.Columns.Add("CardState", typeof(string));
            }
            if (!dt.Columns.Contains("CardStateName"))
            {
                dt.Columns.Add("CardStateName", typeof(string));
            }
            // countStart is inclusive and countEnd is exclusive. Both index rows of dt.
            int countStart;
            int countEnd;
            try
            {
                // int.Parse throws on null, non-numeric or out-of-range text. The catch below then
                // returns the whole table instead of one page.
                int counts = int.Parse(CountNub);
                // Page 1 covers rows 0 to 17, which is 18 rows.
                if (counts == 1)
                {
                    countStart = 0;
                    countEnd = 18;
                }
                else
                {
                    // Later pages step by 20. Page 2 gives 20*1-2 = 18 to 20*2-2 = 38, so rows 18
                    // to 37. Page 3 gives 38 to 57. Each page starts where the previous one
                    // stopped.
                    countStart = (20 * (counts - 1)) - 1 - 1;//查询客户的开始行数
                    countEnd = (20 * counts) - 1 - 1;//查询客户的结束行数
                }
                // A start beyond the row count means the page is past the data, so an empty list
                // is returned. A start equal to the count passes this check but the loop then runs
                // zero times.
                if (countStart > tableCount)
                {
                    return li;
                }
                // Clamps the last page. For example, 25 rows on page 2 gives 18 to 25, which is 7
                // rows.
                if (countEnd > tableCount)
                {
                    countEnd = tableCount;
                }
            }
            catch
            {
                // Reached only when CountNub fails to parse. Every row is returned.
                countStart = 0;
                countEnd = dt.Rows.Count;
            }
            // Holds the display name for CardState codes 0 to 3. The values are 停用, 启用, 挂失 and 作废,
            // in the same order as the CardState field comment.
            // Each field is trimmed because backends may return fixed-width, space-padded text.
            for (int i = countStart; i < countEnd; i++)
            {
                // Reset per row, so a row with another code gets "" and not the previous row's name.
                string CardStateName = "";
                // The match uses the untrimmed text, while the CardState property below stores the
                // trimmed value. A code outside 0 to 3 leaves the name empty.
                if (dt.Rows[i]["CardState"].ToString() == "0")
                {
                    CardStateName = "停用";
                }
                else if (dt.Rows[i]["CardState"].ToString() == "1")
                {
                    CardStateName = "启用";
                }
                else if (dt.Rows[i]["CardState"].ToString() == "2")
                {
                    CardStateName = "挂失";
                }
                else if (dt.Rows[i]["CardState"].ToString() == "3")
                {
                    CardStateName = "作废";
                }
                // Jf and Total are read from the UndoIntegral and SaveMoney columns, not from
                // columns with matching names. IFZhuzhi becomes "1" only when the cell text is
                // exactly "True", which is how a true boolean cell prints. False, empty or DBNull
                // all give "0".
                li.Add(new VipCard()
                {
                    VipCardCode = dt.Rows[i]["VipCardCode"].ToString().Trim(),
                    TypeName = dt.Rows[i]["TypeName"].ToString().Trim(),
                    BName = dt.Rows[i]["BName"].ToString().Trim(),
                    Deleted = dt.Rows[i]["Deleted"].ToString().Trim(),
                    FullName = dt.Rows[i]["FullName"].ToString().Trim(),
                    LjTotal = dt.Rows[i]["LjTotal"].ToString().Trim(),
                    LjJf = dt.Rows[i]["LjJf"].ToString().Trim(),
                    Comment = dt.Rows[i]["Comment"].ToString().Trim(),
                    BeginMoney = dt.Rows[i]["BeginMoney"].ToString().Trim(),
                    CardState = dt.Rows[i]["CardState"].ToString().Trim(),
                    CardStateName = CardStateName,
                    BeginCent = dt.Rows[i]["BeginCent"].ToString().Trim(),
                    Jf = dt.Rows[i]["UndoIntegral"].ToString().Trim(),
                    Total = dt.Rows[i]["SaveMoney"].ToString().Trim(),
                    CardID = dt.Rows[i]["CardID"].ToString().Trim(),
                    Graph = dt.Rows[i]["Graph"].ToString().Trim(),
                    IFZhuzhi = (dt.Rows[i]["IFZhuzhi"].ToString().Trim() == "True") ? "1" : "0",
                    CardActivateDate = dt.Rows[i]["CardActivateDate"].ToString().Trim(),
                    VipCardPhone = dt.Rows[i]["VipCardPhone"].ToString().Trim(),
                    Birthday = dt.Rows[i]["Birthday"].ToString().Trim(),
                    Discount = dt.Rows[i]["Discount"].ToString().Trim(),
                    STypeID_ = dt.Rows[i]["STypeID_"].ToString().Trim(),
                    STypeName = dt.Rows[i]["STypeName"].ToString().Trim(),
                }
                );
            }
            return li;
        }

        /// <summary>
        /// Recharges a card through the edition's backend. All arguments pass through unchanged and
        /// untouched by this class, and the backend's string result is returned as is.
        /// </summary>
        public string VipCardRecharge(string DbName, string EditionName, string CardNO, string ETypeID_, string STypeID_, string PayAtypeID_, string PayMoney, string Preferential, string Comment, string LoginID, string BillCode)
        {
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return bll.VipCardRecharge(DbName, CardNO, ETypeID_, STypeID_, PayAtypeID_, PayMoney, Preferential, Comment, LoginID, BillCode);
        }

        /// <summary>
        /// Returns one page of recharge rows for a card. It uses the same paging rules as GetList
        /// but adds no missing columns, so every column read below must exist in the backend table.
        /// </summary>
        public List<GetVipCardRechargeModel> GetVipCardRecharge(string DbName, string EditionName, string VipCardCode, string LoginId, string StratDate, string EndDate, string CountNub)
        {
            List<GetVipCardRechargeModel> li = new List<GetVipCardRechargeModel>();
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // StratDate and EndDate are passed to the backend as given, with no parsing or checks
            // here.
            DataTable dt = bll.GetVipCardRecharge(DbName, VipCardCode, LoginId, StratDate, EndDate);
            int tableCount = dt.Rows.Count;
            // The page window follows the same arithmetic as GetList. Page 1 is rows 0 to 17, page
            // n starts at 20*(n-1)-2, and a CountNub that fails to parse returns all rows.
            int countStart;
            int countEnd;
            try
            {
                int counts = int.Parse(CountNub);
                if (counts == 1)
                {
                    countStart = 0;
                    countEnd = 18;
                }
                else
                {
                    countStart = (20 * (counts - 1)) - 1 - 1;//查询客户的开始行数
                    countEnd = (20 * counts) - 1 - 1;//查询客户的结束行数
                }
                if (countStart > tableCount)
                {
                    return li;
                }
                if (countEnd > tableCount)
                {
                    countEnd = tableCount;
                }
            }
            catch
            {
                countStart = 0;
                countEnd = dt.Rows.Count;
            }
            // Values are copied without trimming, unlike GetList.
            for (int i = countStart; i < countEnd; i++)
            {
                // DataColumnCollection lookup falls back to a case-insensitive match, so
                // "cardType" also finds a column named CardType. The billname property is not set
                // here and stays null.
                li.Add(new GetVipCardRechargeModel()
                {
                    cardno = dt.Rows[i]["cardno"].ToString(),
                    CardType = dt.Rows[i]["cardType"].ToString(),
                    billdate = dt.Rows[i]["billdate"].ToString(),
                    cztotal = dt.Rows[i]["cztotal"].ToString(),
                    total = dt.Rows[i]["total"].ToString(),
                    comment = dt.Rows[i]["comment"].ToString(),
                });
            }
            return li;
        }

        /// <summary>
        /// Returns one page of consumption rows. The backend table is passed through
        /// Billtype.GetBillTypeName with the edition before any columns are checked.
        /// </summary>
        public List<GetVipCardConsumptionModel> GetVipCardConsumption(string DbName, string EditionName, string VipCardCode, string LoginId, string StratDate, string EndDate, string CardType, string VipCardName, string VipCardPhone, string CountNub)
        {
            List<GetVipCardConsumptionModel> li = new List<GetVipCardConsumptionModel>();
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The table used from here on is whatever Billtype.GetBillTypeName returns for the
            // backend's consumption table.
            DataTable dt = Billtype.GetBillTypeName(EditionName, bll.GetVipCardConsumption(DbName, VipCardCode, LoginId, StratDate, EndDate, CardType, VipCardName, VipCardPhone));
            // Adds empty text columns for names the backend may omit, so the row lookups below
            // cannot fail on them. Rows then read "" in those columns.
            if (!dt.Columns.Contains("VipCardName"))
            {
                dt.Columns.Add("VipCardName", typeof(string));
            }
            if (!dt.Columns.Contains("CZTotal"))
            {
                dt.Columns.Add("CZTotal", typeof(string));
            }
            if (!dt.Columns.Contains("SumTotal"))
            {
                dt.Columns.Add("SumTotal", typeof(string));
            }
            if (!dt.Columns.Contains("CardTypename"))
            {
                dt.Columns.Add("CardTypename", typeof(string));
            }
            if (!dt.Columns.Contains("BillID"))
            {
                dt.Columns.Add("BillID", typeof(string));
            }
            if (!dt.Columns.Contains("BillType"))
            {
                dt.Columns.Add("BillType", typeof(string));
            }
            // Counted after the columns are added. The row count is the same either way.
            int tableCount = dt.Rows.Count;
            int countStart;
            int countEnd;
            try
            {
                // The page window follows the same arithmetic as GetList. An unparsable CountNub
                // returns all rows.
                int counts = int.Parse(CountNub);
                if (counts == 1)
                {
                    countStart = 0;
                    countEnd = 18;
                }
                else
                {
                    // Page 2 gives rows 18 to 37 and page 3 gives rows 38 to 57. Page 1 holds 18
                    // rows.
                    countStart = (20 * (counts - 1)) - 1 - 1;//查询客户的开始行数
                    countEnd = (20 * counts) - 1 - 1;//查询客户的结束行数
                }
                if (countStart > tableCount)
                {
                    return li;
                }
                if (countEnd > tableCount)
                {
                    countEnd = tableCount;
                }
            }
            catch
            {
                countStart = 0;
                countEnd = dt.Rows.Count;
            }
            for (int i = countStart; i < countEnd; i++)
            {
                // BillType is filled from a BillTypeName column, which is not among the guarded
                // columns above. That column must be present in the table returned from the
                // Billtype call. BillID and CardTypeName may be "" when their columns were added
                // here.
                li.Add(new GetVipCardConsumptionModel()
                {
                    BillID = dt.Rows[i]["BillID"].ToString(),
                    BillType = dt.Rows[i]["BillTypeName"].ToString(),
                    cardno = dt.Rows[i]["cardno"].ToString(),
                    CardType = dt.Rows[i]["cardType"].ToString(),
                    billdate = dt.Rows[i]["billDate"].ToString(),
                    billname = dt.Rows[i]["billName"].ToString(),
                    billcode = dt.Rows[i]["billCode"].ToString(),
                    CardTypeName = dt.Rows[i]["CardTypename"].ToString(),
                    qty = dt.Rows[i]["qty"].ToString(),
                    total = dt.Rows[i]["total"].ToString(),
                    VipCardName = dt.Rows[i]["VipCardName"].ToString(),
                    CZTotal = dt.Rows[i]["CZTotal"].ToString(),
                    SumTotal = dt.Rows[i]["SumTotal"].ToString(),
                    comment = dt.Rows[i]["comment"].ToString(),


                });
            }
            return li;
        }
        /// <summary>
        /// Returns one page of card rows filtered by STypeID_ and a birthday date range. Card
        /// states are mapped to names the same way GetList does, but the text is not trimmed.
        /// </summary>
        public List<GetVipCardBirthdayModel> GetVipCardBirthday(string DbName, string EditionName, string STypeID_, string BeginDate, string EndDate, string CountNub)
        {
            List<GetVipCardBirthdayModel> li = new List<GetVipCardBirthdayModel>();
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // BeginDate and EndDate are passed through untouched, so any date format rules belong
            // to the backend.
            DataTable dt = bll.GetVipCardBirthday(DbName, STypeID_, BeginDate, EndDate);
            int tableCount = dt.Rows.Count;
            int countStart;
            int countEnd;
            // The paging runs before the column guards below. This is fine because adding columns
            // leaves the row count unchanged.
            try
            {
                int counts = int.Parse(CountNub);
                if (counts == 1)
                {
                    countStart = 0;
                    countEnd = 18;
                }
                else
                {
                    countStart = (20 * (counts - 1)) - 1 - 1;//查询客户的开始行数
                    countEnd = (20 * counts) - 1 - 1;//查询客户的结束行数
                }
                if (countStart > tableCount)
                {
                    return li;
                }
                if (countEnd > tableCount)
                {
                    countEnd = tableCount;
                }
            }
            catch
            {
                countStart = 0;
                countEnd = dt.Rows.Count;
            }
            // Of the columns added here, only VipCardName is read below. It comes out as "" when
            // the backend does not supply it.
            if (!dt.Columns.Contains("VipCardName"))
            {
                dt.Columns.Add("VipCardName", typeof(string));
            }
            if (!dt.Columns.Contains("CZTotal"))
            {
                dt.Columns.Add("CZTotal", typeof(string));
            }
            if (!dt.Columns.Contains("SumTotal"))
            {
                dt.Columns.Add("SumTotal", typeof(string));
            }

            for (int i = countStart; i < countEnd; i++)
            {
                string CardStateName = "";
                // Uses the same 0 to 3 mapping as GetList. Any other code leaves the name as "".
                if (dt.Rows[i]["CardState"].ToString() == "0")
                {
                    CardStateName = "停用";
                }
                else if (dt.Rows[i]["CardState"].ToString() == "1")
                {
                    CardStateName = "启用";
                }
                else if (dt.Rows[i]["CardState"].ToString() == "2")
                {
                    CardStateName = "挂失";
                }
                else if (dt.Rows[i]["CardState"].ToString() == "3")
                {
                    CardStateName = "作废";
                }
                // CardState is copied without trimming. A padded value such as "1 " would keep its
                // padding and would also miss the name mapping above.
                li.Add(new GetVipCardBirthdayModel()
                {
                    VipCardCode = dt.Rows[i]["VipCardCode"].ToString(),
                    CardActivateDate = dt.Rows[i]["CardActivateDate"].ToString(),
                    VipCardName = dt.Rows[i]["VipCardName"].ToString(),
                    VipCardPhone = dt.Rows[i]["VipCardPhone"].ToString(),
                    CardType = dt.Rows[i]["CardType"].ToString(),
                    CardState = dt.Rows[i]["CardState"].ToString(),
                    CardholderAddress = dt.Rows[i]["CardholderAddress"].ToString(),
                    CardholderID = dt.Rows[i]["CardholderID"].ToString(),
                    Birthday = dt.Rows[i]["Birthday"].ToString(),
                    CardStateName = CardStateName,
                    CardholderOrganization = dt.Rows[i]["CardholderOrganization"].ToString(),
                });
            }
            return li;
        }

        /// <summary>
        /// Returns one page of line items for a single bill, chosen by bill type and BillID.
        /// BillType is converted with Billtype.GetBillTypeid before it reaches the backend.
        /// </summary>
        public List<GetFZVipCardConsumptionModel> GetFZVipCardConsumptionDetail(string DbName, string EditionName, string LoginID, string BillType, string BillID, string CountNub)
        {
            List<GetFZVipCardConsumptionModel> li = new List<GetFZVipCardConsumptionModel>();
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // The backend receives this converted value as its bill type argument, not the
            // BillType text the caller passed.
            string nWork = Billtype.GetBillTypeid(BillType, EditionName);
            DataTable dt = bll.GetFZVipCardConsumptionDetail(DbName, LoginID, nWork, BillID);
            // Guards only the columns that are listed. Columns such as vchcode, typeid, usercode,
            // ColorName and Price are read below without a guard and must come from the backend.
            if (!dt.Columns.Contains("VipCardName"))
            {
                dt.Columns.Add("VipCardName", typeof(string));
            }
            if (!dt.Columns.Contains("CZTotal"))
            {
                dt.Columns.Add("CZTotal", typeof(string));
            }
            if (!dt.Columns.Contains("SumTotal"))
            {
                dt.Columns.Add("SumTotal", typeof(string));
            }
            if (!dt.Columns.Contains("CardTypename"))
            {
                dt.Columns.Add("CardTypename", typeof(string));
            }
            // Counted after the guards. Adding columns does not change it.
            int tableCount = dt.Rows.Count;
            int countStart;
            int countEnd;
            try
            {
                // The page window follows the same arithmetic as GetList. Page 1 covers rows 0 to
                // 17, page n starts at 20*(n-1)-2, and an unparsable CountNub returns all rows.
                int counts = int.Parse(CountNub);
                if (counts == 1)
                {
                    countStart = 0;
                    countEnd = 18;
                }
                else
                {
                    countStart = (20 * (counts - 1)) - 1 - 1;//查询客户的开始行数
                    countEnd = (20 * counts) - 1 - 1;//查询客户的结束行数
                }
                if (countStart > tableCount)
                {
                    return li;
                }
                if (countEnd > tableCount)
                {
                    countEnd = tableCount;
                }
            }
            catch
            {
                countStart = 0;
                countEnd = dt.Rows.Count;
            }
            for (int i = countStart; i < countEnd; i++)
            {
                // Renames backend columns into the model's fields. For example, vchcode becomes
                // BillID, billname becomes BillType, cardno becomes VipCardCode, vipcardname
                // becomes CardHolder, typeid becomes PTypeID_, usercode becomes PTypeCode and
                // fullname becomes PTypeName.
                li.Add(new GetFZVipCardConsumptionModel()
                {
                    BillID = dt.Rows[i]["vchcode"].ToString(),
                    BillType = dt.Rows[i]["billname"].ToString(),
                    BillDate = dt.Rows[i]["billdate"].ToString(),
                    VipCardCode = dt.Rows[i]["cardno"].ToString(),
                    CardHolder = dt.Rows[i]["vipcardname"].ToString(),
                    PTypeID_ = dt.Rows[i]["typeid"].ToString(),
                    PTypeCode = dt.Rows[i]["usercode"].ToString(),
                    PTypeName = dt.Rows[i]["fullname"].ToString(),
                    Unit = dt.Rows[i]["unit"].ToString(),
                    ColorID = dt.Rows[i]["colorid"].ToString(),
                    ColorName = dt.Rows[i]["ColorName"].ToString(),
                    SizeID = dt.Rows[i]["SizeID"].ToString(),
                    SizeName = dt.Rows[i]["SizeName"].ToString(),
                    Qty = dt.Rows[i]["qty"].ToString(),
                    Price = dt.Rows[i]["Price"].ToString(),
                    Total = dt.Rows[i]["Total"].ToString(),
                });
            }
            return li;
        }

        /// <summary>
        /// Asks the backend for a bill code and wraps each returned row as a GetGetBillCode. An
        /// exception from the backend is caught here and not rethrown.
        /// </summary>
        public List<GetGetBillCode> GetGetBillCodeFromGrasp(string DbName, string EditionName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            List<GetGetBillCode> li = new List<GetGetBillCode>();
            BasePhoneInterface bll = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            string nWork2 = Billtype.GetBillTypeid(BillType, EditionName);
            // Starts as an empty table, so the loop below still runs safely when the backend call
            // throws.
            DataTable returnDT = new DataTable();
            string errmag = "";
            try
            {
                // DataTable.Copy gives this method its own table, holding the backend result's
                // structure and rows.
                returnDT = bll.GetGetBillCodeFromGrasp(DbName, LoginID, nWork, BillType, oldBillCode, BillDate).Copy();
            }
            catch (Exception ex)
            {
                // Only the message is kept. returnDT is still the empty table here, so no rows are
                // added after a failure.
                errmag = ex.Message;
            }
            // Reads columns by position: the first column is the type and the second is the value.
            // Every row must have at least two columns.
            for (int i = 0; i < returnDT.Rows.Count; i++)
            {
                li.Add(new GetGetBillCode()
                {
                    ReturnType = returnDT.Rows[i][0].ToString(),
                    ReturnValue = returnDT.Rows[i][1].ToString(),
                    ReturnMsg = errmag,
                });
            }
            return li;
        }

        /// <summary>
        /// 实体类VipCard 。
        /// </summary>
        public class VipCard
        {
            /// <summary>
            /// Each field below holds text only, even for amounts, dates and flags. GetList fills
            /// every one of them from a trimmed cell.
            /// </summary>
            private string _cardid;//会员卡索引
            private string _vipcardcode;//会员卡号
            private string _typename;//等级名称
            private string _bname;//店铺名称
            private string _deleted;//会员删除状态(0正常；1已删除)
            private string _fullname;//会员姓名
            private string _ljtotal;//累积消费
            private string _ljjf;//累积积分
            private string _comment;//备注
            private string _begincent;//期初积分
            private string _beginmoney;//期初余额
            /// <summary>
            /// GetList fills this from the UndoIntegral column.
            /// </summary>
            private string _jf;//原会员积分
            /// <summary>
            /// GetList fills this from the SaveMoney column.
            /// </summary>
            private string _total;//原会员余额
            /// <summary>
            /// Holds the trimmed code text. It is not checked against the four listed states, so
            /// other values pass through.
            /// </summary>
            private string _cardstate;//卡状态  0停用 1启用 2挂失 3作废
            /// <summary>
            /// Set by GetList from the raw CardState code. It is "" for any code outside 0 to 3.
            /// </summary>
            private string _cardstatename;//卡状态名称
            private string _cardactivatedate;//开卡日期
            private string _vipcardphone;//联系电话
            private string _birthday;//生日
            private string _discount;//会员折扣
            /// <summary>
            /// Comes from the STypeID_ column. When the backend lacks that column, GetList adds it
            /// empty and this field is "".
            /// </summary>
            private string _stypeid_;//店铺id
            private string _stypename;//店铺名称
            /// <summary>
            /// Holds the Graph column's text. It is "" when the backend supplies no such column.
            /// </summary>
            private string _graph; //图片
            /// <summary>
            /// Holds "1" or "0", never the raw cell text.
            /// </summary>
            private string _ifzhuzhi;//是否储值卡


            /// <summary>
            /// 会员卡索引
            /// </summary>
            public string CardID
            {
                set { _cardid = value; }
                get { return _cardid; }
            }


            /// <summary>
            /// 卡号
            /// </summary>
            public string VipCardCode
            {
                set { _vipcardcode = value; }
                get { return _vipcardcode; }
            }


            /// <summary>
            /// 等级名称
            /// </summary>
            public string TypeName
            {
                set { _typename = value; }
                get { return _typename; }
            }


            /// <summary>
            /// 店铺名称
            /// </summary>
            public string BName
            {
                set { _bname = value; }
                get { return _bname; }
            }


            /// <summary>
            /// 会员删除状态(0正常；1已删)
            /// </summary>
            public string Deleted
            {
                set { _deleted = value; }
                get { return _deleted; }
            }


            /// <summary>
            /// 会员姓名
            /// </summary>
            public string FullName
            {
                set { _fullname = value; }
                get { return _fullname; }
            }


            /// <summary>
            /// 累积消费
            /// </summary>
            public string LjTotal
            {
                set { _ljtotal = value; }
                get { return _ljtotal; }
            }


            /// <summary>
            /// 累积积分
            /// </summary>
            public string LjJf
            {
                set { _ljjf = value; }
                get { return _ljjf; }
            }


            /// <summary>
            /// 备注
            /// </summary>
            public string Comment
            {
                set { _comment = value; }
                get { return _comment; }
            }


            /// <summary>
            /// 期初余额
            /// </summary>
            public string BeginMoney
            {
                set { _beginmoney = value; }
                get { return _beginmoney; }
            }


            /// <summary>
            /// 期初积分
            /// </summary>
            public string BeginCent
            {
                set { _begincent = value; }
                get { return _begincent; }
            }


            /// <summary>
            /// 积分余额
            /// </summary>
            public string Jf
            {
                set { _jf = value; }
                get { return _jf; }
            }


            /// <summary>
            /// 会员余额
            /// </summary>
            public string Total
            {
                set { _total = value; }
                get { return _total; }
            }


            /// <summary>
            /// 0停用 1启用 2挂失 3作废
            /// </summary>
            public string CardState
            {
                set { _cardstate = value; }
                get { return _cardstate; }
            }
            /// <summary>
            /// 卡状态名称
            /// </summary>
            public string CardStateName
            {
                set { _cardstatename = value; }
                get { return _cardstatename; }
            }
            /// <summary>
            /// 开卡日期
            /// </summary>
            public string CardActivateDate
            {
                set { _cardactivatedate = value; }
                get { return _cardactivatedate; }
            }

            /// <summary>
            /// 联系电话
            /// </summary>
            public string VipCardPhone
            {
                set { _vipcardphone = value; }
                get { return _vipcardphone; }
            }

            /// <summary>
            /// 生日
            /// </summary>
            public string Birthday
            {
                set { _birthday = value; }
                get { return _birthday; }
            }
            /// <summary>
            /// 会员折扣
            /// </summary>
            public string Discount
            {
                set { _discount = value; }
                get { return _discount; }
            }
            /// <summary>
            /// 店铺编号
            /// </summary>
            public string STypeID_
            {
                set { _stypeid_ = value; }
                get { return _stypeid_; }
            }
            /// <summary>
            /// 店铺名称
            /// </summary>
            public string STypeName
            {
                set { _stypename = value; }
                get { return _stypename; }
            }
            /// <summary>
            /// 照片
            /// </summary>
            public string Graph
            {
                set { _graph = value; }
                get { return _graph; }
            }

            /// <summary>
            /// GetList sets "1" only when the source cell reads "True" and "0" in every other case,
            /// including an empty cell.
            /// </summary>
            public string IFZhuzhi
            {
                set { _ifzhuzhi = value; }
                get { return _ifzhuzhi; }
            }
        }

        /// <summary>
        /// Row model for GetVipCardBirthday. CardStateName is the only property not read straight
        /// from a column; it is derived from CardState.
        /// </summary>
        public class GetVipCardBirthdayModel
        {
            public string VipCardCode { get; set; }
            public string CardActivateDate { get; set; }
            public string VipCardName { get; set; }
            public string VipCardPhone { get; set; }
            public string CardType { get; set; }
            public string CardState { get; set; }
            public string CardStateName { get; set; }
            public string CardholderAddress { get; set; }
            public string CardholderID { get; set; }

            public string Birthday { get; set; }
            public string CardholderOrganization { get; set; }
        }

        /// <summary>
        /// Row model for GetVipCardRecharge. That method sets every property except billname.
        /// </summary>
        public class GetVipCardRechargeModel
        {
            public string cardno { get; set; }
            public string CardType { get; set; }
            public string cztotal { get; set; }
            public string total { get; set; }
            public string comment { get; set; }
            public string billname { get; set; }
            public string billdate { get; set; }
        }

        /// <summary>
        /// Row model for GetVipCardConsumption. BillType carries the text from the BillTypeName
        /// column, and CardTypeName is read from CardTypename.
        /// </summary>
        public class GetVipCardConsumptionModel
        {
            public string BillID { get; set; }
            public string BillType { get; set; }
            public string cardno { get; set; }
            public string CardType { get; set; }
            public string billdate { get; set; }
            public string billname { get; set; }
            public string billcode { get; set; }
            public string qty { get; set; }
            public string total { get; set; }
            public string comment { get; set; }
            public string VipCardName { get; set; }
            public string CZTotal { get; set; }
            public string SumTotal { get; set; }
            public string CardTypeName { get; set; }
        }

        /// <summary>
        /// Result row for GetGetBillCodeFromGrasp. ReturnType and ReturnValue come from the first
        /// two columns of the backend table, and ReturnMsg holds the caught exception text.
        /// </summary>
        public class GetGetBillCode
        {
            public string ReturnType { get; set; }
            public string ReturnValue { get; set; }
            public string ReturnMsg { get; set; }
        }

        /// <summary>
        /// Line-item model for GetFZVipCardConsumptionDetail. Its properties are filled from
        /// differently named backend columns, such as vchcode for BillID and usercode for
        /// PTypeCode.
        /// </summary>
        public class GetFZVipCardConsumptionModel
        {
            public string BillID { get; set; }
            public string BillType { get; set; }
            public string BillDate { get; set; }
            public string VipCardCode { get; set; }
            public string CardHolder { get; set; }

            public string PTypeID_ { get; set; }
            public string PTypeCode { get; set; }
            public string PTypeName { get; set; }
            public string Unit { get; set; }
            public string ColorID { get; set; }
            public string ColorName { get; set; }
            public string SizeID { get; set; }
            public string SizeName { get; set; }
            public string Qty { get; set; }
            public string Price { get; set; }
            public string Total { get; set; }
        }

    }



}
