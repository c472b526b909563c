/*
 * Maps rows of the SQL Server table dbo.PT_Combin_OrderBill onto a plain object for LINQ to SQL,
 * with one public property per column. Each property wraps a private field that its
 * ColumnAttribute names as Storage, and LINQ to SQL writes that field directly when it builds an
 * object from a row, so setter code does not run during a load. Setters assign only when the new
 * value differs and raise no change events, so any change tracking relies on the copy of original
 * values a DataContext keeps for the objects it tracks. The class holds no logic and no state
 * beyond its own fields, and it needs no particular call order.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The TableAttribute binds the class to dbo.PT_Combin_OrderBill. No ColumnAttribute below sets
	/// a Name, so each property maps to the column spelled exactly like the property, including its
	/// casing, such as billNumberID, ptypeid or KTypeID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PT_Combin_OrderBill")]
	public class PT_Combin_OrderBill
	{
		
		/// <summary>
		/// Backing fields for the mapped columns. Each Storage string in a ColumnAttribute must
		/// match one of these field names exactly. If a field is renamed without also changing its
		/// attribute, LINQ to SQL can no longer find where to store that column.
		/// </summary>
		private decimal _billNumberID;
		
		private string _ptypeid;
		
		private decimal _qty;

        /// <summary>
        /// Fields declared without an access modifier are still private in C#. A Nullable field
        /// holds null where the database column holds NULL, which the non-nullable value-type
        /// fields cannot represent.
        /// </summary>
        System.Nullable<decimal> _price;

        System.Nullable<decimal> _total;
		
		private decimal _ReachQty;

		private string _comment;

		/// <summary>
		/// LINQ to SQL writes the database-generated identity into this field, as configured on the
		/// OrderID property.
		/// </summary>
		private int _OrderID;

		private bool _Checked;

        System.Nullable<int> _TeamNO1;
		
		private decimal _PassQty;

		private bool _IsUnit2;

        System.Nullable<decimal> _Discount;

        System.Nullable<decimal> _DiscountPrice;

        System.Nullable<decimal> _TaxPrice;

        System.Nullable<decimal> _TaxTotal;

        System.Nullable<decimal> _SaleTotal;

        System.Nullable<decimal> _Tax;

		private string _KTypeID;

		private string _Stypeid;

        System.Nullable<decimal> _FromBillNumberID;

		private string _entrycode;

        System.Nullable<decimal> _FromBillID;

        System.Nullable<decimal> _ReachTotal;

        System.Nullable<decimal> _ReachTaxTotal;

        System.Nullable<decimal> _RequestBillNumberID;

        System.Nullable<decimal> _RequestBillID;

        System.Nullable<decimal> _AskBillNumberID;

        System.Nullable<decimal> _AskBillID;

        System.Nullable<decimal> _TaxMoney;

        System.Nullable<decimal> _NSalePrice;

        System.Nullable<decimal> _NSaleTotal;

        System.Nullable<decimal> _NDiscountPrice;

        System.Nullable<decimal> _NTotal;

        System.Nullable<decimal> _NTaxPrice;

        System.Nullable<decimal> _NTaxTotal;

        System.Nullable<decimal> _NTaxMoney;

        System.Nullable<int> _UnitID;

        System.Nullable<int> _NUnitID;

        System.Nullable<decimal> _NQty;

        System.Nullable<decimal> _UnitRate;

		private string _NUnitMsg;

        System.Nullable<int> _MUnitID;

        System.Nullable<decimal> _MQty;

        System.Nullable<decimal> _MUnitRate;

		private string _MUnitMsg;

        System.Nullable<decimal> _MSalePrice;

        System.Nullable<decimal> _MDiscountPrice;

        System.Nullable<decimal> _MTaxPrice;

        System.Nullable<decimal> _CurMSalePrice;

        System.Nullable<decimal> _CurMDiscountPrice;

        System.Nullable<decimal> _CurMTaxPrice;

        System.Nullable<long> _ItemID;

        System.Nullable<int> _IsCombined;

        System.Nullable<decimal> _GoodsCostPrice;

        System.Nullable<int> _GoodsOrder;
		
		/// <summary>
		/// Kept as an int for an Int NOT NULL column rather than a bool, so values other than 0 and
		/// 1 can be stored and read back.
		/// </summary>
		private int _IsGift;
		
		private string _YapiID;

        System.Nullable<decimal> _WaitQty;

        System.Nullable<bool> _BillOver;

        System.Nullable<int> _CargoID;

        /// <summary>
        /// Strings start as null because the constructor sets nothing, yet the mapping for this
        /// field declares the column NOT NULL.
        /// </summary>
        private string _PriceSource;

        private int _Id;

        private int _PromoType;

        System.Nullable<int> _ShowOrder;
		
		private string _stopreason;

        private string _pindexid;

		/// <summary>
		/// The constructor is empty, so a new instance keeps the CLR defaults: null for strings and
		/// Nullable fields, 0 for numbers, and false for bools.
		/// </summary>
		public PT_Combin_OrderBill()
		{
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits with no fractional part. NOT NULL
		/// pairs with the non-nullable decimal, so a new instance carries 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNumberID", DbType="Decimal(18,0) NOT NULL")]
		public decimal billNumberID
		{
			get
			{
				return this._billNumberID;
			}
			set
			{
                // Every setter follows this pattern. It compares first and writes only on a
                // difference. Decimal equality ignores scale, so assigning 5.00m where 5.0m is
                // stored is treated as equal, and the field keeps 5.0m.
                if (this._billNumberID != value)
                {
                    this._billNumberID = value;
                }
			}
		}
		
		/// <summary>
		/// VarChar(50) is a non-Unicode column of at most 50 characters. The string property may
		/// hold null, which maps to NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
                // For strings, != compares contents, not references. An equal string held in a
                // different instance therefore leaves the field untouched.
                if (this._ptypeid != value)
                {
                    this._ptypeid = value;
                }
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows 10 digits after the point and at most 14 before it, for example
		/// 12345678901234.0123456789. A .NET decimal can hold larger values than the column
		/// accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal qty
		{
			get
			{
				return this._qty;
			}
			set
			{
                if (this._qty != value)
                {
                    this._qty = value;
                }
			}
		}
		
		/// <summary>
		/// The price column allows NULL, so the property is decimal? and a new instance reads null
		/// rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> price
		{
			get
			{
				return this._price;
			}
			set
			{
                // The != operator is lifted over Nullable. Going from null to 0 counts as a change
                // because null != 0 is true, while null to null counts as no change and skips the
                // write.
                if (this._price != value)
                {
                    this._price = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> total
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachQty", DbType="Decimal(24,10) NOT NULL")]
		public decimal ReachQty
		{
			get
			{
				return this._ReachQty;
			}
			set
			{
                if (this._ReachQty != value)
                {
                    this._ReachQty = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(250)")]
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
		
		/// <summary>
		/// The column is an identity filled in by the database (IsDbGenerated). With
		/// AutoSync.Always, LINQ to SQL reads the value back into _OrderID after each insert or
		/// update it performs, so a value assigned here beforehand is replaced by the database's
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
                // The setter stays public and still writes the field, but for this column the
                // database value synchronised back is what the object ends up holding.
                if (this._OrderID != value)
                {
                    this._OrderID = value;
                }
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool. A new instance therefore reads false, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="Bit NOT NULL")]
		public bool Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
                if (this._Checked != value)
                {
                    this._Checked = value;
                }
			}
		}
		
		/// <summary>
		/// A nullable Int column. The property is int?, so null stands for NULL, while 0 is a
		/// separate stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNO1", DbType="Int")]
		public System.Nullable<int> TeamNO1
		{
			get
			{
				return this._TeamNO1;
			}
			set
			{
                if (this._TeamNO1 != value)
                {
                    this._TeamNO1 = value;
                }
			}
		}
		
		/// <summary>
		/// Like qty, this is Decimal(24,10) NOT NULL. The property is a plain decimal and starts at
		/// 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassQty", DbType="Decimal(24,10) NOT NULL")]
		public decimal PassQty
		{
			get
			{
				return this._PassQty;
			}
			set
			{
                if (this._PassQty != value)
                {
                    this._PassQty = value;
                }
			}
		}
		
		/// <summary>
		/// Bit NOT NULL with a plain bool property, defaulting to false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Bit NOT NULL")]
		public bool IsUnit2
		{
			get
			{
				return this._IsUnit2;
			}
			set
			{
                if (this._IsUnit2 != value)
                {
                    this._IsUnit2 = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10), with the same 14 integer and 10 fractional digit limits as the
		/// other price and total columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
                if (this._Discount != value)
                {
                    this._Discount = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DiscountPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaleTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Tax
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
		
		/// <summary>
		/// A nullable VarChar(50) key column. Any string longer than 50 characters does not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Decimal(10,0) stores whole numbers of up to 10 digits. That is narrower than
		/// billNumberID's Decimal(18,0), so a value that fits billNumberID may not fit here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> FromBillNumberID
		{
			get
			{
				return this._FromBillNumberID;
			}
			set
			{
                if (this._FromBillNumberID != value)
                {
                    this._FromBillNumberID = value;
                }
			}
		}
		
		/// <summary>
		/// VarChar(MAX) places no practical length limit on the column. Like the other VarChar
		/// columns it is non-Unicode, so characters outside the database code page are not kept as
		/// typed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_entrycode", DbType="VarChar(MAX)")]
		public string entrycode
		{
			get
			{
				return this._entrycode;
			}
			set
			{
                if (this._entrycode != value)
                {
                    this._entrycode = value;
                }
			}
		}
		
		/// <summary>
		/// Another nullable Decimal(10,0), holding whole numbers of up to 10 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> FromBillID
		{
			get
			{
				return this._FromBillID;
			}
			set
			{
                if (this._FromBillID != value)
                {
                    this._FromBillID = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10). Null here is distinct from 0, and the lifted comparison in the
		/// setter treats the two as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ReachTotal
		{
			get
			{
				return this._ReachTotal;
			}
			set
			{
                if (this._ReachTotal != value)
                {
                    this._ReachTotal = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReachTaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ReachTaxTotal
		{
			get
			{
				return this._ReachTaxTotal;
			}
			set
			{
                if (this._ReachTaxTotal != value)
                {
                    this._ReachTaxTotal = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Decimal(10,0), which is whole numbers only, in the same form as
		/// FromBillNumberID and FromBillID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> RequestBillNumberID
		{
			get
			{
				return this._RequestBillNumberID;
			}
			set
			{
                if (this._RequestBillNumberID != value)
                {
                    this._RequestBillNumberID = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> RequestBillID
		{
			get
			{
				return this._RequestBillID;
			}
			set
			{
                if (this._RequestBillID != value)
                {
                    this._RequestBillID = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AskBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> AskBillNumberID
		{
			get
			{
				return this._AskBillNumberID;
			}
			set
			{
                if (this._AskBillNumberID != value)
                {
                    this._AskBillNumberID = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AskBillID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> AskBillID
		{
			get
			{
				return this._AskBillID;
			}
			set
			{
                if (this._AskBillID != value)
                {
                    this._AskBillID = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10) with the same precision and null handling as the other money
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxMoney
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
		/// The N-prefixed price, total and tax columns that follow all share this nullable
		/// Decimal(24,10) mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NSalePrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NSaleTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NDiscountPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxMoney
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
		/// A nullable Int mapped to int?. UnitID, NUnitID and MUnitID follow the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int")]
		public System.Nullable<int> UnitID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitID", DbType="Int")]
		public System.Nullable<int> NUnitID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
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
		
		/// <summary>
		/// Nullable Decimal(24,10). The class stores the rate as given and performs no arithmetic
		/// with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> UnitRate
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
		
		/// <summary>
		/// Nullable VarChar(50) text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitMsg", DbType="VarChar(50)")]
		public string NUnitMsg
		{
			get
			{
				return this._NUnitMsg;
			}
			set
			{
                if (this._NUnitMsg != value)
                {
                    this._NUnitMsg = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitID", DbType="Int")]
		public System.Nullable<int> MUnitID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MQty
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
		
		/// <summary>
		/// Nullable Decimal(24,10), mapped the same way as UnitRate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MUnitRate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitMsg", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// The M-prefixed prices and the CurM-prefixed prices below are all nullable Decimal(24,10)
		/// columns that are stored independently. The class never derives one from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MSalePrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MDiscountPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MTaxPrice
		{
			get
			{
				return this._MTaxPrice;
			}
			set
			{
                if (this._MTaxPrice != value)
                {
                    this._MTaxPrice = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMSalePrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMDiscountPrice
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CurMTaxPrice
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
		/// BigInt maps to a 64-bit long, the only long-valued column in the class. It is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="BigInt")]
		public System.Nullable<long> ItemID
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
		
		/// <summary>
		/// A nullable Int column. The extra parentheses in the setter's comparison do not change
		/// its meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Int")]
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
		/// Nullable Decimal(24,10).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> GoodsCostPrice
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
		/// Nullable Int mapped to int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
		public System.Nullable<int> GoodsOrder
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
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so a new instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGift", DbType="Int NOT NULL")]
		public int IsGift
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
		/// VarChar(20) is the shortest bounded string column here. Longer strings do not fit the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YapiID", DbType="VarChar(20)")]
		public string YapiID
		{
			get
			{
				return this._YapiID;
			}
			set
			{
                if (this._YapiID != value)
                {
                    this._YapiID = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Decimal(24,10). Unlike ReachQty and PassQty, this quantity column allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaitQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> WaitQty
		{
			get
			{
				return this._WaitQty;
			}
            set
            {
                if (this._WaitQty != value)
                {
                    this._WaitQty = value;
                }
            }
		}
		
		/// <summary>
		/// A nullable Bit maps to bool?, giving three states: true, false and null for NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillOver", DbType="Bit")]
		public System.Nullable<bool> BillOver
		{
			get
			{
				return this._BillOver;
			}
			set
			{
                if (this._BillOver != value)
                {
                    this._BillOver = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Int mapped to int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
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
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL declares that this string column never holds
		/// NULL. The field still starts as null on a new instance, because nothing here assigns a
		/// default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSource", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string PriceSource
		{
			get
			{
				return this._PriceSource;
			}
			set
			{
                if (this._PriceSource != value)
                {
                    this._PriceSource = value;
                }
			}
		}
		
		/// <summary>
		/// Int NOT NULL, not marked as database-generated, unlike OrderID. Its value is whatever
		/// the code assigns, and it is 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
                if (this._Id != value)
                {
                    this._Id = value;
                }
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a plain int that starts at 0. The class attaches no meaning to
		/// particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoType", DbType="Int NOT NULL")]
		public int PromoType
		{
			get
			{
				return this._PromoType;
			}
			set
			{
                if (this._PromoType != value)
                {
                    this._PromoType = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable Int. Null and 0 are distinct here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public System.Nullable<int> ShowOrder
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
		
		/// <summary>
		/// Nullable VarChar(MAX) with no practical length limit, the same as entrycode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stopreason", DbType="VarChar(MAX)")]
		public string stopreason
		{
			get
			{
				return this._stopreason;
			}
			set
			{
                if (this._stopreason != value)
                {
                    this._stopreason = value;
                }
			}
		}
		
		/// <summary>
		/// Nullable VarChar(300), the longest bounded string column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pindexid", DbType="VarChar(300)")]
		public string pindexid
		{
			get
			{
				return this._pindexid;
			}
			set
			{
                if (this._pindexid != value)
                {
                    this._pindexid = value;
                }
			}
		}
	}
}
#pragma warning restore 1591
