/*
 * Maps each row of the dbo.SaleBill table onto one object for LINQ to SQL. The Table attribute
 * binds the class to the table, and every public property carries a Column attribute whose Storage
 * names the private field that holds the value. LINQ to SQL reads and writes those fields
 * directly, so the property bodies do not run when rows are loaded. Columns declared NOT NULL map
 * to plain int or decimal fields, and all others map to nullable types or strings. The class has
 * no relations, no change notification and no logic beyond these fields and properties.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// Because no property in the class carries an Association attribute, LINQ to SQL sees no
    /// relation from this table to any other. Columns such as BillNumberId, OrderID or LendBillID
    /// are plain values here, and joining on them is left to whichever query uses them. The
    /// unqualified Table name here, and AutoSync further down, resolve through the
    /// System.Data.Linq.Mapping using directive.
    /// </summary>
    [Table(Name = "dbo.SaleBill")]
    public class SaleBill
    {
        /// <summary>
        /// Backing field for a Decimal(10,0) NOT NULL column, so it is a non-nullable decimal and
        /// starts at 0 on a new object. Decimal(10,0) holds whole numbers of up to ten digits:
        /// 9999999999 fits, but 12.5 loses its fraction once stored.
        /// </summary>
        private decimal _BillNumberId;

        /// <summary>
        /// String fields start as null on a new object, and null is what the row receives unless a
        /// value is assigned. The matching VarChar(50) column holds at most 50 non-Unicode
        /// characters.
        /// </summary>
        private string _PtypeId;

        /// <summary>
        /// This field and the other Nullable&lt;decimal&gt; fields map nullable Decimal(24,10)
        /// columns, where null on the object is NULL in the row. A stored value can carry at most
        /// 14 digits before the point and 10 after it, so 99,999,999,999,999.9999999999 is the
        /// largest that fits.
        /// </summary>
        private System.Nullable<decimal> _Qty;

        private System.Nullable<decimal> _SalePrice;

        private System.Nullable<decimal> _discount;

        private System.Nullable<decimal> _DiscountPrice;

        private System.Nullable<decimal> _costprice;

        private string _jobnumber;

        private System.Nullable<decimal> _goodsno;

        private System.Nullable<decimal> _total;

        /// <summary>
        /// The only field in the class typed as a date. ProduceDate and ValidDate below are kept as
        /// text instead.
        /// </summary>
        private System.Nullable<System.DateTime> _OutFactoryDate;

        private System.Nullable<decimal> _TaxPrice;

        private System.Nullable<decimal> _TaxTotal;

        private string _comment;

        private System.Nullable<int> _OrderID;

        private System.Nullable<int> _TeamNo;

        /// <summary>
        /// Backs the identity column. The server, not the application, supplies its value on
        /// insert, as set out by the ID property's attribute.
        /// </summary>
        private int _ID;

        private System.Nullable<int> _TeamNO1;

        /// <summary>
        /// This field and the other plain int fields (_IsGift, _BeforePromoID, _PriceStyle,
        /// _PromoType) map NOT NULL columns. Since they cannot hold null, a new object carries 0 in
        /// each, and that 0 is what a write would send unless another value is set.
        /// </summary>
        private int _IsUnit2;

        /// <summary>
        /// The only unbounded text column in the table, mapped as VarChar(MAX). Its length is
        /// limited only by SQL Server's 2 GB cap for MAX types, while every other string column
        /// here has a fixed limit.
        /// </summary>
        private string _Serial;

        private System.Nullable<decimal> _InputCostPrice;

        private System.Nullable<int> _GoodsOrder;

        private System.Nullable<decimal> _BackQty;

        private string _GoodsNumber;

        /// <summary>
        /// Together with _ValidDate, a string kept in a VarChar(50) column. No date parsing or
        /// range check happens here, so whatever text is assigned is stored and compared as text.
        /// </summary>
        private string _ProduceDate;

        private string _ValidDate;

        private string _GoodsBTypeID;

        private System.Nullable<decimal> _GoodsCostPrice;

        private System.Nullable<decimal> _GoodsCostTotal;

        private System.Nullable<int> _HandZeroCost;

        private System.Nullable<decimal> _CompleteQTY;

        private System.Nullable<decimal> _SaleTotal;

        private System.Nullable<decimal> _Tax;

        private string _KTypeID;

        private string _Stypeid;

        private System.Nullable<decimal> _ShareFee;

        private System.Nullable<decimal> _TaxMoney;

        private System.Nullable<decimal> _NSalePrice;

        private System.Nullable<decimal> _NSaleTotal;

        private System.Nullable<decimal> _NDiscountPrice;

        private System.Nullable<decimal> _NTotal;

        private System.Nullable<decimal> _NTaxPrice;

        private System.Nullable<decimal> _NTaxTotal;

        private System.Nullable<decimal> _NTaxMoney;

        /// <summary>
        /// _UnitID, _NUnitID and _MUnitID are three separate nullable Int columns. Nothing in the
        /// class keeps them, or the matching quantity and rate fields, consistent with one another.
        /// </summary>
        private System.Nullable<int> _UnitID;

        private System.Nullable<int> _NUnitID;

        private System.Nullable<decimal> _NQty;

        /// <summary>
        /// _UnitRate and _MUnitRate are plain stored decimals. The class never multiplies or
        /// divides by them, so any figure derived from them has to be computed and assigned by the
        /// caller.
        /// </summary>
        private System.Nullable<decimal> _UnitRate;

        private string _NUnitMsg;

        private System.Nullable<int> _MUnitID;

        private System.Nullable<decimal> _MQty;

        private System.Nullable<decimal> _MUnitRate;

        private string _MUnitMsg;

        private System.Nullable<decimal> _MSalePrice;

        private System.Nullable<decimal> _MDiscountPrice;

        private System.Nullable<decimal> _MTaxPrice;

        private System.Nullable<decimal> _CurMSalePrice;

        private System.Nullable<decimal> _CurMDiscountPrice;

        private System.Nullable<decimal> _CurMTaxPrice;

        private System.Nullable<int> _CargoID;

        /// <summary>
        /// The one 64-bit field, mapped to a BigInt column. Values past int.MaxValue
        /// (2,147,483,647) fit here but would not fit the Int columns such as _CargoID or
        /// _OMBillID.
        /// </summary>
        private System.Nullable<long> _ItemID;

        private System.Nullable<int> _IsCombined;

        private string _entryCode;

        private System.Nullable<decimal> _InvoiceQty;

        private System.Nullable<decimal> _InvoiceMoney;

        private System.Nullable<decimal> _NInvoiceMoney;

        /// <summary>
        /// Holds an int, not a bool, because its column is Int NOT NULL, so any integer can be
        /// stored, not just 0 or 1.
        /// </summary>
        private int _IsGift;

        private int _BeforePromoID;

        private System.Nullable<decimal> _ReferPrice;

        private int _PriceStyle;

        private int _PromoType;

        private System.Nullable<int> _ShowOrder;

        private System.Nullable<int> _DiyID;

        private string _ETypeID;

        private System.Nullable<decimal> _ClearQty;

        private System.Nullable<decimal> _SendedQty;

        private System.Nullable<decimal> _PickedQty;

        private System.Nullable<decimal> _OutFactQty;

        private string _PriceSource;

        private System.Nullable<decimal> _CompleteTotal;

        private System.Nullable<decimal> _NCompleteTotal;

        private System.Nullable<int> _OMBillID;

        /// <summary>
        /// _LendBillNumberID and _LendBillID use the same Decimal(10,0) type as _BillNumberId but
        /// are nullable. A row may leave them empty, while the mapping declares BillNumberId as
        /// never null.
        /// </summary>
        private System.Nullable<decimal> _LendBillNumberID;

        private System.Nullable<decimal> _LendBillID;

        /// <summary>
        /// Sets nothing, so every field starts at its CLR default: null for strings and nullable
        /// fields, and 0 for BillNumberId, ID and the plain int fields. LINQ to SQL needs a public
        /// parameterless constructor to create objects when it materializes rows.
        /// </summary>
        public SaleBill()
        {
        }

        /// <summary>
        /// With no Name in the Column attribute, the column name is taken from the property name,
        /// and Storage must name an existing member. Renaming the property or the field without
        /// updating the attribute breaks the mapping at run time. The same pattern repeats for
        /// every property below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // The guard skips an assignment that would not change the value, and no event is
                // raised either way. Decimal equality ignores scale, so setting 1.00m when 1.0m is
                // stored leaves 1.0m in the field.
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }

        /// <summary>
        /// The VarChar column is non-Unicode, so characters outside the column's code page may not
        /// survive a round trip to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PtypeId", DbType = "VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                // String != compares content ordinally. "A1" and "a1" count as different and the
                // new value is stored, while two separate string instances with equal text count
                // as equal and the assignment is skipped.
                if ((this._PtypeId != value))
                {
                    this._PtypeId = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) allows 14 integer digits and 10 fractional digits. A quantity like 2.5 is
        /// held exactly, but a value with more than 10 decimal places, such as 0.12345678901, does
        /// not keep its last digit once saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // For Nullable<decimal>, the lifted != treats null and a value as different and
                // two nulls as equal. Assigning null over 5 clears the field, while assigning null
                // over null does nothing.
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> SalePrice
        {
            get
            {
                return this._SalePrice;
            }
            set
            {
                if ((this._SalePrice != value))
                {
                    this._SalePrice = value;
                }
            }
        }

        /// <summary>
        /// The lowercase property name is used as the column name exactly as written, and C# code
        /// must refer to the member with this exact casing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_discount", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if ((this._discount != value))
                {
                    this._discount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> DiscountPrice
        {
            get
            {
                return this._DiscountPrice;
            }
            set
            {
                if ((this._DiscountPrice != value))
                {
                    this._DiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_costprice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> costprice
        {
            get
            {
                return this._costprice;
            }
            set
            {
                if ((this._costprice != value))
                {
                    this._costprice = value;
                }
            }
        }

        /// <summary>
        /// This column has the tightest string limit in the class, 20 characters. The property does
        /// not check length, so a longer value is first noticed by SQL Server when the row is
        /// written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_jobnumber", DbType = "VarChar(20)")]
        public string jobnumber
        {
            get
            {
                return this._jobnumber;
            }
            set
            {
                if ((this._jobnumber != value))
                {
                    this._jobnumber = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_goodsno", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> goodsno
        {
            get
            {
                return this._goodsno;
            }
            set
            {
                if ((this._goodsno != value))
                {
                    this._goodsno = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_total", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> total
        {
            get
            {
                return this._total;
            }
            set
            {
                if ((this._total != value))
                {
                    this._total = value;
                }
            }
        }

        /// <summary>
        /// The SQL DateTime type rounds times to steps of about 1/300 of a second, so 12:00:00.001
        /// is read back as 12:00:00.000. Its range is also narrower than that of System.DateTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactoryDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> OutFactoryDate
        {
            get
            {
                return this._OutFactoryDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning a Utc value with the
                // same ticks as a stored Local value is therefore skipped, and the field keeps the
                // Local kind.
                if ((this._OutFactoryDate != value))
                {
                    this._OutFactoryDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                if ((this._TaxPrice != value))
                {
                    this._TaxPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                if ((this._TaxTotal != value))
                {
                    this._TaxTotal = value;
                }
            }
        }

        /// <summary>
        /// Limited to 255 characters. As with the other bounded strings, the setter neither trims
        /// nor checks length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_comment", DbType = "VarChar(255)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this._comment = value;
                }
            }
        }

        /// <summary>
        /// OrderID, TeamNo and TeamNO1 are nullable Int columns. TeamNo and TeamNO1 are distinct
        /// columns despite the similar names, and the class does not copy one into the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderID", DbType = "Int")]
        public System.Nullable<int> OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                if ((this._OrderID != value))
                {
                    this._OrderID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNo", DbType = "Int")]
        public System.Nullable<int> TeamNo
        {
            get
            {
                return this._TeamNo;
            }
            set
            {
                if ((this._TeamNo != value))
                {
                    this._TeamNo = value;
                }
            }
        }

        /// <summary>
        /// IsDbGenerated together with IDENTITY tells LINQ to SQL to leave ID out of the INSERT and
        /// let the server number the row. AutoSync.Always asks it to read the column back after
        /// inserts and updates, so a value assigned beforehand is replaced: an object created with
        /// ID 0 holds the server's number afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            // The setter stays public, but a value set here is not sent on insert, because the
            // column is generated by the server.
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNO1", DbType = "Int")]
        public System.Nullable<int> TeamNO1
        {
            get
            {
                return this._TeamNO1;
            }
            set
            {
                if ((this._TeamNO1 != value))
                {
                    this._TeamNO1 = value;
                }
            }
        }

        /// <summary>
        /// Typed int, not bool, so the class accepts any integer here, including negatives. It is
        /// also one of the NOT NULL columns that defaults to 0 on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsUnit2", DbType = "Int NOT NULL")]
        public int IsUnit2
        {
            get
            {
                return this._IsUnit2;
            }
            set
            {
                if ((this._IsUnit2 != value))
                {
                    this._IsUnit2 = value;
                }
            }
        }

        /// <summary>
        /// Read and written as one .NET string. No splitting or parsing of the text happens in this
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Serial", DbType = "VarChar(MAX)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if ((this._Serial != value))
                {
                    this._Serial = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> InputCostPrice
        {
            get
            {
                return this._InputCostPrice;
            }
            set
            {
                if ((this._InputCostPrice != value))
                {
                    this._InputCostPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if ((this._GoodsOrder != value))
                {
                    this._GoodsOrder = value;
                }
            }
        }

        /// <summary>
        /// BackQty, CompleteQTY, ClearQty, SendedQty, PickedQty and OutFactQty are independent
        /// nullable quantities. Nothing here checks them against Qty, so a BackQty larger than Qty
        /// is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BackQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> BackQty
        {
            get
            {
                return this._BackQty;
            }
            set
            {
                if ((this._BackQty != value))
                {
                    this._BackQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if ((this._GoodsNumber != value))
                {
                    this._GoodsNumber = value;
                }
            }
        }

        /// <summary>
        /// Since this value is text, comparing two of them, for example in a query filter, compares
        /// strings. Whether such comparisons follow date order depends on the format written into
        /// the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if ((this._ProduceDate != value))
                {
                    this._ProduceDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidDate", DbType = "VarChar(50)")]
        public string ValidDate
        {
            get
            {
                return this._ValidDate;
            }
            set
            {
                if ((this._ValidDate != value))
                {
                    this._ValidDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsBTypeID", DbType = "VarChar(50)")]
        public string GoodsBTypeID
        {
            get
            {
                return this._GoodsBTypeID;
            }
            set
            {
                if ((this._GoodsBTypeID != value))
                {
                    this._GoodsBTypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                if ((this._GoodsCostPrice != value))
                {
                    this._GoodsCostPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsCostTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostTotal
        {
            get
            {
                return this._GoodsCostTotal;
            }
            set
            {
                if ((this._GoodsCostTotal != value))
                {
                    this._GoodsCostTotal = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int, so null here is distinct from 0, both in the object and in SQL. A query
        /// testing HandZeroCost == 0 does not match rows where the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HandZeroCost", DbType = "Int")]
        public System.Nullable<int> HandZeroCost
        {
            get
            {
                return this._HandZeroCost;
            }
            set
            {
                if ((this._HandZeroCost != value))
                {
                    this._HandZeroCost = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteQTY", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CompleteQTY
        {
            get
            {
                return this._CompleteQTY;
            }
            set
            {
                if ((this._CompleteQTY != value))
                {
                    this._CompleteQTY = value;
                }
            }
        }

        /// <summary>
        /// SaleTotal, total, TaxTotal and the other total fields are stored as given. The class
        /// never computes a total from price and quantity, so Qty 3 and SalePrice 2 do not by
        /// themselves set SaleTotal to 6.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                if ((this._SaleTotal != value))
                {
                    this._SaleTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tax", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if ((this._Tax != value))
                {
                    this._Tax = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KTypeID", DbType = "VarChar(50)")]
        public string KTypeID
        {
            get
            {
                return this._KTypeID;
            }
            set
            {
                if ((this._KTypeID != value))
                {
                    this._KTypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stypeid", DbType = "VarChar(50)")]
        public string Stypeid
        {
            get
            {
                return this._Stypeid;
            }
            set
            {
                if ((this._Stypeid != value))
                {
                    this._Stypeid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShareFee", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> ShareFee
        {
            get
            {
                return this._ShareFee;
            }
            set
            {
                if ((this._ShareFee != value))
                {
                    this._ShareFee = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> TaxMoney
        {
            get
            {
                return this._TaxMoney;
            }
            set
            {
                if ((this._TaxMoney != value))
                {
                    this._TaxMoney = value;
                }
            }
        }

        /// <summary>
        /// The N-prefixed price, total and tax fields are separate columns of the same
        /// Decimal(24,10) type. No setter keeps them in step with the unprefixed fields of similar
        /// name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NSalePrice
        {
            get
            {
                return this._NSalePrice;
            }
            set
            {
                if ((this._NSalePrice != value))
                {
                    this._NSalePrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NSaleTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NSaleTotal
        {
            get
            {
                return this._NSaleTotal;
            }
            set
            {
                if ((this._NSaleTotal != value))
                {
                    this._NSaleTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NDiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NDiscountPrice
        {
            get
            {
                return this._NDiscountPrice;
            }
            set
            {
                if ((this._NDiscountPrice != value))
                {
                    this._NDiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTotal
        {
            get
            {
                return this._NTotal;
            }
            set
            {
                if ((this._NTotal != value))
                {
                    this._NTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTaxPrice
        {
            get
            {
                return this._NTaxPrice;
            }
            set
            {
                if ((this._NTaxPrice != value))
                {
                    this._NTaxPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTaxTotal
        {
            get
            {
                return this._NTaxTotal;
            }
            set
            {
                if ((this._NTaxTotal != value))
                {
                    this._NTaxTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NTaxMoney
        {
            get
            {
                return this._NTaxMoney;
            }
            set
            {
                if ((this._NTaxMoney != value))
                {
                    this._NTaxMoney = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitID", DbType = "Int")]
        public System.Nullable<int> UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if ((this._UnitID != value))
                {
                    this._UnitID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NUnitID", DbType = "Int")]
        public System.Nullable<int> NUnitID
        {
            get
            {
                return this._NUnitID;
            }
            set
            {
                if ((this._NUnitID != value))
                {
                    this._NUnitID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                if ((this._NQty != value))
                {
                    this._NQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                if ((this._UnitRate != value))
                {
                    this._UnitRate = value;
                }
            }
        }

        /// <summary>
        /// NUnitMsg and MUnitMsg are VarChar(50) text held beside the numeric unit fields. They are
        /// not derived here from UnitID, NUnitID or MUnitID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NUnitMsg", DbType = "VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                if ((this._NUnitMsg != value))
                {
                    this._NUnitMsg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitID", DbType = "Int")]
        public System.Nullable<int> MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                if ((this._MUnitID != value))
                {
                    this._MUnitID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                if ((this._MQty != value))
                {
                    this._MQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                if ((this._MUnitRate != value))
                {
                    this._MUnitRate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitMsg", DbType = "VarChar(50)")]
        public string MUnitMsg
        {
            get
            {
                return this._MUnitMsg;
            }
            set
            {
                if ((this._MUnitMsg != value))
                {
                    this._MUnitMsg = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MSalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MSalePrice
        {
            get
            {
                return this._MSalePrice;
            }
            set
            {
                if ((this._MSalePrice != value))
                {
                    this._MSalePrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MDiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MDiscountPrice
        {
            get
            {
                return this._MDiscountPrice;
            }
            set
            {
                if ((this._MDiscountPrice != value))
                {
                    this._MDiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MTaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> MTaxPrice
        {
            get
            {
                return this._MTaxPrice;
            }
            set
            {
                if ((this._MTaxPrice != value))
                {
                    this._MTaxPrice = value;
                }
            }
        }

        /// <summary>
        /// CurMSalePrice, CurMDiscountPrice and CurMTaxPrice are stored apart from MSalePrice,
        /// MDiscountPrice and MTaxPrice, so the two sets can differ. Nothing here copies one set to
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMSalePrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CurMSalePrice
        {
            get
            {
                return this._CurMSalePrice;
            }
            set
            {
                if ((this._CurMSalePrice != value))
                {
                    this._CurMSalePrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMDiscountPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CurMDiscountPrice
        {
            get
            {
                return this._CurMDiscountPrice;
            }
            set
            {
                if ((this._CurMDiscountPrice != value))
                {
                    this._CurMDiscountPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMTaxPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CurMTaxPrice
        {
            get
            {
                return this._CurMTaxPrice;
            }
            set
            {
                if ((this._CurMTaxPrice != value))
                {
                    this._CurMTaxPrice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CargoID", DbType = "Int")]
        public System.Nullable<int> CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                if ((this._CargoID != value))
                {
                    this._CargoID = value;
                }
            }
        }

        /// <summary>
        /// Exposed as Nullable&lt;long&gt; to match BigInt. Reading .Value when the column was NULL
        /// throws InvalidOperationException, so callers test HasValue or use GetValueOrDefault
        /// first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemID", DbType = "BigInt")]
        public System.Nullable<long> ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if ((this._ItemID != value))
                {
                    this._ItemID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCombined", DbType = "Int")]
        public System.Nullable<int> IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if ((this._IsCombined != value))
                {
                    this._IsCombined = value;
                }
            }
        }

        /// <summary>
        /// Allows up to 200 characters, and the lowercase name is used verbatim as the column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_entryCode", DbType = "VarChar(200)")]
        public string entryCode
        {
            get
            {
                return this._entryCode;
            }
            set
            {
                if ((this._entryCode != value))
                {
                    this._entryCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceQty
        {
            get
            {
                return this._InvoiceQty;
            }
            set
            {
                if ((this._InvoiceQty != value))
                {
                    this._InvoiceQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceMoney
        {
            get
            {
                return this._InvoiceMoney;
            }
            set
            {
                if ((this._InvoiceMoney != value))
                {
                    this._InvoiceMoney = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NInvoiceMoney", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NInvoiceMoney
        {
            get
            {
                return this._NInvoiceMoney;
            }
            set
            {
                if ((this._NInvoiceMoney != value))
                {
                    this._NInvoiceMoney = value;
                }
            }
        }

        /// <summary>
        /// IsGift, BeforePromoID, PriceStyle and PromoType are declared Int NOT NULL, so none of
        /// them can be null even though the columns around them can. A row read through this
        /// mapping always carries a number in each.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGift", DbType = "Int NOT NULL")]
        public int IsGift
        {
            get
            {
                return this._IsGift;
            }
            set
            {
                if ((this._IsGift != value))
                {
                    this._IsGift = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforePromoID", DbType = "Int NOT NULL")]
        public int BeforePromoID
        {
            get
            {
                return this._BeforePromoID;
            }
            set
            {
                if ((this._BeforePromoID != value))
                {
                    this._BeforePromoID = value;
                }
            }
        }

        /// <summary>
        /// A nullable price stored independently. The class never compares or copies it against
        /// SalePrice or DiscountPrice.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReferPrice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> ReferPrice
        {
            get
            {
                return this._ReferPrice;
            }
            set
            {
                if ((this._ReferPrice != value))
                {
                    this._ReferPrice = value;
                }
            }
        }

        /// <summary>
        /// Any int is accepted, since the setter performs no range check; the only filter is the
        /// equality guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceStyle", DbType = "Int NOT NULL")]
        public int PriceStyle
        {
            get
            {
                return this._PriceStyle;
            }
            set
            {
                if ((this._PriceStyle != value))
                {
                    this._PriceStyle = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PromoType", DbType = "Int NOT NULL")]
        public int PromoType
        {
            get
            {
                return this._PromoType;
            }
            set
            {
                if ((this._PromoType != value))
                {
                    this._PromoType = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so a SQL Server ascending sort on this column puts rows with NULL first,
        /// before any numbered row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowOrder", DbType = "Int")]
        public System.Nullable<int> ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                if ((this._ShowOrder != value))
                {
                    this._ShowOrder = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiyID", DbType = "Int")]
        public System.Nullable<int> DiyID
        {
            get
            {
                return this._DiyID;
            }
            set
            {
                if ((this._DiyID != value))
                {
                    this._DiyID = value;
                }
            }
        }

        /// <summary>
        /// Holds up to 100 characters, a wider limit than the VarChar(50) id columns such as
        /// KTypeID and Stypeid.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ETypeID", DbType = "VarChar(100)")]
        public string ETypeID
        {
            get
            {
                return this._ETypeID;
            }
            set
            {
                if ((this._ETypeID != value))
                {
                    this._ETypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClearQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> ClearQty
        {
            get
            {
                return this._ClearQty;
            }
            set
            {
                if ((this._ClearQty != value))
                {
                    this._ClearQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SendedQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> SendedQty
        {
            get
            {
                return this._SendedQty;
            }
            set
            {
                if ((this._SendedQty != value))
                {
                    this._SendedQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PickedQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> PickedQty
        {
            get
            {
                return this._PickedQty;
            }
            set
            {
                if ((this._PickedQty != value))
                {
                    this._PickedQty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactQty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> OutFactQty
        {
            get
            {
                return this._OutFactQty;
            }
            set
            {
                if ((this._OutFactQty != value))
                {
                    this._OutFactQty = value;
                }
            }
        }

        /// <summary>
        /// Free text of up to 200 characters. The class stores it as given and does not tie it to
        /// any price field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceSource", DbType = "VarChar(200)")]
        public string PriceSource
        {
            get
            {
                return this._PriceSource;
            }
            set
            {
                if ((this._PriceSource != value))
                {
                    this._PriceSource = value;
                }
            }
        }

        /// <summary>
        /// CompleteTotal and NCompleteTotal are separate nullable decimals. Neither is derived from
        /// CompleteQTY or a price in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> CompleteTotal
        {
            get
            {
                return this._CompleteTotal;
            }
            set
            {
                if ((this._CompleteTotal != value))
                {
                    this._CompleteTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NCompleteTotal", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> NCompleteTotal
        {
            get
            {
                return this._NCompleteTotal;
            }
            set
            {
                if ((this._NCompleteTotal != value))
                {
                    this._NCompleteTotal = value;
                }
            }
        }

        /// <summary>
        /// An Int column, so its range stops at 2,147,483,647. The LendBill columns below use
        /// Decimal(10,0) instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OMBillID", DbType = "Int")]
        public System.Nullable<int> OMBillID
        {
            get
            {
                return this._OMBillID;
            }
            set
            {
                if ((this._OMBillID != value))
                {
                    this._OMBillID = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,0) gives whole numbers up to 9,999,999,999, the same range as BillNumberId.
        /// That is wider than the 2,147,483,647 maximum of the Int column OMBillID just above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendBillNumberID", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> LendBillNumberID
        {
            get
            {
                return this._LendBillNumberID;
            }
            set
            {
                if ((this._LendBillNumberID != value))
                {
                    this._LendBillNumberID = value;
                }
            }
        }

        /// <summary>
        /// Same type and range as LendBillNumberID, stored independently. Neither is filled in from
        /// the other here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendBillID", DbType = "Decimal(10,0)")]
        public System.Nullable<decimal> LendBillID
        {
            get
            {
                return this._LendBillID;
            }
            set
            {
                // As in every setter, null assigned over null, or a decimal equal in value, is
                // skipped. In the equal case the field keeps its old scale.
                if ((this._LendBillID != value))
                {
                    this._LendBillID = value;
                }
            }
        }
    }
}
