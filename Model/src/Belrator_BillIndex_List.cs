/*
 * Holds one detail line of a bill: the goods, color and size, the unit, quantities and prices,
 * batch and date data, and the store ids involved. Like the header, it is a set of pass-through
 * properties with no computation. Values such as PDAQty, PDAPrice and PDADiscount are kept as text
 * for other code to parse. A line refers to its header through BillNumberID and carries an int
 * Num, where the other model classes use a string.
 */
namespace Model
{
    public class Belrator_BillIndex_List
    {
        #region Model
        private string _detailrowid = "";
        private string _ColorID = "";
        private string _ColorName = "";
        private string _SizeID = "";
        private string _SizeName = "";
        private string _usedType = "";
        private string _ptypeid_ = "";
        private string _ptypename = "";
        private string _ktypeid_ = "";
        private string _ktypeid2_ = "";
        private string _unitid_ = "";
        private string _uintnum = "";
        private string _uintname = "";
        private string _uintrate = "";
        private string _pdaqty = "";
        private string _pdaprice = "";
        private string _pdadiscount = "";
        private string _pdadistprice = "";
        private string _goodsorder = "";
        private string _goodsnumber = "";
        private string _producedate = "";
        private string _validdate = "";
        private string _serial = "";
        private string _ParBarcode = "";
        private string _PackQty = "";
        private string _PreferenTotal = "";
        /// <summary>
        /// _DistTotal and _stypeid_ have no initializer, so DistTotal and STypeID_ read null until
        /// set, while the other string fields read "".
        /// </summary>
        private string _DistTotal;
        private string _StockQty = "";
       
        private string _comment = "";
        /// <summary>
        /// _num is an int, so Num starts at 0 and cannot hold an empty or non-numeric value.
        /// </summary>
        private int _num ;
        private string _detailType = "";
        private string _orderID = "";
        private string _stypeid_;
        private string _billnumberid;
        /// <summary>
        /// This field lacks the leading underscore the others use; its property is Stockuniqueid.
        /// </summary>
        private string stockuniqueid = "";

       
        /// <summary>
        /// StockQty is text set by the caller. This class does not look up stock or compare it with
        /// PDAQty.
        /// </summary>
        public string StockQty
        {
            set { _StockQty = value; }
            get { return _StockQty; }
        }
        public string UsedType
        {
            set { _usedType = value; }
            get { return _usedType; }
        }
        /// <summary>
        /// DistTotal, PreferenTotal and PackQty are set independently. Nothing here derives
        /// DistTotal from PDADistPrice and PDAQty, so the values can disagree if only one is
        /// updated.
        /// </summary>
        public string DistTotal
        {
            set { _DistTotal = value; }
            get { return _DistTotal; }
        }
        public string PreferenTotal
        {
            set { _PreferenTotal = value; }
            get { return _PreferenTotal; }
        }
        public string PackQty
        {
            set { _PackQty = value; }
            get { return _PackQty; }
        }
        public string ParBarcode
        {
            set { _ParBarcode = value; }
            get { return _ParBarcode; }
        }

        public string Stockuniqueid
        {
            set { stockuniqueid = value; }
            get { return stockuniqueid; }
        }

        /// <summary>
        /// 尺码ID
        /// </summary>
        public string SizeID
        {
            set { _SizeID = value; }
            get { return _SizeID; }
        }
        /// <summary>
        /// 颜色ID
        /// </summary>
        public string ColorID
        {
            set { _ColorID = value; }
            get { return _ColorID; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string ColorName
        {
            set { _ColorName = value; }
            get { return _ColorName; }
        }
        /// <summary>
        /// 尺码
        /// </summary>
        public string SizeName
        {
            set { _SizeName = value; }
            get { return _SizeName; }
        }
        /// <summary>
        /// Num
        /// </summary>
        public int Num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// DetailType_ is free text, and no list of allowed values is enforced here.
        /// </summary>
        public string DetailType_
        {
            set { _detailType = value; }
            get { return _detailType; }
        }

        /// <summary>
        /// Links the line to its header through Belrator_BillIndex.BillNumberID. It starts as null,
        /// so it must be set before the line is saved.
        /// </summary>
        public string BillNumberID
        {
            set { _billnumberid = value; }
            get { return _billnumberid; }
        }
        public string DetailRowID
        {
            set { _detailrowid = value; }
            get { return _detailrowid; }
        }
        /// <summary>
        /// STypeID_ starts null, unlike KTypeID_ and KTypeID2_, which start as "".
        /// </summary>
        public string STypeID_
        {
            set { _stypeid_ = value; }
            get { return _stypeid_; }
        }
        public string PTypeID_
        {
            set { _ptypeid_ = value; }
            get { return _ptypeid_; }
        }
        public string PTypeName
        {
            set { _ptypename = value; }
            get { return _ptypename; }
        }
        /// <summary>
        /// KTypeID_ and KTypeID2_ are two independent store ids on the same line. Nothing here
        /// requires them to differ from each other or to match the header's KTypeID_ and KTypeID2_.
        /// </summary>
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
        /// <summary>
        /// UnitID_ and the UintNum, UintName and UintRate values are separate strings, so changing
        /// UnitID_ does not refresh the other three.
        /// </summary>
        public string UnitID_
        {
            set { _unitid_ = value; }
            get { return _unitid_; }
        }
        public string UintNum
        {
            set { _uintnum = value; }
            get { return _uintnum; }
        }
        public string UintName
        {
            set { _uintname = value; }
            get { return _uintname; }
        }
        public string UintRate
        {
            set { _uintrate = value; }
            get { return _uintrate; }
        }
        /// <summary>
        /// PDAQty, PDAPrice, PDADiscount and PDADistPrice are stored exactly as given, and no
        /// discounted price is computed from price and discount here.
        /// </summary>
        public string PDAQty
        {
            set { _pdaqty = value; }
            get { return _pdaqty; }
        }
        public string PDAPrice
        {
            set { _pdaprice = value; }
            get { return _pdaprice; }
        }
        public string PDADiscount
        {
            set { _pdadiscount = value; }
            get { return _pdadiscount; }
        }
        public string PDADistPrice
        {
            set { _pdadistprice = value; }
            get { return _pdadistprice; }
        }
        public string GoodSorder
        {
            set { _goodsorder = value; }
            get { return _goodsorder; }
        }
        public string GoodsNumber
        {
            set { _goodsnumber = value; }
            get { return _goodsnumber; }
        }
        /// <summary>
        /// ProduceDate and ValidDate are text and are not parsed, so nothing here checks that the
        /// valid date falls after the produce date.
        /// </summary>
        public string ProduceDate
        {
            set { _producedate = value; }
            get { return _producedate; }
        }
        public string ValidDate
        {
            set { _validdate = value; }
            get { return _validdate; }
        }
        public string Serial
        {
            set { _serial = value; }
            get { return _serial; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        /// <summary>
        /// OrderID is a plain string separate from the header's OrderCode, and no code here links
        /// the two.
        /// </summary>
        public string OrderID
        {
            set { _orderID = value; }
            get { return _orderID; }
        }
        #endregion Model
    }
}
