/*
 * Builds a bill report as a list of string-only objects. It picks a version-specific phone
 * interface by edition name and maps the requested bill type id, falling back to the caller's id
 * when no mapping comes back. It then runs the report query and resolves bill type names on a copy
 * of the result. Missing columns are added so every later read finds its column. Stored image
 * bytes become Base64 text, decompressed first for some editions, and each row's trimmed values
 * are copied into a BusinessBillReport. Everything is local to one call, so nothing is shared
 * between calls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using DBUtility.PhoneInterface;

namespace BLL.Interface
{
    /// <summary>
    /// GetBusinessBillReport
    /// </summary>
    public class GetBusinessBillReport
    {
        /// <summary>
        /// Returns one BusinessBillReport per row of the report table, in table order, or an empty
        /// list when the query yields no rows. EditionName is used three times: to choose the
        /// interface, to map the bill type id, and to decide whether image bytes are decompressed.
        /// sortid, IsBusiness, BillNumberID and DbName go to the query unchanged.
        /// </summary>
        public List<BusinessBillReport> GetList(string EditionName, string sortid, string IsBusiness, string BillTypeID, string BillNumberID, string DbName)
        {
            // The interface returned here runs the report query further down, so the edition name
            // decides which query implementation is used.
            BasePhoneInterface PsInterface = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            List<BusinessBillReport> objList = new List<BusinessBillReport>();
            DataTable DT = new DataTable();
            DT = null;
            /*
            报表中点击查看单据时，需先根据单据类型id获取中心服务器对应的单据类型id（5_000019这类格式），
            取不到时沿用原id，再调用原来的接口查询单据详情。
            */
            string bid = DBUtility.Billtype.GetBillTypeid(BillTypeID, EditionName);
            // An empty or whitespace-only mapping counts as no mapping. For example, if the lookup
            // returns "  " for BillTypeID "12", the query runs with "12" itself.
            if (bid.ToString().Trim() == "")
                bid = BillTypeID;
            // Copy() hands the name-resolution step a separate table from the one the interface
            // returned, and only the table it gives back is used afterwards. This table must
            // already contain BTypeName, ETypeName, DTypeName, KTypeName, Commnet, BillCode,
            // BillDate, SumQty, SumTotal, FreeTotal, BillTotal, ReTotal and BillTypeName, because
            // none of these are added below. Reading a missing one throws outside the try and
            // aborts the whole call.
            DataTable dt = DBUtility.Billtype.GetBillTypeName(EditionName, PsInterface.GetBusinessBillReport(DbName, sortid, IsBusiness, bid, BillNumberID).Copy());
            // Each add is guarded by Contains, so a column the query already returned keeps its
            // own type and data. An added column starts as DBNull in every row, and its later
            // ToString().Trim() read yields "". Because of the guard, a name that is checked twice
            // is still added only once.
            if (!dt.Columns.Contains("VipCardID"))
            {
                dt.Columns.Add("VipCardID", typeof(string)); //会员ID
            }
            if (!dt.Columns.Contains("CardNo"))
            {
                dt.Columns.Add("CardNo", typeof(string));  //会员卡号
            }
            if (!dt.Columns.Contains("isUsed"))
            {
                dt.Columns.Add("isUsed", typeof(string));  //是否已领取
            }
            if (!dt.Columns.Contains("CheckName"))
            {
                dt.Columns.Add("CheckName", typeof(string));  //审核人
            }
            if (!dt.Columns.Contains("CheckID"))
            {
                dt.Columns.Add("CheckID", typeof(string));  //审核人ID
            }
            if (!dt.Columns.Contains("ToDate"))
            {
                dt.Columns.Add("ToDate", typeof(string));  //业务日期
            }
            if (!dt.Columns.Contains("STypeName"))
            {
                dt.Columns.Add("STypeName", typeof(string));  //经手人
            }
            if (!dt.Columns.Contains("ToDate"))
            {
                dt.Columns.Add("ToDate", typeof(string));  //业务日期
            }
            if (!dt.Columns.Contains("BillType"))
            {
                dt.Columns.Add("BillType", typeof(string));  //单据类型
            }
            if (!dt.Columns.Contains("BillID"))
            {
                dt.Columns.Add("BillID", typeof(string));  //单据ID
            }

            if (!dt.Columns.Contains("STypeID"))
            {
                dt.Columns.Add("STypeID", typeof(string));  //经手人标识
            }
            if (!dt.Columns.Contains("kTypeID2_"))
            {
                dt.Columns.Add("kTypeID2_", typeof(string));  //对方往来单位标示
            }
            if (!dt.Columns.Contains("KTypeName2"))
            {
                dt.Columns.Add("KTypeName2", typeof(string));  //对方往来单位名称
            }
            if (!dt.Columns.Contains("Preferential"))
            {
                dt.Columns.Add("Preferential", typeof(string));  //优惠金额
            }
            if (!dt.Columns.Contains("atyeptotal"))
            {
                dt.Columns.Add("atyeptotal", typeof(string));  //付款人金额
            }
            if (!dt.Columns.Contains("FullName"))
            {
                dt.Columns.Add("FullName", typeof(string));  //付款人标识
            }
            if (!dt.Columns.Contains("UserCode"))
            {
                dt.Columns.Add("UserCode", typeof(string));  //付款人代码
            }
            if (!dt.Columns.Contains("AtypeID"))
            {
                dt.Columns.Add("AtypeID", typeof(string));  //付款人ID
            }
            if (!dt.Columns.Contains("bTypeID_"))
            {
                dt.Columns.Add("bTypeID_", typeof(string));  //品牌标识
            }
            if (!dt.Columns.Contains("eTypeID_"))
            {
                dt.Columns.Add("eTypeID_", typeof(string));  //库存标识
            }
            if (!dt.Columns.Contains("kTypeID_"))
            {
                dt.Columns.Add("kTypeID_", typeof(string));  //往来单位标识
            }
            if (!dt.Columns.Contains("dTypeID_"))
            {
                dt.Columns.Add("dTypeID_", typeof(string));  //部门标识
            }
            if (!dt.Columns.Contains("distotal"))
            {
                dt.Columns.Add("distotal", typeof(string));  //优惠金额
            }
            if (!dt.Columns.Contains("PayMoneyAccount"))
            {
                dt.Columns.Add("PayMoneyAccount", typeof(string));  //付款人金额
            }
            if (!dt.Columns.Contains("PStandard"))
            {
                dt.Columns.Add("PStandard", typeof(string));  //规格
            }
            if (!dt.Columns.Contains("PType"))
            {
                dt.Columns.Add("PType", typeof(string));  //型号
            }
            if (!dt.Columns.Contains("eTypeID_"))
            {
                dt.Columns.Add("eTypeID_", typeof(string));  //库存标识
            }
            if (!dt.Columns.Contains("PayATypeID"))
            {
                dt.Columns.Add("PayATypeID", typeof(string));  //付款人标识
            }
            // When FileName has to be added here, it is typed as string and holds DBNull. That
            // value gives a null byte array in the image branch and an empty string in the
            // non-empty check further down.
            if (!dt.Columns.Contains("FileName"))
            {
                dt.Columns.Add("FileName", typeof(string));  //单据图片地址
            }
            // FileNamee receives the Base64 text that later becomes BillImage. It stays empty for
            // any row whose conversion is skipped or fails.
            if (!dt.Columns.Contains("FileNamee"))
            {
                dt.Columns.Add("FileNamee", typeof(string));  //单据图片BASE64编码
            }
            if (!dt.Columns.Contains("STypeID"))
            {
                dt.Columns.Add("STypeID", typeof(string));  //经手人
            }
            if (!dt.Columns.Contains("Explain"))
            {
                dt.Columns.Add("Explain", typeof(string));  //备注
            }
            if (!dt.Columns.Contains("PassTotal"))
            {
                dt.Columns.Add("PassTotal", typeof(string));  //积分

            }
            // The row count is read once. The loop only edits cell values and never adds or
            // removes rows, so the count stays valid.
            int Rows = dt.Rows.Count;
            for (int i = 0; i < Rows; i++)
            {
                // Only the image conversion is guarded. Any exception leaves FileNamee unchanged
                // for that row, and the row is still mapped into the list below.
                try
                {
                    // A substring match on the edition name picks the compressed-image path.
                    // Unlike the other branch, this path has no empty check, so a row without
                    // image bytes reaches DecompressBytes, and whatever that call throws is
                    // swallowed by the catch.
                    if (EditionName.Contains("HHIIOrTop"))
                    {

                        var fileName = dt.Rows[i]["FileName"];
                        // The as-cast gives null for anything that is not a byte array, such as
                        // DBNull or a string value.
                        byte[] data = fileName as byte[];

                        // 解压缩数据
                        byte[] decompressedData = DBUtility.CompressHelper.DecompressBytes(data);

                        // Base64 turns each 3 bytes into 4 characters. For example, the bytes 01
                        // 02 03 encode as "AQID".
                        string base64String = Convert.ToBase64String(decompressedData);

                        dt.Rows[i]["FileNamee"] = base64String;
                        // AcceptChanges commits pending edits for the whole table and marks the
                        // rows Unchanged. The value just written stays in the cell and is read
                        // back when the row is mapped below.
                        dt.AcceptChanges();
                    }
                    else if (!string.IsNullOrEmpty(dt.Rows[i]["FileName"].ToString().Trim()))
                    {
                        // This branch runs only when FileName's text is non-empty. If the column
                        // holds text rather than bytes, the cast yields null, ToBase64String
                        // throws ArgumentNullException, and the catch leaves the row without an
                        // image.
                        var fileName = dt.Rows[i]["FileName"];
                        byte[] data = fileName as byte[];
                        // These bytes are encoded exactly as stored, with no decompression step.
                        string base64String = Convert.ToBase64String(data);

                        dt.Rows[i]["FileNamee"] = base64String;
                        dt.AcceptChanges();
                    }
                }
                catch (Exception)
                {
                }
                // Every value is read as ToString().Trim(), so DBNull becomes "" and numbers and
                // dates are kept as text. If a column holds a DateTime, its text follows the
                // current thread culture. BillType comes from the resolved BillTypeName column,
                // not from the padded BillType column. Preferential fills both Preferential and
                // PreferenceMoney, and BillImage is taken from FileNamee rather than from the raw
                // FileName bytes.
                objList.Add(new BusinessBillReport
                {
                    //记录是否已翻
                    isUsed = dt.Rows[i]["isUsed"].ToString().Trim(),
                    BTypeName = dt.Rows[i]["BTypeName"].ToString().Trim(),
                    ETypeName = dt.Rows[i]["ETypeName"].ToString().Trim(),
                    DTypeName = dt.Rows[i]["DTypeName"].ToString().Trim(),
                    KTypeName = dt.Rows[i]["KTypeName"].ToString().Trim(),
                    Commnet = dt.Rows[i]["Commnet"].ToString().Trim(),
                    BillImage = dt.Rows[i]["FileNamee"].ToString().Trim(),
                    PayATypeID_ = dt.Rows[i]["PayATypeID"].ToString().Trim(),
                    PayMoneyAccount = dt.Rows[i]["PayMoneyAccount"].ToString().Trim(),
                    Explain = dt.Rows[i]["Explain"].ToString().Trim(),
                    BillCode = dt.Rows[i]["BillCode"].ToString().Trim(),
                    BillDate = dt.Rows[i]["BillDate"].ToString().Trim(),
                    SumQty = dt.Rows[i]["SumQty"].ToString().Trim(),
                    SumTotal = dt.Rows[i]["SumTotal"].ToString().Trim(),
                    ToDate = dt.Rows[i]["ToDate"].ToString().Trim(),
                    FreeTotal = dt.Rows[i]["FreeTotal"].ToString().Trim(),
                    BillTotal = dt.Rows[i]["BillTotal"].ToString().Trim(),
                    ReTotal = dt.Rows[i]["ReTotal"].ToString().Trim(),
                    BTypeID_ = dt.Rows[i]["bTypeID_"].ToString().Trim(),
                    ETypeID_ = dt.Rows[i]["eTypeID_"].ToString().Trim(),
                    KTypeID_ = dt.Rows[i]["kTypeID_"].ToString().Trim(),
                    DTypeID_ = dt.Rows[i]["dTypeID_"].ToString().Trim(),
                    AtypeUserCode = dt.Rows[i]["UserCode"].ToString().Trim(),
                    AtypeName = dt.Rows[i]["FullName"].ToString().Trim(),
                    AtypeTotal = dt.Rows[i]["atyeptotal"].ToString().Trim(),
                    Preferential = dt.Rows[i]["Preferential"].ToString().Trim(),
                    PreferenceMoney = dt.Rows[i]["Preferential"].ToString().Trim(),
                    KTypeID2_ = dt.Rows[i]["kTypeID2_"].ToString().Trim(),
                    KTypeName2 = dt.Rows[i]["KTypeName2"].ToString().Trim(),
                    CheckName = dt.Rows[i]["CheckName"].ToString().Trim(),
                    CheckID = dt.Rows[i]["CheckID"].ToString().Trim(),
                    BillType = dt.Rows[i]["BillTypeName"].ToString().Trim(),
                    BillID = dt.Rows[i]["BillID"].ToString().Trim(),
                    STypeID = dt.Rows[i]["STypeID"].ToString().Trim(),
                    STypeName = dt.Rows[i]["STypeName"].ToString().Trim(),
                    VipCardID = dt.Rows[i]["VipCardID"].ToString().Trim(),
                    VipCardNO = dt.Rows[i]["CardNo"].ToString().Trim(),//暂时用不到这个字段，但需用表示
                    PassTotal = dt.Rows[i]["PassTotal"].ToString().Trim()

                });
            }
            // The list is returned even if some rows lost their image in the catch above. Those
            // rows simply carry an empty BillImage.
            return objList;

        }



        /*按单据类型分类*/
        public class BusinessBillReport
        {
            /// <summary>
            /// Every backing field is a string that stays null until something sets it. GetList
            /// assigns only trimmed, non-null text, taking "" for empty cells.
            /// </summary>
            private string _btypename;
            private string _etypename;
            private string _dtypename;
            private string _ktypename;
            private string _commnet;
            private string _pstandard;
            private string _ptype;
            private string _explain;
            private string _billcode;
            private string _billdate;
            private string _sumqty;
            private string _sumtotal;
            private string _paymoneyaccount;
            private string _freetotal;
            private string _billtotal;
            private string _retotal;
            private string _btypeid_;
            private string _etypeid_;
            private string _ktypeid_;
            private string _dtypeid_;
            private string _atypeid;
            private string _atypeusercode;
            private string _atypename;
            private string _atypetotal;
            private string _preferential;
            private string _ktypeid2_;
            private string _ktypename2;
            private string _checkname;
            private string _checkid;
            private string _billtype;
            private string _billid;
            private string _stypeid;
            private string _stypename;
            private string _todate;
            private string _billimage;
            private string _payatypeid_;
            private string _isused;
            private string _preferencemoney;
            private string _vipcardid;
            private string _vipcardno;
            private string _passtotal;

            /// <summary>
            /// Each property is a plain pass-through to its backing field. There is no validation,
            /// conversion or trimming, so callers receive whatever text GetList stored.
            /// </summary>
            public string BTypeName
            {
                get { return _btypename; }
                set { _btypename = value; }
            }
            public string ETypeName
            {
                get { return _etypename; }
                set { _etypename = value; }
            }
            public string DTypeName
            {
                get { return _dtypename; }
                set { _dtypename = value; }
            }
            public string KTypeName
            {
                get { return _ktypename; }
                set { _ktypename = value; }
            }
            public string Commnet
            {
                get { return _commnet; }
                set { _commnet = value; }
            }
            public string PStandard
            {
                get { return _pstandard; }
                set { _pstandard = value; }
            }
            public string PType
            {
                get { return _ptype; }
                set { _ptype = value; }
            }
            public string Explain
            {
                get { return _explain; }
                set { _explain = value; }
            }
            public string BillCode
            {
                get { return _billcode; }
                set { _billcode = value; }
            }
            /// <summary>
            /// Holds the BillDate column as text, so its format depends on how the query returned
            /// the value.
            /// </summary>
            public string BillDate
            {
                get { return _billdate; }
                set { _billdate = value; }
            }
            public string SumQty
            {
                get { return _sumqty; }
                set { _sumqty = value; }
            }
            public string SumTotal
            {
                get { return _sumtotal; }
                set { _sumtotal = value; }
            }
            public string PayMoneyAccount
            {
                get { return _paymoneyaccount; }
                set { _paymoneyaccount = value; }
            }
            public string FreeTotal
            {
                get { return _freetotal; }
                set { _freetotal = value; }
            }
            public string BillTotal
            {
                get { return _billtotal; }
                set { _billtotal = value; }
            }
            public string ReTotal
            {
                get { return _retotal; }
                set { _retotal = value; }
            }
            public string BTypeID_
            {
                get { return _btypeid_; }
                set { _btypeid_ = value; }
            }
            public string ETypeID_
            {
                get { return _etypeid_; }
                set { _etypeid_ = value; }
            }
            public string KTypeID_
            {
                get { return _ktypeid_; }
                set { _ktypeid_ = value; }
            }
            public string DTypeID_
            {
                get { return _dtypeid_; }
                set { _dtypeid_ = value; }
            }
            public string AtypeID
            {
                get { return _atypeid; }
                set { _atypeid = value; }
            }
            public string AtypeUserCode
            {
                get { return _atypeusercode; }
                set { _atypeusercode = value; }
            }
            public string AtypeName
            {
                get { return _atypename; }
                set { _atypename = value; }
            }
            public string AtypeTotal
            {
                get { return _atypetotal; }
                set { _atypetotal = value; }
            }
            /// <summary>
            /// GetList fills this from the Preferential column. When the query lacks that column,
            /// the padded column makes it "".
            /// </summary>
            public string Preferential
            {
                get { return _preferential; }
                set { _preferential = value; }
            }
            public string KTypeID2_
            {
                get { return _ktypeid2_; }
                set { _ktypeid2_ = value; }
            }
            public string KTypeName2
            {
                get { return _ktypename2; }
                set { _ktypename2 = value; }
            }
            public string CheckName
            {
                get { return _checkname; }
                set { _checkname = value; }
            }
            public string CheckID
            {
                get { return _checkid; }
                set { _checkid = value; }
            }
            /// <summary>
            /// Holds the bill type name resolved from BillTypeName, not a type id.
            /// </summary>
            public string BillType
            {
                get { return _billtype; }
                set { _billtype = value; }
            }
            /// <summary>
            /// Filled from the BillID column. Like the other padded columns, it reads "" when the
            /// query did not supply it.
            /// </summary>
            public string BillID
            {
                get { return _billid; }
                set { _billid = value; }
            }
            public string STypeID
            {
                get { return _stypeid; }
                set { _stypeid = value; }
            }
            public string STypeName
            {
                get { return _stypename; }
                set { _stypename = value; }
            }
            public string ToDate
            {
                get { return _todate; }
                set { _todate = value; }
            }
            /// <summary>
            /// Holds Base64 text of the bill image, decompressed first for matching editions. It is
            /// "" when a row has no image or the conversion failed.
            /// </summary>
            public string BillImage
            {
                get { return _billimage; }
                set { _billimage = value; }
            }
            public string PayATypeID_
            {
                get { return _payatypeid_; }
                set { _payatypeid_ = value; }
            }
            /// <summary>
            /// Mapped from the isUsed column, which is padded when absent and then reads as "".
            /// </summary>
            public string isUsed
            {
                get { return _isused; }
                set { _isused = value; }
            }
            /// <summary>
            /// Filled from the same Preferential column as the Preferential property, so both carry
            /// identical text after GetList.
            /// </summary>
            public string PreferenceMoney
            {
                get { return _preferencemoney; }
                set { _preferencemoney = value; }
            }
            public string VipCardID
            {
                get { return _vipcardid; }
                set { _vipcardid = value; }
            }
            /// <summary>
            /// Taken from the CardNo column, while VipCardID comes from VipCardID. Both are padded
            /// when missing.
            /// </summary>
            public string VipCardNO
            {
                get { return _vipcardno; }
                set { _vipcardno = value; }
            }

            /// <summary>
            /// Expression-bodied accessors that read and write the backing field just like the
            /// longer properties above. GetList fills this from the padded PassTotal column.
            /// </summary>
            public string PassTotal { get => _passtotal; set => _passtotal = value; }
        }
    }
}
