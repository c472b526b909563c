namespace EVTAVIA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Maps this type to dbo.ModifyLog_AppraisalBackBill. No column is marked IsPrimaryKey, so LINQ
    /// to SQL treats the type as read-only. Rows can be queried, but InsertOnSubmit, Attach and
    /// DeleteOnSubmit throw, and SubmitChanges never writes back anything set on a loaded instance.
    /// The class raises no PropertyChanging or PropertyChanged events, so setters only update the
    /// field in memory.
    /// </summary>
    [Table(Name="dbo.ModifyLog_AppraisalBackBill")]
    public class ModifyLog_AppraisalBackBill
    {
        /// <summary>
        /// LINQ to SQL fills these fields directly through each Column's Storage name when it loads
        /// a row, so the setters below do not run on load. Storage refers to a field by string.
        /// Renaming a field without changing the matching Storage text compiles, but fails when the
        /// mapping is built.
        /// </summary>
        private decimal _BillNumberId;
        private string _PtypeId;
        private decimal? _Qty;
        private decimal? _SalePrice;
        private decimal? _discount;
        private decimal? _DiscountPrice;
        private decimal? _costprice;
        private decimal? _total;
        private decimal? _TaxPrice;
        private decimal? _TaxTotal;
        private string _comment;
        private int? _TeamNo;
        private int? _TeamNo1;
        private string _Serial;
        private decimal? _OldID;
        private decimal? _OldBillNumberID;
        private decimal? _InputCostPrice;
        private int? _GoodsOrder;
        private string _GoodsNumber;
        private string _ProduceDate;
        private string _ValidDate;
        private decimal? _GoodsCostPrice;
        private int? _HandZeroCost;
        private decimal? _SaleTotal;
        private decimal? _Tax;
        private string _KTypeID;
        private string _Stypeid;
        private decimal? _TaxMoney;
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
        private long? _ItemID;
        private int? _IsCombined;
        private decimal? _InvoiceQty;
        private decimal? _InvoiceMoney;
        private decimal? _NInvoiceMoney;
        private int? _IsGift;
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
        private int? _ID;
        private DateTime? _ModifyTime;
        private int? _ModifyCount;

        /// <summary>
        /// Decimal(10,0) holds whole numbers only, up to 9,999,999,999. That is past Int32.MaxValue
        /// (2,147,483,647), so this id does not fit in an int. The column is NOT NULL, so the
        /// property is a plain decimal, and a newly constructed instance holds 0 until it is set.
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
                // A plain decimal has no null state, so equality alone decides. As with the
                // nullable setters, a value that differs from the stored one only in trailing
                // zeros is not stored.
                if (this._BillNumberId != value)
                {
                    this._BillNumberId = value;
                }
            }
        }

        /// <summary>
        /// No Column here gives a Name, so LINQ to SQL binds each property to the column with the
        /// same name. Renaming ModifyCount, or any other mapped property, changes the column it
        /// reads from, and the mismatch only shows when a query runs.
        /// </summary>
        [Column(Storage="_ModifyCount", DbType="Int")]
        public int? ModifyCount
        {
            get
            {
                return this._ModifyCount;
            }
            set
            {
                int? num = this._ModifyCount;
                int? num2 = value;
                // Both halves of this test are needed. GetValueOrDefault alone treats null and 0
                // as equal. For example, if the stored value is null and 0 is assigned, 0 == 0
                // holds but HasValue differs (false against true), so 0 is stored. Assigning null
                // over a stored 0 likewise stores null. The value is replaced only when the null
                // state or the number changes.
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._ModifyCount = value;
                }
            }
        }

        /// <summary>
        /// The datetime column type stores time in steps of about 3.33 milliseconds. A value loaded
        /// from it therefore has its milliseconds rounded to .000, .003 or .007. An in-memory
        /// DateTime compared against a loaded one can differ by a few milliseconds even when both
        /// came from the same moment.
        /// </summary>
        [Column(Storage="_ModifyTime", DbType="DateTime")]
        public DateTime? ModifyTime
        {
            get
            {
                return this._ModifyTime;
            }
            set
            {
                DateTime? nullable2;
                DateTime? nullable = this._ModifyTime;
                // This is the same null-aware equality test, written in short-circuit form. Two
                // nulls count as equal without a value compare, and GetValueOrDefault is compared
                // only when both sides hold a value. DateTime equality compares ticks and ignores
                // Kind. A Local value assigned over a Utc value with the same ticks is therefore
                // skipped, and the old Kind is kept.
                if (!((nullable.HasValue == (nullable2 = value).HasValue) && (!nullable.HasValue || (nullable.GetValueOrDefault() == nullable2.GetValueOrDefault()))))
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
                int? num = this._HandZeroCost;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._HandZeroCost = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after, up to
        /// 99999999999999.9999999999. A .NET decimal can hold up to 28 or 29 significant digits. A
        /// value with more than 10 fractional digits or more than 14 integer digits therefore fits
        /// the property but not this column. Every Decimal(24,10) property in this class shares
        /// these limits.
        /// </summary>
        [Column(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
        public decimal? MTaxPrice
        {
            get
            {
                return this._MTaxPrice;
            }
            set
            {
                decimal? num = this._MTaxPrice;
                decimal? num2 = value;
                // Decimal equality ignores scale, so 1.5m == 1.50m. Assigning 1.50 over a stored
                // 1.5 is skipped, and the field keeps 1.5, which still prints as "1.5" rather than
                // "1.50". The same holds for every decimal? setter in this class.
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._IsGift;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._IsGift = value;
                }
            }
        }

        [Column(Storage="_discount", DbType="Decimal(24,10)")]
        public decimal? discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                decimal? num = this._discount;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._discount = value;
                }
            }
        }

        /// <summary>
        /// Qty accepts negative values and zero. Nothing in this class checks sign or range, so any
        /// such check has to happen where the value is produced or used.
        /// </summary>
        [Column(Storage="_Qty", DbType="Decimal(24,10)")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                decimal? num = this._Qty;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._SaleTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._SaleTotal = value;
                }
            }
        }

        /// <summary>
        /// VarChar is non-Unicode, and 50 is a byte limit. Text loaded from this column is at most
        /// 50 bytes in the database code page. The string property itself has no length check.
        /// </summary>
        [Column(Storage="_NUnitMsg", DbType="VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                // String != compares by ordinal value, case-sensitively. "abc" and "ABC" count as
                // different, and so do null and "". Switching between null and "" therefore stores
                // the new value. Every string setter in this class follows this rule.
                if (this._NUnitMsg != value)
                {
                    this._NUnitMsg = value;
                }
            }
        }

        [Column(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
        public decimal? InvoiceMoney
        {
            get
            {
                return this._InvoiceMoney;
            }
            set
            {
                decimal? num = this._InvoiceMoney;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._ID;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._InvoiceCostTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._SalePrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._TaxMoney;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._TaxMoney = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) has no fixed length, unlike the 50-, 100- and 255-byte string columns here.
        /// Code that copies Serial into one of those columns, or into a bounded buffer, has to
        /// allow for longer text.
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
                decimal? num = this._NSaleTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._InvoiceMoneyEX;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._costprice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._costprice = value;
                }
            }
        }

        /// <summary>
        /// ProduceDate is stored as text, not as a date. A query that orders or compares on it does
        /// so character by character, so "9" sorts after "10". The text has to be parsed before any
        /// date arithmetic. An empty or null value is not a date at all.
        /// </summary>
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
                int? num = this._CargoID;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._CurMTaxPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._CurMTaxPrice = value;
                }
            }
        }

        [Column(Storage="_Tax", DbType="Decimal(24,10)")]
        public decimal? Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                decimal? num = this._Tax;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._NUnitID;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._NUnitID = value;
                }
            }
        }

        [Column(Storage="_CostTotal", DbType="Decimal(24,10)")]
        public decimal? CostTotal
        {
            get
            {
                return this._CostTotal;
            }
            set
            {
                decimal? num = this._CostTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._CostTotal = value;
                }
            }
        }

        [Column(Storage="_ShowOrder", DbType="Int")]
        public int? ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                int? num = this._ShowOrder;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._DiscountPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._InvoiceNQty;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._InvoiceNQty = value;
                }
            }
        }

        [Column(Storage="_total", DbType="Decimal(24,10)")]
        public decimal? total
        {
            get
            {
                return this._total;
            }
            set
            {
                decimal? num = this._total;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._GoodsOrder;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NTaxMoney;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._NTaxMoney = value;
                }
            }
        }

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
                decimal? num = this._NInvoiceSaleMoney;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._TeamNo;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._CurMDiscountPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._CurMDiscountPrice = value;
                }
            }
        }

        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public decimal? NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                decimal? num = this._NQty;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NInvoiceMoney;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._NInvoiceMoney = value;
                }
            }
        }

        /// <summary>
        /// The column is Int NOT NULL, so this property is a plain int with no null state. A newly
        /// constructed instance holds 0 until it is set. The setter compares with != only.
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
                decimal? num = this._GoodsCostPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._GoodsCostPrice = value;
                }
            }
        }

        /// <summary>
        /// BigInt maps to long?, so ItemID can exceed Int32.MaxValue (2,147,483,647). Casting it to
        /// int can overflow. The setter uses the same null-aware test as the other nullable
        /// setters.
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
                long? num = this._ItemID;
                long? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._IsCombined;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._InputCostPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NTaxPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._MQty;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._CurMSalePrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._MSalePrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NSalePrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NTaxTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._NTaxTotal = value;
                }
            }
        }

        [Column(Storage="_MUnitID", DbType="Int")]
        public int? MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                int? num = this._MUnitID;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._TaxTotal;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._InvoiceSaleMoney;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NInvoiceMoneyEX;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._MUnitRate;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._MUnitRate = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(255) limit is in bytes, and the text is non-Unicode. Characters outside the
        /// database code page do not survive in this column.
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
                decimal? num = this._InvoiceQty;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._NDiscountPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._NDiscountPrice = value;
                }
            }
        }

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

        /// <summary>
        /// ValidDate is also text, with the same character-by-character ordering as ProduceDate.
        /// Comparing it against a DateTime in a query needs an explicit parse or convert. Values of
        /// different lengths or layouts do not sort by calendar order.
        /// </summary>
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

        [Column(Storage="_ShareFee", DbType="Decimal(24,10)")]
        public decimal? ShareFee
        {
            get
            {
                return this._ShareFee;
            }
            set
            {
                decimal? num = this._ShareFee;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._ShareFee = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,0), like BillNumberId, holds whole numbers up to 9,999,999,999, but this
        /// column is nullable, so the property is decimal?. A null here and a 0 are distinct
        /// values, as the setter test shows.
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
                decimal? num = this._OldBillNumberID;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._UnitID;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                decimal? num = this._MDiscountPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._MDiscountPrice = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(50) text uses the same ordinal, case-sensitive equality as the other string
        /// setters, so "P1" and "p1" are different values in memory. Whether the database treats
        /// them as equal depends on its collation, which does not appear in this mapping.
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
                decimal? num = this._TaxPrice;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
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
                int? num = this._TeamNo1;
                int? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._TeamNo1 = value;
                }
            }
        }

        /// <summary>
        /// Same range as OldBillNumberID: whole numbers up to 9,999,999,999. The column allows
        /// null, and the setter keeps null and 0 apart.
        /// </summary>
        [Column(Storage="_OldID", DbType="Decimal(10,0)")]
        public decimal? OldID
        {
            get
            {
                return this._OldID;
            }
            set
            {
                decimal? num = this._OldID;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._OldID = value;
                }
            }
        }

        /// <summary>
        /// GoodsNumber allows 100 bytes, twice the 50 used by PtypeId, KTypeID and Stypeid. Code
        /// that copies between these fields has to allow for the larger length.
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
        /// Decimal(24,10) keeps ten fractional digits. A rate such as 1/3 is held as 0.3333333333,
        /// and multiplying it by 3 gives 0.9999999999, not 1. Code that converts quantities with
        /// this rate has to round the result itself. MUnitRate has the same precision.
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
                decimal? num = this._UnitRate;
                decimal? num2 = value;
                if (!((num.GetValueOrDefault() == num2.GetValueOrDefault()) && (num.HasValue == num2.HasValue)))
                {
                    this._UnitRate = value;
                }
            }
        }
    }
}
