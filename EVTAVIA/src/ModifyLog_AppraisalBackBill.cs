/*
 * Maps each row of the dbo.ModifyLog_AppraisalBackBill table onto one object for LINQ to SQL. The
 * Table attribute names the table, and each public property carries a Column attribute whose
 * Storage names the private field holding its value and whose DbType gives the SQL type. When rows
 * are read, LINQ to SQL writes straight into those named fields, so the setters run only when
 * other code assigns values. Each setter stores its value only when it differs from the current
 * one and does nothing more: no validation and no derived values, so the fields share no state and
 * can be set in any order.
 */
namespace EVTAVIA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No Column here sets IsPrimaryKey, so the mapping gives LINQ to SQL no identity for a row:
    /// queries can return these objects, but the DataContext has no key with which to track, update
    /// or delete a single one. The class implements neither INotifyPropertyChanging nor
    /// INotifyPropertyChanged, so nothing outside can observe a setter storing a new value.
    /// </summary>
    [Table(Name="dbo.ModifyLog_AppraisalBackBill")]
    public class ModifyLog_AppraisalBackBill
    {
        /// <summary>
        /// Backs the NOT NULL Decimal(10,0) column. As a non-nullable decimal it starts at 0 on a
        /// new object, never null. The column keeps only whole numbers of up to ten digits, at most
        /// 9,999,999,999, so a fractional part such as the .5 in 12.5 has no place in a scale-0
        /// column.
        /// </summary>
        private decimal _BillNumberId;
        /// <summary>
        /// The string fields map to VarChar columns with a set maximum length: 50 for this one, and
        /// 100, 255 or MAX for others. Nothing in this class shortens or rejects a longer string
        /// before it is sent.
        /// </summary>
        private string _PtypeId;
        /// <summary>
        /// Most numeric fields are nullable decimals mapped to Decimal(24,10): 24 digits in all, 10
        /// of them after the point, which leaves 14 for the integer part. For example,
        /// 12345678901234.5 fits, while 123456789012345 has one integer digit too many for the
        /// column, even though a .NET decimal holds it easily.
        /// </summary>
        private decimal? _Qty;
        private decimal? _SalePrice;
        private decimal? _discount;
        private decimal? _DiscountPrice;
        private decimal? _costprice;
        private decimal? _total;
        private decimal? _TaxPrice;
        private decimal? _TaxTotal;
        private string _comment;
        /// <summary>
        /// _TeamNo and _TeamNo1 are two separate nullable Int columns, and no setter links one to
        /// the other.
        /// </summary>
        private int? _TeamNo;
        private int? _TeamNo1;
        private string _Serial;
        /// <summary>
        /// _OldID and _OldBillNumberID share the Decimal(10,0) type of _BillNumberId but are
        /// nullable, so unlike it they can be left as null.
        /// </summary>
        private decimal? _OldID;
        private decimal? _OldBillNumberID;
        private decimal? _InputCostPrice;
        private int? _GoodsOrder;
        private string _GoodsNumber;
        /// <summary>
        /// _ProduceDate and _ValidDate are VarChar(50) strings, not DateTime values. Whatever text
        /// is assigned is kept without parsing, and comparing or sorting them is text comparison,
        /// where "9" comes after "10".
        /// </summary>
        private string _ProduceDate;
        private string _ValidDate;
        private decimal? _GoodsCostPrice;
        private int? _HandZeroCost;
        private decimal? _SaleTotal;
        private decimal? _Tax;
        private string _KTypeID;
        private string _Stypeid;
        private decimal? _TaxMoney;
        /// <summary>
        /// _NSalePrice, _MSalePrice and _CurMSalePrice share a stem with _SalePrice, and the same
        /// pattern recurs for the discount, tax, total and unit fields. Each is a separate column
        /// and no setter computes one from another, so code that changes one value must also set
        /// any related ones it expects to agree.
        /// </summary>
        private decimal? _NSalePrice;
        private decimal? _NSaleTotal;
        private decimal? _NDiscountPrice;
        private decimal? _NTotal;
        private decimal? _NTaxPrice;
        private decimal? _NTaxTotal;
        private decimal? _NTaxMoney;
        private int? _UnitID;
        private int? _NUnitID;
        private decimal? _NQty;
        private decimal? _UnitRate;
        private string _NUnitMsg;
        private int? _MUnitID;
        private decimal? _MQty;
        private decimal? _MUnitRate;
        private string _MUnitMsg;
        private decimal? _MSalePrice;
        private decimal? _MDiscountPrice;
        private decimal? _MTaxPrice;
        private decimal? _CurMSalePrice;
        private decimal? _CurMDiscountPrice;
        private decimal? _CurMTaxPrice;
        private int? _CargoID;
        /// <summary>
        /// _ItemID is the only BigInt column; it is held as long? so it covers the whole signed
        /// 64-bit range.
        /// </summary>
        private long? _ItemID;
        private int? _IsCombined;
        private decimal? _InvoiceQty;
        private decimal? _InvoiceMoney;
        private decimal? _NInvoiceMoney;
        private int? _IsGift;
        /// <summary>
        /// _PriceStyle is the only non-nullable field besides _BillNumberId: it maps to Int NOT
        /// NULL and starts at 0 on a new object.
        /// </summary>
        private int _PriceStyle;
        private decimal? _InvoiceCostTotal;
        private decimal? _InvoiceMoneyEX;
        private decimal? _NInvoiceMoneyEX;
        private decimal? _InvoiceNQty;
        private decimal? _CostTotal;
        private decimal? _InvoiceSaleMoney;
        private decimal? _NInvoiceSaleMoney;
        private decimal? _ShareFee;
        private int? _ShowOrder;
        /// <summary>
        /// _ID is a nullable Int and, like every column here, is not marked as a key, so nothing in
        /// the mapping makes its value unique.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// _ModifyTime is the only DateTime field, and _ModifyCount beside it is a plain nullable
        /// Int that no setter increments.
        /// </summary>
        private DateTime? _ModifyTime;
        private int? _ModifyCount;

        /// <summary>
        /// The mapping pairs each property with its field only through the Storage string, so
        /// fields and properties may be declared in any order. Renaming a field without changing
        /// its Storage string leaves LINQ to SQL unable to find the member when it builds the
        /// mapping.
        /// </summary>
        [Column(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // On a new object the field is already 0, so assigning 0 takes the skip branch and
                // changes nothing. Decimal equality ignores scale, so 5m and 5.00m also count as
                // equal here.
                if (this._BillNumberId != value)
                {
                    this._BillNumberId = value;
                }
            }
        }

        [Column(Storage="_ModifyCount", DbType="Int")]
        public int? ModifyCount
        {
            get
            {
                return this._ModifyCount;
            }
            set
            {
                // Lifted != on int? treats two nulls as equal and treats null against any number,
                // 0 included, as different. Assigning null over 0 therefore stores null, and
                // assigning 0 over null stores 0.
                if (this._ModifyCount != value)
                {
                    this._ModifyCount = value;
                }
            }
        }

        [Column(Storage="_ModifyTime", DbType="DateTime")]
        public DateTime? ModifyTime
        {
            get
            {
                return this._ModifyTime;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A Local value assigned over a
                // Utc value with the same ticks is therefore skipped, and the old Kind is kept.
                if (this._ModifyTime != value)
                {
                    this._ModifyTime = value;
                }
            }
        }

        [Column(Storage="_HandZeroCost", DbType="Int")]
        public int? HandZeroCost
        {
            get
            {
                return this._HandZeroCost;
            }
            set
            {
                if (this._HandZeroCost != value)
                {
                    this._HandZeroCost = value;
                }
            }
        }

        [Column(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
        public decimal? MTaxPrice
        {
            get
            {
                return this._MTaxPrice;
            }
            set
            {
                // Decimal equality ignores trailing zeros: with 2.50 stored, assigning 2.5 is
                // skipped and the field keeps 2.50, which shows when the value is later turned
                // into text.
                if (this._MTaxPrice != value)
                {
                    this._MTaxPrice = value;
                }
            }
        }

        [Column(Storage="_IsGift", DbType="Int")]
        public int? IsGift
        {
            get
            {
                return this._IsGift;
            }
            set
            {
                if (this._IsGift != value)
                {
                    this._IsGift = value;
                }
            }
        }

        /// <summary>
        /// The Column attribute gives no Name, so LINQ to SQL takes the column name from the
        /// property name. Renaming this or any other property here therefore also changes the
        /// column it maps to.
        /// </summary>
        [Column(Storage="_discount", DbType="Decimal(24,10)")]
        public decimal? discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if (this._discount != value)
                {
                    this._discount = value;
                }
            }
        }

        [Column(Storage="_Qty", DbType="Decimal(24,10)")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                if (this._Qty != value)
                {
                    this._Qty = value;
                }
            }
        }

        [Column(Storage="_SaleTotal", DbType="Decimal(24,10)")]
        public decimal? SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                if (this._SaleTotal != value)
                {
                    this._SaleTotal = value;
                }
            }
        }

        [Column(Storage="_NUnitMsg", DbType="VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Assigning "Box" over
                // "box" stores the new value, while a different string instance with the same
                // characters is skipped.
                if (this._NUnitMsg != value)
                {
                    this._NUnitMsg = value;
                }
            }
        }

        /// <summary>
        /// InvoiceMoney, InvoiceMoneyEX and their N-prefixed twins are separate columns. A missing
        /// value reads back as null, not 0, and lifted + on decimal? turns 10 plus null into null,
        /// so sums over them must handle nulls.
        /// </summary>
        [Column(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
        public decimal? InvoiceMoney
        {
            get
            {
                return this._InvoiceMoney;
            }
            set
            {
                if (this._InvoiceMoney != value)
                {
                    this._InvoiceMoney = value;
                }
            }
        }

        [Column(Storage="_ID", DbType="Int")]
        public int? ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // ID is nullable here, so a new object reports null rather than 0 until a value is
                // assigned or loaded.
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }

        [Column(Storage="_InvoiceCostTotal", DbType="Decimal(24,10)")]
        public decimal? InvoiceCostTotal
        {
            get
            {
                return this._InvoiceCostTotal;
            }
            set
            {
                if (this._InvoiceCostTotal != value)
                {
                    this._InvoiceCostTotal = value;
                }
            }
        }

        [Column(Storage="_SalePrice", DbType="Decimal(24,10)")]
        public decimal? SalePrice
        {
            get
            {
                return this._SalePrice;
            }
            set
            {
                if (this._SalePrice != value)
                {
                    this._SalePrice = value;
                }
            }
        }

        [Column(Storage="_TaxMoney", DbType="Decimal(24,10)")]
        public decimal? TaxMoney
        {
            get
            {
                return this._TaxMoney;
            }
            set
            {
                if (this._TaxMoney != value)
                {
                    this._TaxMoney = value;
                }
            }
        }

        /// <summary>
        /// Serial is the only VarChar(MAX) column, so its length is bounded by the SQL Server limit
        /// of about 2 GB rather than a small fixed size. Once loaded, the whole value is held in
        /// this field.
        /// </summary>
        [Column(Storage="_Serial", DbType="VarChar(MAX)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if (this._Serial != value)
                {
                    this._Serial = value;
                }
            }
        }

        [Column(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
        public decimal? NSaleTotal
        {
            get
            {
                return this._NSaleTotal;
            }
            set
            {
                if (this._NSaleTotal != value)
                {
                    this._NSaleTotal = value;
                }
            }
        }

        [Column(Storage="_InvoiceMoneyEX", DbType="Decimal(24,10)")]
        public decimal? InvoiceMoneyEX
        {
            get
            {
                return this._InvoiceMoneyEX;
            }
            set
            {
                if (this._InvoiceMoneyEX != value)
                {
                    this._InvoiceMoneyEX = value;
                }
            }
        }

        [Column(Storage="_costprice", DbType="Decimal(24,10)")]
        public decimal? costprice
        {
            get
            {
                return this._costprice;
            }
            set
            {
                if (this._costprice != value)
                {
                    this._costprice = value;
                }
            }
        }

        [Column(Storage="_ProduceDate", DbType="VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if (this._ProduceDate != value)
                {
                    this._ProduceDate = value;
                }
            }
        }

        [Column(Storage="_CargoID", DbType="Int")]
        public int? CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                if (this._CargoID != value)
                {
                    this._CargoID = value;
                }
            }
        }

        [Column(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
        public decimal? CurMTaxPrice
        {
            get
            {
                return this._CurMTaxPrice;
            }
            set
            {
                if (this._CurMTaxPrice != value)
                {
                    this._CurMTaxPrice = value;
                }
            }
        }

        /// <summary>
        /// Tax, TaxPrice, TaxTotal and TaxMoney are four independent columns. The class stores
        /// whatever each caller assigns and checks no relation among them.
        /// </summary>
        [Column(Storage="_Tax", DbType="Decimal(24,10)")]
        public decimal? Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if (this._Tax != value)
                {
                    this._Tax = value;
                }
            }
        }

        [Column(Storage="_NUnitID", DbType="Int")]
        public int? NUnitID
        {
            get
            {
                return this._NUnitID;
            }
            set
            {
                if (this._NUnitID != value)
                {
                    this._NUnitID = value;
                }
            }
        }

        /// <summary>
        /// CostTotal, costprice, GoodsCostPrice, InputCostPrice and InvoiceCostTotal are separate
        /// Decimal(24,10) columns, and none is derived from another inside this class.
        /// </summary>
        [Column(Storage="_CostTotal", DbType="Decimal(24,10)")]
        public decimal? CostTotal
        {
            get
            {
                return this._CostTotal;
            }
            set
            {
                if (this._CostTotal != value)
                {
                    this._CostTotal = value;
                }
            }
        }

        /// <summary>
        /// ShowOrder is stored as given; no setter here renumbers other rows or keeps the values
        /// unique.
        /// </summary>
        [Column(Storage="_ShowOrder", DbType="Int")]
        public int? ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                if (this._ShowOrder != value)
                {
                    this._ShowOrder = value;
                }
            }
        }

        [Column(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
        public decimal? DiscountPrice
        {
            get
            {
                return this._DiscountPrice;
            }
            set
            {
                if (this._DiscountPrice != value)
                {
                    this._DiscountPrice = value;
                }
            }
        }

        [Column(Storage="_InvoiceNQty", DbType="Decimal(24,10)")]
        public decimal? InvoiceNQty
        {
            get
            {
                return this._InvoiceNQty;
            }
            set
            {
                if (this._InvoiceNQty != value)
                {
                    this._InvoiceNQty = value;
                }
            }
        }

        /// <summary>
        /// total holds whatever a caller assigns; the class never recomputes it from Qty, the
        /// prices or discount when those change.
        /// </summary>
        [Column(Storage="_total", DbType="Decimal(24,10)")]
        public decimal? total
        {
            get
            {
                return this._total;
            }
            set
            {
                if (this._total != value)
                {
                    this._total = value;
                }
            }
        }

        [Column(Storage="_GoodsOrder", DbType="Int")]
        public int? GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if (this._GoodsOrder != value)
                {
                    this._GoodsOrder = value;
                }
            }
        }

        [Column(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
        public decimal? NTaxMoney
        {
            get
            {
                return this._NTaxMoney;
            }
            set
            {
                if (this._NTaxMoney != value)
                {
                    this._NTaxMoney = value;
                }
            }
        }

        /// <summary>
        /// Stypeid differs in case from KTypeID and PtypeId. C# member names are case-sensitive, so
        /// code must use the spelling shown.
        /// </summary>
        [Column(Storage="_Stypeid", DbType="VarChar(50)")]
        public string Stypeid
        {
            get
            {
                return this._Stypeid;
            }
            set
            {
                if (this._Stypeid != value)
                {
                    this._Stypeid = value;
                }
            }
        }

        [Column(Storage="_NInvoiceSaleMoney", DbType="Decimal(24,10)")]
        public decimal? NInvoiceSaleMoney
        {
            get
            {
                return this._NInvoiceSaleMoney;
            }
            set
            {
                if (this._NInvoiceSaleMoney != value)
                {
                    this._NInvoiceSaleMoney = value;
                }
            }
        }

        [Column(Storage="_TeamNo", DbType="Int")]
        public int? TeamNo
        {
            get
            {
                return this._TeamNo;
            }
            set
            {
                if (this._TeamNo != value)
                {
                    this._TeamNo = value;
                }
            }
        }

        [Column(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
        public decimal? CurMDiscountPrice
        {
            get
            {
                return this._CurMDiscountPrice;
            }
            set
            {
                if (this._CurMDiscountPrice != value)
                {
                    this._CurMDiscountPrice = value;
                }
            }
        }

        /// <summary>
        /// NQty and Qty are separate columns; nothing here fills NQty from Qty, UnitRate or any
        /// other field.
        /// </summary>
        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public decimal? NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                if (this._NQty != value)
                {
                    this._NQty = value;
                }
            }
        }

        [Column(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
        public decimal? NInvoiceMoney
        {
            get
            {
                return this._NInvoiceMoney;
            }
            set
            {
                if (this._NInvoiceMoney != value)
                {
                    this._NInvoiceMoney = value;
                }
            }
        }

        /// <summary>
        /// Unlike the nullable Int properties, this one cannot express a missing value: 0 is both
        /// the default of a new object and a value a caller may set.
        /// </summary>
        [Column(Storage="_PriceStyle", DbType="Int NOT NULL")]
        public int PriceStyle
        {
            get
            {
                return this._PriceStyle;
            }
            set
            {
                if (this._PriceStyle != value)
                {
                    this._PriceStyle = value;
                }
            }
        }

        [Column(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
        public decimal? GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                if (this._GoodsCostPrice != value)
                {
                    this._GoodsCostPrice = value;
                }
            }
        }

        /// <summary>
        /// The comparison is lifted on long?, so values beyond the Int range, such as 5000000000,
        /// compare and store exactly.
        /// </summary>
        [Column(Storage="_ItemID", DbType="BigInt")]
        public long? ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if (this._ItemID != value)
                {
                    this._ItemID = value;
                }
            }
        }

        [Column(Storage="_IsCombined", DbType="Int")]
        public int? IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if (this._IsCombined != value)
                {
                    this._IsCombined = value;
                }
            }
        }

        [Column(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
        public decimal? InputCostPrice
        {
            get
            {
                return this._InputCostPrice;
            }
            set
            {
                if (this._InputCostPrice != value)
                {
                    this._InputCostPrice = value;
                }
            }
        }

        [Column(Storage="_NTotal", DbType="Decimal(24,10)")]
        public decimal? NTotal
        {
            get
            {
                return this._NTotal;
            }
            set
            {
                if (this._NTotal != value)
                {
                    this._NTotal = value;
                }
            }
        }

        [Column(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
        public decimal? NTaxPrice
        {
            get
            {
                return this._NTaxPrice;
            }
            set
            {
                if (this._NTaxPrice != value)
                {
                    this._NTaxPrice = value;
                }
            }
        }

        [Column(Storage="_MQty", DbType="Decimal(24,10)")]
        public decimal? MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                if (this._MQty != value)
                {
                    this._MQty = value;
                }
            }
        }

        [Column(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
        public decimal? CurMSalePrice
        {
            get
            {
                return this._CurMSalePrice;
            }
            set
            {
                if (this._CurMSalePrice != value)
                {
                    this._CurMSalePrice = value;
                }
            }
        }

        [Column(Storage="_MSalePrice", DbType="Decimal(24,10)")]
        public decimal? MSalePrice
        {
            get
            {
                return this._MSalePrice;
            }
            set
            {
                if (this._MSalePrice != value)
                {
                    this._MSalePrice = value;
                }
            }
        }

        [Column(Storage="_NSalePrice", DbType="Decimal(24,10)")]
        public decimal? NSalePrice
        {
            get
            {
                return this._NSalePrice;
            }
            set
            {
                if (this._NSalePrice != value)
                {
                    this._NSalePrice = value;
                }
            }
        }

        [Column(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
        public decimal? NTaxTotal
        {
            get
            {
                return this._NTaxTotal;
            }
            set
            {
                if (this._NTaxTotal != value)
                {
                    this._NTaxTotal = value;
                }
            }
        }

        /// <summary>
        /// MUnitID, NUnitID and UnitID are independent nullable Int columns. Nothing in this class
        /// ties one to another or to the matching UnitMsg strings.
        /// </summary>
        [Column(Storage="_MUnitID", DbType="Int")]
        public int? MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                if (this._MUnitID != value)
                {
                    this._MUnitID = value;
                }
            }
        }

        [Column(Storage="_TaxTotal", DbType="Decimal(24,10)")]
        public decimal? TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                if (this._TaxTotal != value)
                {
                    this._TaxTotal = value;
                }
            }
        }

        [Column(Storage="_MUnitMsg", DbType="VarChar(50)")]
        public string MUnitMsg
        {
            get
            {
                return this._MUnitMsg;
            }
            set
            {
                if (this._MUnitMsg != value)
                {
                    this._MUnitMsg = value;
                }
            }
        }

        [Column(Storage="_InvoiceSaleMoney", DbType="Decimal(24,10)")]
        public decimal? InvoiceSaleMoney
        {
            get
            {
                return this._InvoiceSaleMoney;
            }
            set
            {
                if (this._InvoiceSaleMoney != value)
                {
                    this._InvoiceSaleMoney = value;
                }
            }
        }

        [Column(Storage="_NInvoiceMoneyEX", DbType="Decimal(24,10)")]
        public decimal? NInvoiceMoneyEX
        {
            get
            {
                return this._NInvoiceMoneyEX;
            }
            set
            {
                if (this._NInvoiceMoneyEX != value)
                {
                    this._NInvoiceMoneyEX = value;
                }
            }
        }

        [Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
        public decimal? MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                if (this._MUnitRate != value)
                {
                    this._MUnitRate = value;
                }
            }
        }

        /// <summary>
        /// comment maps to VarChar(255), the widest bounded string column in the table; only
        /// Serial, at VarChar(MAX), can be longer.
        /// </summary>
        [Column(Storage="_comment", DbType="VarChar(255)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if (this._comment != value)
                {
                    this._comment = value;
                }
            }
        }

        [Column(Storage="_InvoiceQty", DbType="Decimal(24,10)")]
        public decimal? InvoiceQty
        {
            get
            {
                return this._InvoiceQty;
            }
            set
            {
                if (this._InvoiceQty != value)
                {
                    this._InvoiceQty = value;
                }
            }
        }

        [Column(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
        public decimal? NDiscountPrice
        {
            get
            {
                return this._NDiscountPrice;
            }
            set
            {
                if (this._NDiscountPrice != value)
                {
                    this._NDiscountPrice = value;
                }
            }
        }

        /// <summary>
        /// VarChar is a non-Unicode SQL type, so characters outside the database's code page may
        /// not come back unchanged after a save and reload. The property itself accepts any .NET
        /// string.
        /// </summary>
        [Column(Storage="_KTypeID", DbType="VarChar(50)")]
        public string KTypeID
        {
            get
            {
                return this._KTypeID;
            }
            set
            {
                if (this._KTypeID != value)
                {
                    this._KTypeID = value;
                }
            }
        }

        [Column(Storage="_ValidDate", DbType="VarChar(50)")]
        public string ValidDate
        {
            get
            {
                return this._ValidDate;
            }
            set
            {
                if (this._ValidDate != value)
                {
                    this._ValidDate = value;
                }
            }
        }

        /// <summary>
        /// ShareFee is a nullable Decimal(24,10) like most amounts here. A negative value passes
        /// the setter unchanged, since no range is checked.
        /// </summary>
        [Column(Storage="_ShareFee", DbType="Decimal(24,10)")]
        public decimal? ShareFee
        {
            get
            {
                return this._ShareFee;
            }
            set
            {
                if (this._ShareFee != value)
                {
                    this._ShareFee = value;
                }
            }
        }

        /// <summary>
        /// Null and 0 stay distinct here, as with the other nullable fields, so switching between
        /// them always stores the new value. The column has scale 0, so only whole numbers fit.
        /// </summary>
        [Column(Storage="_OldBillNumberID", DbType="Decimal(10,0)")]
        public decimal? OldBillNumberID
        {
            get
            {
                return this._OldBillNumberID;
            }
            set
            {
                if (this._OldBillNumberID != value)
                {
                    this._OldBillNumberID = value;
                }
            }
        }

        [Column(Storage="_UnitID", DbType="Int")]
        public int? UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if (this._UnitID != value)
                {
                    this._UnitID = value;
                }
            }
        }

        [Column(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
        public decimal? MDiscountPrice
        {
            get
            {
                return this._MDiscountPrice;
            }
            set
            {
                if (this._MDiscountPrice != value)
                {
                    this._MDiscountPrice = value;
                }
            }
        }

        /// <summary>
        /// The only guard is inequality: assigning null over a value stores null, and assigning
        /// null when the field is already null is skipped.
        /// </summary>
        [Column(Storage="_PtypeId", DbType="VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                if (this._PtypeId != value)
                {
                    this._PtypeId = value;
                }
            }
        }

        [Column(Storage="_TaxPrice", DbType="Decimal(24,10)")]
        public decimal? TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                if (this._TaxPrice != value)
                {
                    this._TaxPrice = value;
                }
            }
        }

        [Column(Storage="_TeamNo1", DbType="Int")]
        public int? TeamNo1
        {
            get
            {
                return this._TeamNo1;
            }
            set
            {
                if (this._TeamNo1 != value)
                {
                    this._TeamNo1 = value;
                }
            }
        }

        [Column(Storage="_OldID", DbType="Decimal(10,0)")]
        public decimal? OldID
        {
            get
            {
                return this._OldID;
            }
            set
            {
                if (this._OldID != value)
                {
                    this._OldID = value;
                }
            }
        }

        /// <summary>
        /// GoodsNumber is the only VarChar(100) column, twice the width of the other short strings.
        /// </summary>
        [Column(Storage="_GoodsNumber", DbType="VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if (this._GoodsNumber != value)
                {
                    this._GoodsNumber = value;
                }
            }
        }

        /// <summary>
        /// UnitRate, like MUnitRate, is an independent nullable decimal. Nothing here multiplies
        /// quantities by it or checks it, so a rate of 0 or null is stored exactly as given.
        /// </summary>
        [Column(Storage="_UnitRate", DbType="Decimal(24,10)")]
        public decimal? UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                if (this._UnitRate != value)
                {
                    this._UnitRate = value;
                }
            }
        }
    }
}
