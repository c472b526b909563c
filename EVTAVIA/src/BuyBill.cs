/*
 * Maps one row of the SQL Server table dbo.BuyBill to a LINQ to SQL entity, one property per
 * column. LINQ to SQL uses the ColumnAttribute on each property to build queries and inserts. When
 * it loads a row, it writes straight into the private field named by Storage and does not call the
 * setter. No property computes, validates or links to another, so totals, taxes, unit conversions
 * and references to other bills are whatever the caller or the database put there. There is no
 * change notification, so a DataContext finds edits by comparing each tracked object with the copy
 * of the values it originally loaded.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA
{
	/// <summary>
	/// Binds the class to dbo.BuyBill, so DataContext.GetTable&lt;BuyBill&gt;() queries that table.
	/// No AssociationAttribute is declared, so any link through the bill-number or ID columns must
	/// be written as an explicit join or lookup.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.BuyBill")]
	public class BuyBill
	{
		#region  定义数据列的变量
		/// <summary>
		/// Backing fields named by each column's Storage. LINQ to SQL fills them directly when it
		/// loads a row, so a setter's equality check never runs during a load. Columns declared NOT
		/// NULL use plain value types here. Every other column uses Nullable&lt;T&gt; or string, so
		/// a database NULL comes back as null.
		/// </summary>
		private decimal _BillNumberId;
		private string _PtypeId;
		private global::System.Nullable<decimal> _Qty;
		private global::System.Nullable<decimal> _SalePrice;
		private global::System.Nullable<decimal> _discount;
		private global::System.Nullable<decimal> _DiscountPrice;
		private string _jobnumber;
		private global::System.Nullable<decimal> _total;
		private global::System.Nullable<System.DateTime> _OutFactoryDate;
		private global::System.Nullable<decimal> _TaxPrice;
		private global::System.Nullable<decimal> _TaxTotal;
		private string _comment;
		private global::System.Nullable<int> _TeamNo1;
		private global::System.Nullable<int> _TeamNo;
		/// <summary>
		/// Holds 0 on a new object until the row is inserted and the database assigns the identity
		/// value.
		/// </summary>
		private int _ID;
		private int _orderid;
		private int _IsUnit2;
		private string _Serial;
		private global::System.Nullable<decimal> _InputCostPrice;
		private global::System.Nullable<int> _GoodsOrder;
		private global::System.Nullable<decimal> _BackQty;
		private string _GoodsNumber;
		private string _ProduceDate;
		private string _ValidDate;
		private string _GoodsBTypeID;
		private global::System.Nullable<decimal> _CompleteQTY;
		private global::System.Nullable<decimal> _GoodsCostPrice;
		private global::System.Nullable<decimal> _GoodsCostTotal;
		private global::System.Nullable<int> _HandZeroCost;
		private global::System.Nullable<decimal> _SaleTotal;
		private global::System.Nullable<decimal> _Tax;
		private string _KTypeID;
		private string _Stypeid;
		private global::System.Nullable<decimal> _FromBillNumberID;
		private global::System.Nullable<decimal> _FromBillID;
		private global::System.Nullable<decimal> _ShareFee;
		private global::System.Nullable<decimal> _TaxMoney;
		private global::System.Nullable<decimal> _NSalePrice;
		private global::System.Nullable<decimal> _NSaleTotal;
		private global::System.Nullable<decimal> _NDiscountPrice;
		private global::System.Nullable<decimal> _NTotal;
		private global::System.Nullable<decimal> _NTaxPrice;
		private global::System.Nullable<decimal> _NTaxTotal;
		private global::System.Nullable<decimal> _NTaxMoney;
		private global::System.Nullable<int> _UnitID;
		private global::System.Nullable<int> _NUnitID;
		private global::System.Nullable<decimal> _NQty;
		private global::System.Nullable<decimal> _UnitRate;
		private string _NUnitMsg;
		private global::System.Nullable<int> _MUnitID;
		private global::System.Nullable<decimal> _MQty;
		private global::System.Nullable<decimal> _MUnitRate;
		private string _MUnitMsg;
		private global::System.Nullable<decimal> _MSalePrice;
		private global::System.Nullable<decimal> _MDiscountPrice;
		private global::System.Nullable<decimal> _MTaxPrice;
		private global::System.Nullable<decimal> _CurMSalePrice;
		private global::System.Nullable<decimal> _CurMDiscountPrice;
		private global::System.Nullable<decimal> _CurMTaxPrice;
		private global::System.Nullable<int> _CargoID;
		private global::System.Nullable<long> _ItemID;
		private global::System.Nullable<int> _IsCombined;
		private string _entryCode;
		private global::System.Nullable<decimal> _InvoiceQty;
		private global::System.Nullable<decimal> _InvoiceMoney;
		private global::System.Nullable<decimal> _NInvoiceMoney;
		private int _IsGift;
		private global::System.Nullable<int> _ShowOrder;
		private global::System.Nullable<decimal> _InflowQty;
		private global::System.Nullable<decimal> _InFactQty;
		private global::System.Nullable<decimal> _LendBillNumberID;
		private global::System.Nullable<decimal> _LendBillID;
		private global::System.Nullable<decimal> _CompleteTotal;
		private global::System.Nullable<decimal> _NCompleteTotal;
		private global::System.Nullable<int> _AskBillNumberID;
		private global::System.Nullable<int> _AskBillID;
		#endregion


		/// <summary>
		/// Sets nothing. A new object has null in every nullable and string field and 0 in
		/// _BillNumberId, _ID, _orderid, _IsUnit2 and _IsGift. An insert would send those zeros
		/// unless the caller sets them first.
		/// </summary>
		public BuyBill()
		{
		}

		#region  定义数据列类
		/// <summary>
		/// NOT NULL whole-number column. Decimal(10,0) allows up to ten digits and no fraction, so
		/// 1234567890 fits but 12.5 does not match the column's scale. Because the property is a
		/// plain decimal, a bill that never sets it is written as 0.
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
				// The guard only skips an assignment when the values are already equal, because
				// nothing else happens on a change. For decimals, 1.0 and 1.00 compare equal, so
				// setting 1.00 over 1.0 keeps the stored 1.0 with its scale.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		/// <summary>
		/// VarChar(50) holds at most 50 non-Unicode characters. Characters outside the database
		/// code page may not round-trip. Null is stored as NULL.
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
				// String inequality compares contents, so an equal but separate string instance is
				// not assigned. Null and the empty string count as different values.
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		/// <summary>
		/// Decimal(24,10) holds up to 14 digits before the point and 10 after it. 12345678901234.5
		/// fits, but a 15-digit whole part does not. The same limits apply to every Decimal(24,10)
		/// column below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// The comparison is lifted over Nullable. Null against null counts as equal, so
				// nothing is assigned. Null against 0 counts as different, so clearing a value to
				// null or setting 0 over null both take effect.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> SalePrice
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
		/// Stored independently of SalePrice, DiscountPrice and total. No code here derives one
		/// from another, so keeping them consistent is the caller's job.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_discount", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> discount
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
		public global::System.Nullable<decimal> DiscountPrice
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
		/// <summary>
		/// The line amount is taken as given. Nothing here multiplies Qty by a price, so a changed
		/// Qty leaves total as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_total", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> total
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
		/// Maps to SQL datetime, which covers a narrower range than System.DateTime, so
		/// DateTime.MinValue cannot be stored. The column rounds time to about a three-hundredth of
		/// a second, so the value read back can differ from the one written by a few milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactoryDate", DbType = "DateTime")]
		public global::System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}
		/// <summary>
		/// Like the other price columns, this is independent of TaxTotal, Tax and TaxMoney. Nothing
		/// here recomputes one when another changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> TaxPrice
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
		public global::System.Nullable<decimal> TaxTotal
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
		/// VarChar(255) limits this text to 255 characters.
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
		/// TeamNo1 and TeamNo are separate nullable int columns. Setting one never affects the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNo1", DbType = "Int")]
		public global::System.Nullable<int> TeamNo1
		{
			get
			{
				return this._TeamNo1;
			}
			set
			{
				if ((this._TeamNo1 != value))
				{
					this._TeamNo1 = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNo", DbType = "Int")]
		public global::System.Nullable<int> TeamNo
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
		/// IsDbGenerated with an IDENTITY column means LINQ to SQL leaves ID out of the INSERT and
		/// lets the database assign it. AutoSync.Always reads the column back after both insert and
		/// update, so _ID holds the database value once SubmitChanges succeeds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		/// <summary>
		/// NOT NULL int with no nullable form, so an unset value is inserted as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_orderid", DbType = "Int NOT NULL")]
		public int orderid
		{
			get
			{
				return this._orderid;
			}
			set
			{
				if ((this._orderid != value))
				{
					this._orderid = value;
				}
			}
		}
		/// <summary>
		/// Stored as an int, not a bit. This class accepts any int, and an unset value is 0.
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
		/// VarChar(MAX) has no fixed length limit, unlike the other text columns here.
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
		/// <summary>
		/// Nullable, so an unknown cost stays null instead of becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> InputCostPrice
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
		public global::System.Nullable<int> GoodsOrder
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
		/// Kept as a separate column from Qty. Nothing here checks BackQty against Qty or keeps it
		/// below Qty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BackQty", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> BackQty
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
		/// Stored as VarChar(50) text rather than a date type. Queries that filter or sort on it
		/// compare strings, so the order depends on how the text was formatted.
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
		/// <summary>
		/// Same as ProduceDate: this date is text, and comparisons are string comparisons.
		/// </summary>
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
		/// <summary>
		/// CompleteQTY has its own column. Nothing here relates it to Qty or InFactQty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteQTY", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> CompleteQTY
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> GoodsCostPrice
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
		public global::System.Nullable<decimal> GoodsCostTotal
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
		/// Nullable int. Null and 0 are distinct stored values, and the setter treats them as
		/// different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HandZeroCost", DbType = "Int")]
		public global::System.Nullable<int> HandZeroCost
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> SaleTotal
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
		public global::System.Nullable<decimal> Tax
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
		/// <summary>
		/// Same Decimal(10,0) type as BillNumberId but nullable. A BillNumberId value converts to
		/// it implicitly, while reading it back as a plain decimal needs .Value or a null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromBillNumberID", DbType = "Decimal(10,0)")]
		public global::System.Nullable<decimal> FromBillNumberID
		{
			get
			{
				return this._FromBillNumberID;
			}
			set
			{
				if ((this._FromBillNumberID != value))
				{
					this._FromBillNumberID = value;
				}
			}
		}
		/// <summary>
		/// Decimal(10,0): a whole number of up to ten digits, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromBillID", DbType = "Decimal(10,0)")]
		public global::System.Nullable<decimal> FromBillID
		{
			get
			{
				return this._FromBillID;
			}
			set
			{
				if ((this._FromBillID != value))
				{
					this._FromBillID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShareFee", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> ShareFee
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
		public global::System.Nullable<decimal> TaxMoney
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
		/// The N-prefixed columns from here down to NTaxMoney are stored next to their unprefixed
		/// counterparts. No code here converts or compares the two sets, so each must be written on
		/// its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> NSalePrice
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
		public global::System.Nullable<decimal> NSaleTotal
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
		public global::System.Nullable<decimal> NDiscountPrice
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
		public global::System.Nullable<decimal> NTotal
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
		public global::System.Nullable<decimal> NTaxPrice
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
		public global::System.Nullable<decimal> NTaxTotal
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
		/// <summary>
		/// Last of the N-prefixed money columns. Like the others, it is nullable and independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTaxMoney", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> NTaxMoney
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
		/// <summary>
		/// UnitID, NUnitID and MUnitID are separate nullable ints. Nothing here resolves them to
		/// unit records or requires them to differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitID", DbType = "Int")]
		public global::System.Nullable<int> UnitID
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
		public global::System.Nullable<int> NUnitID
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
		/// <summary>
		/// NQty is stored as given. It is not derived from Qty and UnitRate here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NQty", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> NQty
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
		/// <summary>
		/// A rate of null or 0 is accepted. Any code that divides by it must handle those cases
		/// itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> UnitRate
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
		/// VarChar(50) text, at most 50 characters.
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
		public global::System.Nullable<int> MUnitID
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
		public global::System.Nullable<decimal> MQty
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
		/// <summary>
		/// Like UnitRate, this may be null or 0, and nothing here checks it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> MUnitRate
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
		public global::System.Nullable<decimal> MSalePrice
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
		public global::System.Nullable<decimal> MDiscountPrice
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
		public global::System.Nullable<decimal> MTaxPrice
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
		/// The CurM price columns sit beside the M price columns above. Setting one set does not
		/// update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurMSalePrice", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> CurMSalePrice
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
		public global::System.Nullable<decimal> CurMDiscountPrice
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
		public global::System.Nullable<decimal> CurMTaxPrice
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
		public global::System.Nullable<int> CargoID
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
		/// BigInt maps to long, the only 64-bit integer column in this entity. It holds values
		/// beyond the int range used by the other ID columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemID", DbType = "BigInt")]
		public global::System.Nullable<long> ItemID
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
		/// <summary>
		/// Nullable int flag. Null, 0 and other values are all stored as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCombined", DbType = "Int")]
		public global::System.Nullable<int> IsCombined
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
		/// VarChar(200) limits this text to 200 characters.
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
		/// <summary>
		/// InvoiceQty, InvoiceMoney and NInvoiceMoney are independent nullable columns. Nothing
		/// checks them against Qty or total.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceQty", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> InvoiceQty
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
		public global::System.Nullable<decimal> InvoiceMoney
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
		public global::System.Nullable<decimal> NInvoiceMoney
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
		/// NOT NULL int. A new object writes 0 unless set, and no other value is rejected here.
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
		/// <summary>
		/// Nullable int. The database does not sort rows by it on its own, so a query must order by
		/// ShowOrder explicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShowOrder", DbType = "Int")]
		public global::System.Nullable<int> ShowOrder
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
		/// <summary>
		/// InflowQty and InFactQty are separate nullable quantities, each stored as set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InflowQty", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> InflowQty
		{
			get
			{
				return this._InflowQty;
			}
			set
			{
				if ((this._InflowQty != value))
				{
					this._InflowQty = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InFactQty", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> InFactQty
		{
			get
			{
				return this._InFactQty;
			}
			set
			{
				if ((this._InFactQty != value))
				{
					this._InFactQty = value;
				}
			}
		}
		/// <summary>
		/// Decimal(10,0) whole numbers, the same type as BillNumberId, and nullable for rows
		/// without this link.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendBillNumberID", DbType = "Decimal(10,0)")]
		public global::System.Nullable<decimal> LendBillNumberID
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LendBillID", DbType = "Decimal(10,0)")]
		public global::System.Nullable<decimal> LendBillID
		{
			get
			{
				return this._LendBillID;
			}
			set
			{
				if ((this._LendBillID != value))
				{
					this._LendBillID = value;
				}
			}
		}
		/// <summary>
		/// CompleteTotal and NCompleteTotal pair the same way as the other N-prefixed columns and
		/// are not recomputed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteTotal", DbType = "Decimal(24,10)")]
		public global::System.Nullable<decimal> CompleteTotal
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
		public global::System.Nullable<decimal> NCompleteTotal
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
		/// Int, unlike the Decimal(10,0) BillNumberId. Comparing the two converts the int to
		/// decimal: 42 becomes 42m and compares equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AskBillNumberID", DbType = "Int")]
		public global::System.Nullable<int> AskBillNumberID
		{
			get
			{
				return this._AskBillNumberID;
			}
			set
			{
				if ((this._AskBillNumberID != value))
				{
					this._AskBillNumberID = value;
				}
			}
		}
		/// <summary>
		/// Nullable int, paired with AskBillNumberID. Either can be set without the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AskBillID", DbType = "Int")]
		public global::System.Nullable<int> AskBillID
		{
			get
			{
				return this._AskBillID;
			}
			set
			{
				// Same guard as every setter: an equal value, including null over null, is not
				// reassigned.
				if ((this._AskBillID != value))
				{
					this._AskBillID = value;
				}
			}
		}
		#endregion

	}
}
