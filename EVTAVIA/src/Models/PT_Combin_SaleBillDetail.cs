/*
 * Maps one row of the dbo.PT_Combin_SaleBillDetail table to an object that LINQ to SQL can load
 * and save. Each private field holds one column's value. The public property in front of it
 * carries a ColumnAttribute naming that field as storage and giving the column's SQL type and
 * nullability. Reading a property returns its field. Writing one compares, calls a Changing hook
 * with the new value, assigns, then calls a Changed hook, so another part of this partial class
 * can watch or refuse edits. Warning 1591 about missing XML docs on public members is silenced
 * until the restore at the end.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PT_Combin_SaleBillDetail")]
	public partial class PT_Combin_SaleBillDetail
	{
		
		/// <summary>
		/// Non-nullable decimal because its column is NOT NULL, so a fresh instance holds 0 here
		/// until something assigns it. A new row left untouched would carry 0 for this column
		/// rather than NULL.
		/// </summary>
		private decimal _BillNumberId;
		
		/// <summary>
		/// Strings start as null, which the nullable VarChar column accepts. The same holds for
		/// every string field in this class, because none of their columns is marked NOT NULL.
		/// </summary>
		private string _PtypeId;
		
		/// <summary>
		/// Qty, ShareFee and ReferPrice are the only Decimal(24,10) NOT NULL columns. They use
		/// plain decimal, so a missing amount can only be 0 and never null.
		/// </summary>
		private decimal _Qty;
		
		/// <summary>
		/// Nullable fields like this one start as null and stand for columns without NOT NULL. A
		/// null here reaches the database as SQL NULL, which is distinct from 0.
		/// </summary>
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _discount;
		
		private System.Nullable<decimal> _DiscountPrice;
		
		private System.Nullable<decimal> _costprice;
		
		private string _jobnumber;
		
		private System.Nullable<decimal> _goodsno;
		
		private System.Nullable<decimal> _total;
		
		/// <summary>
		/// The only date-time field in the class; it is null until assigned and maps to a nullable
		/// DateTime column.
		/// </summary>
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private System.Nullable<decimal> _TaxPrice;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private string _comment;
		
		private System.Nullable<int> _OrderID;
		
		private System.Nullable<int> _TeamNo;
		
		/// <summary>
		/// Holds the identity value. On a new instance it is 0, and it receives the database's
		/// value after insert through the sync rules on the ID property's attribute.
		/// </summary>
		private int _ID;
		
		private System.Nullable<int> _TeamNO1;
		
		/// <summary>
		/// IsUnit2, IsGift, BeforePromoID, PriceStyle and PromoType are the Int NOT NULL columns
		/// apart from ID. Each uses plain int and so starts at 0 on a new instance.
		/// </summary>
		private int _IsUnit2;
		
		private string _Serial;
		
		private System.Nullable<decimal> _InputCostPrice;
		
		private System.Nullable<int> _GoodsOrder;
		
		private System.Nullable<decimal> _BackQty;
		
		private string _GoodsNumber;
		
		/// <summary>
		/// Kept as text like _ValidDate, not as DateTime. Nothing in the class parses or checks the
		/// format, so any string is accepted here and its content is up to the callers.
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
		
		private decimal _ShareFee;
		
		private System.Nullable<decimal> _TaxMoney;
		
		private System.Nullable<decimal> _NSalePrice;
		
		private System.Nullable<decimal> _NSaleTotal;
		
		private System.Nullable<decimal> _NDiscountPrice;
		
		private System.Nullable<decimal> _NTotal;
		
		private System.Nullable<decimal> _NTaxPrice;
		
		private System.Nullable<decimal> _NTaxTotal;
		
		private System.Nullable<decimal> _NTaxMoney;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<int> _NUnitID;
		
		private System.Nullable<decimal> _NQty;
		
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
		/// The single 64-bit field, matching a BigInt column. Every other whole-number field is int
		/// or int?.
		/// </summary>
		private System.Nullable<long> _ItemID;
		
		/// <summary>
		/// int? here, unlike _IsGift which is plain int, so only this one of the two can hold NULL
		/// in the database.
		/// </summary>
		private System.Nullable<int> _IsCombined;
		
		private string _entryCode;
		
		private System.Nullable<decimal> _InvoiceQty;
		
		private System.Nullable<decimal> _InvoiceMoney;
		
		private System.Nullable<decimal> _NInvoiceMoney;
		
		private int _IsGift;
		
		private int _BeforePromoID;
		
		private decimal _ReferPrice;
		
		private int _PriceStyle;
		
		private string _PriceSource;
		
		private int _PromoType;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		private System.Nullable<decimal> _NCompleteTotal;
		
		/// <summary>
		/// Like _BillNumberId and _LendBillNumberID, this is a decimal backing a Decimal(10,0) NOT
		/// NULL column, so it should carry whole numbers of at most ten digits.
		/// </summary>
		private decimal _LendBillID;
		
		private decimal _LendBillNumberID;
		
		private System.Nullable<int> _ShowOrder;
		
		private System.Nullable<int> _DiyID;
		
		private string _pindexid;
		
		private string _combinationptypeid;
		
		private System.Nullable<decimal> _SendedQty;
		
		private System.Nullable<decimal> _PickedQty;
		
		private System.Nullable<decimal> _ClearQty;
		
		private System.Nullable<decimal> _OutFactQty;
		
    /// <summary>
    /// Parameterless constructor. No field has an initializer, so every field is at its type's
    /// default when the body runs.
    /// </summary>
    public PT_Combin_SaleBillDetail()
    {
      // The only work done on construction. An OnCreated implementation elsewhere in this partial
      // class is where starting values can be set. Assigning them through the properties would
      // fire their hooks, while writing the fields directly would not.
      OnCreated();
    }
		
		/// <summary>
		/// Storage tells LINQ to SQL to read and write _BillNumberId directly when it fills or
		/// refreshes an instance, so loading a row bypasses the setter and its hooks. Decimal(10,0)
		/// allows no digits after the point and at most ten before, so 12345.6 or 12345678901
		/// cannot be stored exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			// Returns the field with no side effects. Queries that filter or sort on this property
			// are turned into SQL against the mapped column, not run through this getter.
			get
			{
				return this._BillNumberId;
			}
			// Every setter in the class has this shape: compare, Changing hook, assign, Changed
			// hook. Only the types and hook names differ.
			set
			{
				// Assigning the value already held calls neither hook. Decimal equality is
				// numeric, so replacing 5.0 with 5.00 counts as no change and the field keeps 5.0
				// with its original scale.
				if ((this._BillNumberId != value))
				{
					// The Changing hook receives the incoming value while the field still holds
					// the old one, so an implementation can compare the two. If it throws, the
					// assignment and the Changed hook never happen.
					this.OnBillNumberIdChanging(value);
					// Written only after the Changing hook returns normally, so a hook that
					// rejects the value leaves the field as it was.
					this._BillNumberId = value;
					// Runs with the new value already in the field and takes no argument. Code
					// that reacts to the change, for example by recomputing another field, belongs
					// here rather than in the Changing hook.
					this.OnBillNumberIdChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode, so characters outside the column's code page may not come back
		/// unchanged. The column holds at most 50 characters, and nothing in this class checks the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				// String != compares content ordinally and case-sensitively. Assigning a different
				// instance holding the same text calls no hook, while changing "ab" to "AB" runs
				// both hooks.
				if ((this._PtypeId != value))
				{
					this.OnPtypeIdChanging(value);
					this._PtypeId = value;
					this.OnPtypeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and fourteen before. So 12.34567890123,
		/// with eleven fractional digits, cannot be stored exactly, and the integer part must stay
		/// under 10^14.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10) NOT NULL")]
		public decimal Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.OnQtyChanging(value);
					this._Qty = value;
					this.OnQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				// Lifted comparison on decimal? treats null against null as equal, so no hook
				// runs. Null against 0, or 0 against null, counts as a change and runs both hooks.
				if ((this._SalePrice != value))
				{
					// The hook's parameter is decimal?, so an implementation has to allow for null
					// as well as a number.
					this.OnSalePriceChanging(value);
					this._SalePrice = value;
					this.OnSalePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discount", DbType="Decimal(24,10)")]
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
					this.OndiscountChanging(value);
					this._discount = value;
					this.OndiscountChanged();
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
				if ((this._DiscountPrice != value))
				{
					this.OnDiscountPriceChanging(value);
					this._DiscountPrice = value;
					this.OnDiscountPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_costprice", DbType="Decimal(24,10)")]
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
					this.OncostpriceChanging(value);
					this._costprice = value;
					this.OncostpriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jobnumber", DbType="VarChar(20)")]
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
					this.OnjobnumberChanging(value);
					this._jobnumber = value;
					this.OnjobnumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsno", DbType="Decimal(24,10)")]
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
					this.OngoodsnoChanging(value);
					this._goodsno = value;
					this.OngoodsnoChanged();
				}
			}
		}
		
		/// <summary>
		/// No property in the class derives its value from another. Setting Qty and SalePrice
		/// leaves total, SaleTotal and the tax fields unchanged, so any arithmetic between them
		/// must happen in hooks or in callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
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
					this.OntotalChanging(value);
					this._total = value;
					this.OntotalChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL DateTime has a smaller range and coarser precision than System.DateTime.
		/// DateTime.MinValue cannot be stored, and fractions of a millisecond are not kept exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				// Nullable DateTime comparison looks at ticks only and ignores Kind. The same
				// ticks marked Utc and Local count as equal, so switching between them calls no
				// hook and leaves the old Kind in place.
				if ((this._OutFactoryDate != value))
				{
					this.OnOutFactoryDateChanging(value);
					this._OutFactoryDate = value;
					this.OnOutFactoryDateChanged();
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
				if ((this._TaxPrice != value))
				{
					this.OnTaxPriceChanging(value);
					this._TaxPrice = value;
					this.OnTaxPriceChanged();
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
				if ((this._TaxTotal != value))
				{
					this.OnTaxTotalChanging(value);
					this._TaxTotal = value;
					this.OnTaxTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(255)")]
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
					this.OncommentChanging(value);
					this._comment = value;
					this.OncommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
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
					this.OnOrderIDChanging(value);
					this._OrderID = value;
					this.OnOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNo", DbType="Int")]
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
					this.OnTeamNoChanging(value);
					this._TeamNo = value;
					this.OnTeamNoChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated means the database supplies this value on insert, so what the instance
		/// holds is not sent. AutoSync.Always reads it back into _ID after each insert and update.
		/// AutoSync resolves through the System.Data.Linq.Mapping using at the top of the
		/// namespace.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The setter stays public and fires its hooks like any other. A value put here by
				// hand is overwritten when LINQ to SQL syncs the column after a submit.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this._ID = value;
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNO1", DbType="Int")]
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
					this.OnTeamNO1Changing(value);
					this._TeamNO1 = value;
					this.OnTeamNO1Changed();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so an unset value goes to the database as 0 and a NULL
		/// in the column has no C# form here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Int NOT NULL")]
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
					this.OnIsUnit2Changing(value);
					this._IsUnit2 = value;
					this.OnIsUnit2Changed();
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) has no fixed length cap. The other string columns in this class are limited
		/// to between 20 and 300 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(MAX)")]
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
					this.OnSerialChanging(value);
					this._Serial = value;
					this.OnSerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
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
					this.OnInputCostPriceChanging(value);
					this._InputCostPrice = value;
					this.OnInputCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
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
					this.OnGoodsOrderChanging(value);
					this._GoodsOrder = value;
					this.OnGoodsOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackQty", DbType="Decimal(24,10)")]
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
					this.OnBackQtyChanging(value);
					this._BackQty = value;
					this.OnBackQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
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
					this.OnGoodsNumberChanging(value);
					this._GoodsNumber = value;
					this.OnGoodsNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Kept as a string column, so date ordering or comparison in queries against it follows
		/// text rules. For example, "9" sorts after "10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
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
					this.OnProduceDateChanging(value);
					this._ProduceDate = value;
					this.OnProduceDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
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
					this.OnValidDateChanging(value);
					this._ValidDate = value;
					this.OnValidDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBTypeID", DbType="VarChar(50)")]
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
					this.OnGoodsBTypeIDChanging(value);
					this._GoodsBTypeID = value;
					this.OnGoodsBTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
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
					this.OnGoodsCostPriceChanging(value);
					this._GoodsCostPrice = value;
					this.OnGoodsCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostTotal", DbType="Decimal(24,10)")]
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
					this.OnGoodsCostTotalChanging(value);
					this._GoodsCostTotal = value;
					this.OnGoodsCostTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandZeroCost", DbType="Int")]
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
					this.OnHandZeroCostChanging(value);
					this._HandZeroCost = value;
					this.OnHandZeroCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteQTY", DbType="Decimal(24,10)")]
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
					this.OnCompleteQTYChanging(value);
					this._CompleteQTY = value;
					this.OnCompleteQTYChanged();
				}
			}
		}
		
		/// <summary>
		/// A separate column from total and NSaleTotal. Changing one of these never touches the
		/// others, because each setter only writes its own field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(24,10)")]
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
					this.OnSaleTotalChanging(value);
					this._SaleTotal = value;
					this.OnSaleTotalChanged();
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
				if ((this._Tax != value))
				{
					this.OnTaxChanging(value);
					this._Tax = value;
					this.OnTaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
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
					this.OnKTypeIDChanging(value);
					this._KTypeID = value;
					this.OnKTypeIDChanged();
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
				if ((this._Stypeid != value))
				{
					this.OnStypeidChanging(value);
					this._Stypeid = value;
					this.OnStypeidChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) NOT NULL behind a plain decimal, so a row whose amount was never set is
		/// stored with 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareFee", DbType="Decimal(24,10) NOT NULL")]
		public decimal ShareFee
		{
			get
			{
				return this._ShareFee;
			}
			set
			{
				if ((this._ShareFee != value))
				{
					this.OnShareFeeChanging(value);
					this._ShareFee = value;
					this.OnShareFeeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxMoney", DbType="Decimal(24,10)")]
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
					this.OnTaxMoneyChanging(value);
					this._TaxMoney = value;
					this.OnTaxMoneyChanged();
				}
			}
		}
		
		/// <summary>
		/// NSalePrice and the other N-prefixed amounts are their own columns. No code in this class
		/// copies or converts between them and SalePrice, DiscountPrice or the tax fields.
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
				if ((this._NSalePrice != value))
				{
					this.OnNSalePriceChanging(value);
					this._NSalePrice = value;
					this.OnNSalePriceChanged();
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
				if ((this._NSaleTotal != value))
				{
					this.OnNSaleTotalChanging(value);
					this._NSaleTotal = value;
					this.OnNSaleTotalChanged();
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
				if ((this._NDiscountPrice != value))
				{
					this.OnNDiscountPriceChanging(value);
					this._NDiscountPrice = value;
					this.OnNDiscountPriceChanged();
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
				if ((this._NTotal != value))
				{
					this.OnNTotalChanging(value);
					this._NTotal = value;
					this.OnNTotalChanged();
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
				if ((this._NTaxPrice != value))
				{
					this.OnNTaxPriceChanging(value);
					this._NTaxPrice = value;
					this.OnNTaxPriceChanged();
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
				if ((this._NTaxTotal != value))
				{
					this.OnNTaxTotalChanging(value);
					this._NTaxTotal = value;
					this.OnNTaxTotalChanged();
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
				if ((this._NTaxMoney != value))
				{
					this.OnNTaxMoneyChanging(value);
					this._NTaxMoney = value;
					this.OnNTaxMoneyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int")]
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
					this.OnUnitIDChanging(value);
					this._UnitID = value;
					this.OnUnitIDChanged();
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
				if ((this._NUnitID != value))
				{
					this.OnNUnitIDChanging(value);
					this._NUnitID = value;
					this.OnNUnitIDChanged();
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
				if ((this._NQty != value))
				{
					this.OnNQtyChanging(value);
					this._NQty = value;
					this.OnNQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// UnitRate, like MUnitRate, is a nullable decimal with no built-in link to NQty or MQty.
		/// Nothing here multiplies or divides by it when a quantity changes.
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
				if ((this._UnitRate != value))
				{
					this.OnUnitRateChanging(value);
					this._UnitRate = value;
					this.OnUnitRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitMsg", DbType="VarChar(50)")]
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
					this.OnNUnitMsgChanging(value);
					this._NUnitMsg = value;
					this.OnNUnitMsgChanged();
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
				if ((this._MUnitID != value))
				{
					this.OnMUnitIDChanging(value);
					this._MUnitID = value;
					this.OnMUnitIDChanged();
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
				if ((this._MQty != value))
				{
					this.OnMQtyChanging(value);
					this._MQty = value;
					this.OnMQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(24,10)")]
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
					this.OnMUnitRateChanging(value);
					this._MUnitRate = value;
					this.OnMUnitRateChanged();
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
				if ((this._MUnitMsg != value))
				{
					this.OnMUnitMsgChanging(value);
					this._MUnitMsg = value;
					this.OnMUnitMsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MSalePrice", DbType="Decimal(24,10)")]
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
					this.OnMSalePriceChanging(value);
					this._MSalePrice = value;
					this.OnMSalePriceChanged();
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
				if ((this._MDiscountPrice != value))
				{
					this.OnMDiscountPriceChanging(value);
					this._MDiscountPrice = value;
					this.OnMDiscountPriceChanged();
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
				if ((this._MTaxPrice != value))
				{
					this.OnMTaxPriceChanging(value);
					this._MTaxPrice = value;
					this.OnMTaxPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// The CurM-prefixed prices are independent of the M-prefixed ones and get no value from
		/// them, so each must be set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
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
					this.OnCurMSalePriceChanging(value);
					this._CurMSalePrice = value;
					this.OnCurMSalePriceChanged();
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
				if ((this._CurMDiscountPrice != value))
				{
					this.OnCurMDiscountPriceChanging(value);
					this._CurMDiscountPrice = value;
					this.OnCurMDiscountPriceChanged();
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
				if ((this._CurMTaxPrice != value))
				{
					this.OnCurMTaxPriceChanging(value);
					this._CurMTaxPrice = value;
					this.OnCurMTaxPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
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
					this.OnCargoIDChanging(value);
					this._CargoID = value;
					this.OnCargoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// BigInt maps to long?, which covers values beyond int's roughly 2.1 billion limit. Lifted
		/// comparison treats null against null as no change.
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
				if ((this._ItemID != value))
				{
					this.OnItemIDChanging(value);
					this._ItemID = value;
					this.OnItemIDChanged();
				}
			}
		}
		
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
					this.OnIsCombinedChanging(value);
					this._IsCombined = value;
					this.OnIsCombinedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_entryCode", DbType="VarChar(200)")]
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
					this.OnentryCodeChanging(value);
					this._entryCode = value;
					this.OnentryCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceQty", DbType="Decimal(24,10)")]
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
					this.OnInvoiceQtyChanging(value);
					this._InvoiceQty = value;
					this.OnInvoiceQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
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
					this.OnInvoiceMoneyChanging(value);
					this._InvoiceMoney = value;
					this.OnInvoiceMoneyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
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
					this.OnNInvoiceMoneyChanging(value);
					this._NInvoiceMoney = value;
					this.OnNInvoiceMoneyChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL again, so this property can never be null on the object. A new instance
		/// reports 0 until assigned.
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
				if ((this._IsGift != value))
				{
					this.OnIsGiftChanging(value);
					this._IsGift = value;
					this.OnIsGiftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforePromoID", DbType="Int NOT NULL")]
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
					this.OnBeforePromoIDChanging(value);
					this._BeforePromoID = value;
					this.OnBeforePromoIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with no nullable wrapper. Unlike SalePrice, an unset ReferPrice is stored as 0,
		/// not NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferPrice", DbType="Decimal(24,10) NOT NULL")]
		public decimal ReferPrice
		{
			get
			{
				return this._ReferPrice;
			}
			set
			{
				if ((this._ReferPrice != value))
				{
					this.OnReferPriceChanging(value);
					this._ReferPrice = value;
					this.OnReferPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceStyle", DbType="Int NOT NULL")]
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
					this.OnPriceStyleChanging(value);
					this._PriceStyle = value;
					this.OnPriceStyleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSource", DbType="VarChar(200)")]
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
					this.OnPriceSourceChanging(value);
					this._PriceSource = value;
					this.OnPriceSourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoType", DbType="Int NOT NULL")]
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
					this.OnPromoTypeChanging(value);
					this._PromoType = value;
					this.OnPromoTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteTotal", DbType="Decimal(24,10)")]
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
					this.OnCompleteTotalChanging(value);
					this._CompleteTotal = value;
					this.OnCompleteTotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCompleteTotal", DbType="Decimal(24,10)")]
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
					this.OnNCompleteTotalChanging(value);
					this._NCompleteTotal = value;
					this.OnNCompleteTotalChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) holds only whole numbers up to 9,999,999,999, so a C# value with a
		/// fractional part, such as 42.5, cannot be stored exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LendBillID", DbType="Decimal(10,0) NOT NULL")]
		public decimal LendBillID
		{
			get
			{
				return this._LendBillID;
			}
			set
			{
				if ((this._LendBillID != value))
				{
					this.OnLendBillIDChanging(value);
					this._LendBillID = value;
					this.OnLendBillIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LendBillNumberID", DbType="Decimal(10,0) NOT NULL")]
		public decimal LendBillNumberID
		{
			get
			{
				return this._LendBillNumberID;
			}
			set
			{
				if ((this._LendBillNumberID != value))
				{
					this.OnLendBillNumberIDChanging(value);
					this._LendBillNumberID = value;
					this.OnLendBillNumberIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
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
					this.OnShowOrderChanging(value);
					this._ShowOrder = value;
					this.OnShowOrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiyID", DbType="Int")]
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
					this.OnDiyIDChanging(value);
					this._DiyID = value;
					this.OnDiyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(300) is the widest fixed-length string column in this class.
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
				if ((this._pindexid != value))
				{
					this.OnpindexidChanging(value);
					this._pindexid = value;
					this.OnpindexidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_combinationptypeid", DbType="VarChar(200)")]
		public string combinationptypeid
		{
			get
			{
				return this._combinationptypeid;
			}
			set
			{
				if ((this._combinationptypeid != value))
				{
					this.OncombinationptypeidChanging(value);
					this._combinationptypeid = value;
					this.OncombinationptypeidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendedQty", DbType="Decimal(24,10)")]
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
					this.OnSendedQtyChanging(value);
					this._SendedQty = value;
					this.OnSendedQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickedQty", DbType="Decimal(24,10)")]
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
					this.OnPickedQtyChanging(value);
					this._PickedQty = value;
					this.OnPickedQtyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearQty", DbType="Decimal(24,10)")]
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
					this.OnClearQtyChanging(value);
					this._ClearQty = value;
					this.OnClearQtyChanged();
				}
			}
		}
		
		/// <summary>
		/// The last property follows the same compare, hook, assign, hook pattern as all the
		/// others, with decimal? lifted comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactQty", DbType="Decimal(24,10)")]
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
					this.OnOutFactQtyChanging(value);
					this._OutFactQty = value;
					this.OnOutFactQtyChanged();
				}
			}
		}

    /// <summary>
    /// No hook has a body here. If no other part of the partial class supplies one, the call and
    /// the evaluation of its arguments are dropped, leaving each setter with only its comparison
    /// and assignment.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Changing hooks take the property's exact type, decimal here rather than decimal?. An
    /// implementation must match this signature to bind to the declaration.
    /// </summary>
    partial void OnBillNumberIdChanging(decimal value);
    partial void OnBillNumberIdChanged();
    partial void OnPtypeIdChanging(string value);
    partial void OnPtypeIdChanged();
    partial void OnQtyChanging(decimal value);
    partial void OnQtyChanged();
    /// <summary>
    /// Declared with decimal? while the property uses System.Nullable&lt;decimal&gt;. Both spell
    /// the same type, so either form matches an implementation.
    /// </summary>
    partial void OnSalePriceChanging(decimal? value);
    partial void OnSalePriceChanged();
    partial void OndiscountChanging(decimal? value);
    partial void OndiscountChanged();
    partial void OnDiscountPriceChanging(decimal? value);
    partial void OnDiscountPriceChanged();
    partial void OncostpriceChanging(decimal? value);
    partial void OncostpriceChanged();
    partial void OnjobnumberChanging(string value);
    partial void OnjobnumberChanged();
    partial void OngoodsnoChanging(decimal? value);
    partial void OngoodsnoChanged();
    partial void OntotalChanging(decimal? value);
    partial void OntotalChanged();
    partial void OnOutFactoryDateChanging(System.Nullable<System.DateTime> value);
    partial void OnOutFactoryDateChanged();
    partial void OnTaxPriceChanging(decimal? value);
    partial void OnTaxPriceChanged();
    partial void OnTaxTotalChanging(decimal? value);
    partial void OnTaxTotalChanged();
    partial void OncommentChanging(string value);
    partial void OncommentChanged();
    partial void OnOrderIDChanging(int? value);
    partial void OnOrderIDChanged();
    partial void OnTeamNoChanging(int? value);
    partial void OnTeamNoChanged();
    /// <summary>
    /// Fires when application code assigns ID. It does not fire when LINQ to SQL syncs the identity
    /// after a submit, because that write goes straight to _ID through Storage.
    /// </summary>
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTeamNO1Changing(int? value);
    partial void OnTeamNO1Changed();
    partial void OnIsUnit2Changing(int value);
    partial void OnIsUnit2Changed();
    partial void OnSerialChanging(string value);
    partial void OnSerialChanged();
    partial void OnInputCostPriceChanging(decimal? value);
    partial void OnInputCostPriceChanged();
    partial void OnGoodsOrderChanging(int? value);
    partial void OnGoodsOrderChanged();
    partial void OnBackQtyChanging(decimal? value);
    partial void OnBackQtyChanged();
    partial void OnGoodsNumberChanging(string value);
    partial void OnGoodsNumberChanged();
    partial void OnProduceDateChanging(string value);
    partial void OnProduceDateChanged();
    partial void OnValidDateChanging(string value);
    partial void OnValidDateChanged();
    partial void OnGoodsBTypeIDChanging(string value);
    partial void OnGoodsBTypeIDChanged();
    partial void OnGoodsCostPriceChanging(decimal? value);
    partial void OnGoodsCostPriceChanged();
    partial void OnGoodsCostTotalChanging(decimal? value);
    partial void OnGoodsCostTotalChanged();
    partial void OnHandZeroCostChanging(int? value);
    partial void OnHandZeroCostChanged();
    partial void OnCompleteQTYChanging(decimal? value);
    partial void OnCompleteQTYChanged();
    partial void OnSaleTotalChanging(decimal? value);
    partial void OnSaleTotalChanged();
    partial void OnTaxChanging(decimal? value);
    partial void OnTaxChanged();
    partial void OnKTypeIDChanging(string value);
    partial void OnKTypeIDChanged();
    partial void OnStypeidChanging(string value);
    partial void OnStypeidChanged();
    partial void OnShareFeeChanging(decimal value);
    partial void OnShareFeeChanged();
    partial void OnTaxMoneyChanging(decimal? value);
    partial void OnTaxMoneyChanged();
    partial void OnNSalePriceChanging(decimal? value);
    partial void OnNSalePriceChanged();
    partial void OnNSaleTotalChanging(decimal? value);
    partial void OnNSaleTotalChanged();
    partial void OnNDiscountPriceChanging(decimal? value);
    partial void OnNDiscountPriceChanged();
    partial void OnNTotalChanging(decimal? value);
    partial void OnNTotalChanged();
    partial void OnNTaxPriceChanging(decimal? value);
    partial void OnNTaxPriceChanged();
    partial void OnNTaxTotalChanging(decimal? value);
    partial void OnNTaxTotalChanged();
    partial void OnNTaxMoneyChanging(decimal? value);
    partial void OnNTaxMoneyChanged();
    partial void OnUnitIDChanging(int? value);
    partial void OnUnitIDChanged();
    partial void OnNUnitIDChanging(int? value);
    partial void OnNUnitIDChanged();
    partial void OnNQtyChanging(decimal? value);
    partial void OnNQtyChanged();
    partial void OnUnitRateChanging(decimal? value);
    partial void OnUnitRateChanged();
    partial void OnNUnitMsgChanging(string value);
    partial void OnNUnitMsgChanged();
    partial void OnMUnitIDChanging(int? value);
    partial void OnMUnitIDChanged();
    partial void OnMQtyChanging(decimal? value);
    partial void OnMQtyChanged();
    partial void OnMUnitRateChanging(decimal? value);
    partial void OnMUnitRateChanged();
    partial void OnMUnitMsgChanging(string value);
    partial void OnMUnitMsgChanged();
    partial void OnMSalePriceChanging(decimal? value);
    partial void OnMSalePriceChanged();
    partial void OnMDiscountPriceChanging(decimal? value);
    partial void OnMDiscountPriceChanged();
    partial void OnMTaxPriceChanging(decimal? value);
    partial void OnMTaxPriceChanged();
    partial void OnCurMSalePriceChanging(decimal? value);
    partial void OnCurMSalePriceChanged();
    partial void OnCurMDiscountPriceChanging(decimal? value);
    partial void OnCurMDiscountPriceChanged();
    partial void OnCurMTaxPriceChanging(decimal? value);
    partial void OnCurMTaxPriceChanged();
    partial void OnCargoIDChanging(int? value);
    partial void OnCargoIDChanged();
    /// <summary>
    /// Takes long? to match ItemID, the only 64-bit property.
    /// </summary>
    partial void OnItemIDChanging(long? value);
    partial void OnItemIDChanged();
    partial void OnIsCombinedChanging(int? value);
    partial void OnIsCombinedChanged();
    partial void OnentryCodeChanging(string value);
    partial void OnentryCodeChanged();
    partial void OnInvoiceQtyChanging(decimal? value);
    partial void OnInvoiceQtyChanged();
    partial void OnInvoiceMoneyChanging(decimal? value);
    partial void OnInvoiceMoneyChanged();
    partial void OnNInvoiceMoneyChanging(decimal? value);
    partial void OnNInvoiceMoneyChanged();
    partial void OnIsGiftChanging(int value);
    partial void OnIsGiftChanged();
    partial void OnBeforePromoIDChanging(int value);
    partial void OnBeforePromoIDChanged();
    partial void OnReferPriceChanging(decimal value);
    partial void OnReferPriceChanged();
    partial void OnPriceStyleChanging(int value);
    partial void OnPriceStyleChanged();
    partial void OnPriceSourceChanging(string value);
    partial void OnPriceSourceChanged();
    partial void OnPromoTypeChanging(int value);
    partial void OnPromoTypeChanged();
    partial void OnCompleteTotalChanging(decimal? value);
    partial void OnCompleteTotalChanged();
    partial void OnNCompleteTotalChanging(decimal? value);
    partial void OnNCompleteTotalChanged();
    partial void OnLendBillIDChanging(decimal value);
    partial void OnLendBillIDChanged();
    partial void OnLendBillNumberIDChanging(decimal value);
    partial void OnLendBillNumberIDChanged();
    partial void OnShowOrderChanging(int? value);
    partial void OnShowOrderChanged();
    partial void OnDiyIDChanging(int? value);
    partial void OnDiyIDChanged();
    partial void OnpindexidChanging(string value);
    partial void OnpindexidChanged();
    partial void OncombinationptypeidChanging(string value);
    partial void OncombinationptypeidChanged();
    partial void OnSendedQtyChanging(decimal? value);
    partial void OnSendedQtyChanged();
    partial void OnPickedQtyChanging(decimal? value);
    partial void OnPickedQtyChanged();
    partial void OnClearQtyChanging(decimal? value);
    partial void OnClearQtyChanged();
    partial void OnOutFactQtyChanging(decimal? value);
    /// <summary>
    /// Like every hook here, this one returns void and has no access modifier, which makes it
    /// private. It can only be implemented inside this class, not overridden or called from
    /// outside.
    /// </summary>
    partial void OnOutFactQtyChanged();
	}
}
#pragma warning restore 1591
