/*
 * Holds one bill header as a set of string fields: who logged in, the bill type and numbers,
 * counterpart and store ids, money totals, payment, images, check codes and state. Besides
 * property access, the only code is a constructor that resets every field, so callers fill the
 * object and other code reads it. Belrator_BillIndex_List lines refer back to a header through
 * BillNumberID. Numeric values such as sumQty, sumTotal and PayMoney are kept as text, so
 * converting and validating them falls to whoever reads them.
 */
using System;
using System.Data.SqlClient;

using System.Web;

using System.Windows.Forms;
using System.Web.Configuration;    //此命名空间对WebConfigurationManager类进行访问
using System.Configuration;

namespace Model
{
    public class Belrator_BillIndex
    {
        #region Model
        /// <summary>
        /// _PosID and _logindate are the only fields without an initializer. The constructor
        /// supplies "" and today's date, so after construction neither reads null.
        /// </summary>
        private string _PosID;
        private string _num = "";
        private string _billnumberid = "";
        private string _loginid = "";
        private string _billCode = "";
        private string _loginname = "";
        private string _usertypeid = "";
        private string _userfullname = "";
        private string _logindate;
        private string _billdate = "";
        private string _billtype = "";
        private string _billtypeid = "";
        private string _btypeid_ = "";
        private string _sumQty = "";
        private string _sumTotal = "";
        private string _BillImage = "";
        private string _BillImage2 = "";
        private string _BillImage3 = "";
        private string _ktypeid_ = "";

        private string _IfEditBill = "";
        private string _ktypeid2_ = "";
        private string _etypeid_ = "";

        private string _dtypeid_="";
        //单据头----------多商品编码技术   2016-02-18
        private string _CargoID = "";
        /// <summary>
        /// The paired fields CargoID/CargoID2 and CargoName/CargoName2 are independent strings, as
        /// are KTypeID_/KTypeID2_, Stypeid/Stypeid2 and the three BillImage fields. No code here
        /// keeps an id in step with its name, or one member of a pair with the other.
        /// </summary>
        private string _CargoID2 = "";
        private string _CargoName = "";
        private string _CargoName2 = "";


        private string _preferencemoney="";
        private string _payatypeid_ = "";
        private string _payatypename = "";
        private string _paymoney = "";
        /// <summary>
        /// PriceTrack starts as "0", State as "1" and VipCardID as "-1". These are the only
        /// non-empty field initializers, and the constructor assigns the same values again.
        /// </summary>
        private string _pricetrack = "0";
        private string _comment = "";
        private string _BarterType = "";
        private string _state = "1";
        private string _vipCardID = "-1";

        private string _stypeid = "";
        private string _stypeid2 = "";

        private string _BillCheckID = "";
        private string _BillCheckCode = "";

        private string _orderCode = "";
        private string _explain = "";
        private string _phid = "";

        /// <summary>
        /// CargoID through CargoName2 are plain pass-through properties, and reading one before it
        /// is set gives "" rather than null.
        /// </summary>
        public string CargoID
        {
            set { _CargoID = value; }
            get { return _CargoID; }
        }

        public string CargoID2
        {
            set { _CargoID2 = value; }
            get { return _CargoID2; }
        }

        public string CargoName
        {
            set { _CargoName = value; }
            get { return _CargoName; }
        }

        public string CargoName2
        {
            set { _CargoName2 = value; }
            get { return _CargoName2; }
        }


        /// <summary>
        /// Num
        /// </summary>
        public string Num
        {
            set { _num = value; }
            get { return _num; }
        }

        public string BillCheckCode
        {
            set { _BillCheckCode = value; }
            get { return _BillCheckCode; }
        }

        public string PosID
        {
            set { _PosID = value; }
            get { return _PosID; }
        }
        /// <summary>
        /// IfEditBill is stored as free text, and nothing in this class limits it to particular
        /// values.
        /// </summary>
        public string IfEditBill
        {
            set { _IfEditBill = value; }
            get { return _IfEditBill; }
        }
        public string BillImage
        {
            set { _BillImage = value; }
            get { return _BillImage; }
        }
        public string BillImage2
        {
            set { _BillImage2 = value; }
            get { return _BillImage2; }
        }
        public string BillImage3
        {
            set { _BillImage3 = value; }
            get { return _BillImage3; }
        }
        public string BillCheckID
        {
            set { _BillCheckID = value; }
            get { return _BillCheckID; }
        }
        /// <summary>
        /// sumQty and sumTotal are supplied by the caller as text. This class does not add up
        /// Belrator_BillIndex_List rows, so a stale total stays stale until it is written again.
        /// </summary>
        public string sumQty
        {
            set { _sumQty = value; }
            get { return _sumQty; }
        }
        public string sumTotal
        {
            set { _sumTotal = value; }
            get { return _sumTotal; }
        }
        public string BarterType
        {
            set { _BarterType = value; }
            get { return _BarterType; }
        }
        public string Stypeid
        {
            set { _stypeid = value; }
            get { return _stypeid; }
        }

        public string Stypeid2
        {
            set { _stypeid2 = value; }
            get { return _stypeid2; }
        }
        public string BillNumberID
        {
            set { _billnumberid = value; }
            get { return _billnumberid; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string BillCode
        {
            set { _billCode = value; }
            get { return _billCode; }
        }
        /// <summary>
        /// LoginId, LoginName, UserTypeID and UserFullName are separate strings with no link
        /// between them, so setting one does not update the others.
        /// </summary>
        public string LoginId
        {
            set { _loginid = value; }
            get { return _loginid; }
        }
        public string LoginName
        {
            set { _loginname = value; }
            get { return _loginname; }
        }
        public string UserTypeID
        {
            set { _usertypeid = value; }
            get { return _usertypeid; }
        }
        public string UserFullName
        {
            set { _userfullname = value; }
            get { return _userfullname; }
        }
        /// <summary>
        /// On a new instance LoginDate is a string in "yyyy-MM-dd" form. The setter accepts any
        /// text, though, so once a caller has assigned it, code that reads it cannot count on that
        /// format.
        /// </summary>
        public string LoginDate
        {
            set { _logindate = value; }
            get { return _logindate; }
        }
        public string BillDate
        {
            set { _billdate = value; }
            get { return _billdate; }
        }
        public string BillType
        {
            set { _billtype = value; }
            get { return _billtype; }
        }
        public string BillTypeID
        {
            set { _billtypeid = value; }
            get { return _billtypeid; }
        }
        public string BTypeID_
        {
            set { _btypeid_ = value; }
            get { return _btypeid_; }
        }
        public string KTypeID_
        {
            set { _ktypeid_ = value; }
            get { return _ktypeid_; }
        }

        public string KTypeID2_
        {
            set { _ktypeid2_ = value; }
            get { return _ktypeid2_; }
        }


        public string ETypeID_
        {
            set { _etypeid_ = value; }
            get { return _etypeid_; }
        }

        public string DTypeID_
        {
            set { _dtypeid_ = value; }
            get { return _dtypeid_; }
        }

        /// <summary>
        /// PreferenceMoney, PayMoney, PayATypeID_ and PayATypeName are text. An empty string means
        /// not set, and no arithmetic between them happens here.
        /// </summary>
        public string PreferenceMoney
        {
            set { _preferencemoney = value; }
            get { return _preferencemoney; }
        }
        public string PayATypeID_
        {
            set { _payatypeid_ = value; }
            get { return _payatypeid_; }
        }
        public string PayATypeName
        {
            set { _payatypename = value; }
            get { return _payatypename; }
        }
        public string PayMoney
        {
            set { _paymoney = value; }
            get { return _paymoney; }
        }
        public string PriceTrack
        {
            set { _pricetrack = value; }
            get { return _pricetrack; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        public string State
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode
        {
            set { _orderCode = value; }
            get { return _orderCode; }
        }
        /// <summary>
        /// VipCardID reads "-1", not "", on a new instance, so a check for an empty value does not
        /// detect an unassigned card.
        /// </summary>
        public string VipCardID
        {
            set { _vipCardID = value; }
            get { return _vipCardID; }
        }

        public string Explain
        {
            set { _explain = value; }
            get { return _explain; }
        }

        public string PHID
        {
            set { _phid = value; }
            get { return _phid; }
        }
        #endregion Model

        /// <summary>
        /// Field initializers run before this body, so each assignment here overwrites the declared
        /// default. Every value assigned here matches its declaration. A default changed only at
        /// the field would still be replaced by the value set here.
        /// </summary>
        public Belrator_BillIndex()
        {
            _PosID = "";
            _num = "";
            _billnumberid = "";
            _loginid = "";
            _billCode = "";
            _loginname = "";
            _usertypeid = "";
            _userfullname = "";
            // Round-trips through DateTime to drop the time of day; for example a local time of
            // 2016-02-18 15:30 gives "2016-02-18". The date is formatted as text, unlike
            // Belrator_CusCard, which keeps a DateTime.
            DateTime nowtime = DateTime.Now;
            DateTime yytt = System.Convert.ToDateTime(nowtime.ToString("yyyy-MM-dd").ToString());
            _logindate = yytt.ToString("yyyy-MM-dd");
            _billdate = "";
            _billtype = "";
            _billtypeid = "";
            _btypeid_ = "";
            _sumQty = "";
            _sumTotal = "";
            _BillImage = "";
            _BillImage2 = "";
            _BillImage3 = "";
            _ktypeid_ = "";

            _IfEditBill = "";
            _ktypeid2_ = "";
            _etypeid_ = "";
            _dtypeid_ = "";

            // String.Empty and "" are the same value, so these fields end up empty just like the
            // ones assigned "" above.
            _CargoID = String.Empty;
            _CargoID2 = String.Empty;
            _CargoName = String.Empty;
            _CargoName2 = String.Empty;

            _preferencemoney = "";
            _payatypeid_ = "";
            _payatypename = "";
            _paymoney = "";
            _pricetrack = "0";
            _comment = "";
            _BarterType = "";
            // Because this body runs last, changing any of these three values here changes what a
            // new instance carries, whatever the field declarations say.
            _state = "1";
            _vipCardID = "-1";
            _stypeid = "";
            _stypeid2 = "";
            _BillCheckID = "";
            _BillCheckCode = "";
            _orderCode = String.Empty;

            // After these assignments every field holds a value, so no property of a newly built
            // header returns null.
            _explain = String.Empty;
            _phid = String.Empty;
        }
    }
}
