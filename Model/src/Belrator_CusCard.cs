/*
 * Holds a bill-style header whose property names are a subset of Belrator_BillIndex's, with
 * LoginDate typed as DateTime instead of string. Every default comes from a field initializer,
 * including LoginDate, which is set to the start of the current day when the instance is created.
 * Most values, money and quantities included, are kept as text, so parsing belongs to the code
 * that reads them.
 */
using System;

namespace Model
{
    public class Belrator_CusCard
    {
        #region Model
        /// <summary>
        /// _num starts as "", like Belrator_BillIndex. In Belrator_AutoSignSet, Belrator_BtypeLode
        /// and Belrator_BtypeCusLode the Num field starts null.
        /// </summary>
        private string _num="";
        private string _billnumberid="";
        private string _loginid="";
        private string _billCode="";
        private string _loginname="";
        private string _usertypeid="";
        private string _userfullname="";
        /// <summary>
        /// ToShortDateString writes today's date in the current culture's short form, and
        /// Convert.ToDateTime reads it back in the same culture, so the time part becomes midnight.
        /// For example, 15:30 on a given day gives 00:00 of that day. The initializer runs for each
        /// new instance, so two cards made on different days get different dates.
        /// </summary>
        private DateTime _logindate= System.Convert.ToDateTime(System.DateTime.Now.ToShortDateString().ToString());
        private string _billdate="";
        private string _billtype="";
        private string _billtypeid="";
        private string _btypeid_="";
        private string _sumQty="";
        private string _sumTotal="";
     
        private string _ktypeid_="";
        private string _ktypeid2_="";
        private string _etypeid_="";
        
        private string _dtypeid_="";

        private string _preferencemoney="";
        private string _payatypeid_="";
        private string _payatypename="";
        private string _paymoney="";
        /// <summary>
        /// Same defaults as Belrator_BillIndex: PriceTrack "0", State "1", and VipCardID "-1" when
        /// there is no card.
        /// </summary>
        private string _pricetrack="0";
        private string _comment="";
        private string _BarterType="";
        private string _state="1";
        private string _vipCardID="-1";

       

        /// <summary>
        /// Stypeid/Stypeid2, like KTypeID_/KTypeID2_ below, are independent pairs, and no code here
        /// keeps either member of a pair in step with the other.
        /// </summary>
        private string _stypeid="";
        private string _stypeid2="";
            
        /// <summary>
        /// BillCheckID and BillCheckCode are set separately, and nothing here checks that a code
        /// matches its id.
        /// </summary>
        private string _BillCheckID="";
        private string _BillCheckCode="";

        private string _orderCode="";
            
      



        /// <summary>
        /// Num
        /// </summary>
        public string Num
        {
            set{ _num=value;} 
            get{ return _num;}         
        }

        public string BillCheckCode
        {
            set { _BillCheckCode = value; }
            get { return _BillCheckCode; }
        }

    
      
        public string BillCheckID
        {
            set{ _BillCheckID=value;} 
            get{ return _BillCheckID;}         
        }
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
            set{ _stypeid=value;} 
            get{ return _stypeid;}         
        }

        public string Stypeid2
        {
            set { _stypeid2 = value; }
            get { return _stypeid2; }
        }
        public string BillNumberID
        {
            set{ _billnumberid=value;} 
            get{ return _billnumberid;}         
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string BillCode
        {
            set{ _billCode=value;} 
            get{ return _billCode;}         
        }
        public string LoginId
        {
            set{ _loginid=value;} 
            get{ return _loginid;}         
        }
        public string LoginName
        {
            set{ _loginname=value;} 
            get{ return _loginname;}         
        }
        public string UserTypeID
        {
            set{ _usertypeid=value;} 
            get{ return _usertypeid;}         
        }
        public string UserFullName
        {
            set{ _userfullname=value;} 
            get{ return _userfullname;}         
        }
        /// <summary>
        /// Copying between this class and Belrator_BillIndex needs a conversion for LoginDate,
        /// which is a DateTime here and a string there. Every other shared property is a string on
        /// both sides.
        /// </summary>
        public DateTime LoginDate
        {
            set{ _logindate=value;} 
            get{ return _logindate;}         
        }
        public string BillDate
        {
            set{ _billdate=value;} 
            get{ return _billdate;}         
        }
        public string BillType
        {
            set{ _billtype=value;} 
            get{ return _billtype;}         
        }
        public string BillTypeID
        {
            set{ _billtypeid=value;} 
            get{ return _billtypeid;}         
        }
        /// <summary>
        /// BTypeID_, ETypeID_ and DTypeID_ are plain text ids, and nothing here checks them against
        /// any list.
        /// </summary>
        public string BTypeID_
        {
            set{ _btypeid_=value;} 
            get{ return _btypeid_;}         
        }
       
     
        public string KTypeID_
        {
            set{ _ktypeid_=value;} 
            get{ return _ktypeid_;}         
        }

        public string KTypeID2_
        {
            set { _ktypeid2_ = value; }
            get { return _ktypeid2_; }
        }


        public string ETypeID_
        {
            set{ _etypeid_=value;} 
            get{ return _etypeid_;}         
        }

        public string DTypeID_
        {
            set { _dtypeid_ = value; }
            get { return _dtypeid_; }
        }

        /// <summary>
        /// PreferenceMoney and PayMoney are strings, so an empty value means unset, and no sum
        /// against sumTotal is done here.
        /// </summary>
        public string PreferenceMoney
        {
            set{ _preferencemoney=value;} 
            get{ return _preferencemoney;}         
        }
        public string PayATypeID_
        {
            set{ _payatypeid_=value;} 
            get{ return _payatypeid_;}         
        }
        public string PayATypeName
        {
            set{ _payatypename=value;} 
            get{ return _payatypename;}         
        }
        public string PayMoney
        {
            set{ _paymoney=value;} 
            get{ return _paymoney;}         
        }
        public string PriceTrack
        {
            set{ _pricetrack=value;} 
            get{ return _pricetrack;}         
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        /// <summary>
        /// State keeps "1" until assigned. The setter accepts any text, so other values are
        /// possible once a caller changes it.
        /// </summary>
        public string State
        {
            set{ _state=value;} 
            get{ return _state;}         
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode
        {
            set{ _orderCode=value;} 
            get{ return _orderCode;}         
        }
        /// <summary>
        /// VipCardID reads "-1" on a new card record, so a test for an empty string does not catch
        /// an unassigned card.
        /// </summary>
        public string VipCardID
        {
            set{ _vipCardID=value;} 
            get{ return _vipCardID;}         
        }
        #endregion Model

    }
}
