/*
 * Maps each row of dbo.PosSaleBillIndexAll to one PosSaleBillIndexAll object for LINQ to SQL
 * queries. Every column is a nullable int, a nullable decimal or a string, so a database NULL
 * arrives as null rather than as 0. Each ColumnAttribute names a Storage field, so LINQ to SQL
 * fills the private fields directly when it builds objects from rows. The setters therefore run
 * only when application code assigns a value. No column is marked IsPrimaryKey, so a DataContext
 * can query this table but refuses inserts, updates and deletes of these objects.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	/// <summary>
	/// The mapped table comes from this Name alone, so renaming the class leaves the query target
	/// unchanged, while renaming the table needs this string changed.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosSaleBillIndexAll")]
	public class PosSaleBillIndexAll
	{
		
		/// <summary>
		/// LINQ to SQL finds these backing fields by the Storage strings below, so renaming a field
		/// without updating its Storage string breaks the mapping at runtime.
		/// </summary>
		private System.Nullable<int> _BillnumberID;
		
		private System.Nullable<int> _Billtype;
		
		/// <summary>
		/// The date is kept as text of up to 20 characters, not as a DateTime; the class accepts
		/// any string and leaves parsing and format checks to callers.
		/// </summary>
		private string _billdate;
		
		private string _BillCode;
		
		private System.Nullable<int> _SID;
		
		private System.Nullable<int> _BID;
		
		private System.Nullable<int> _KID;
		
		private System.Nullable<int> _PosID;
		
		private System.Nullable<int> _EID;
		
		private System.Nullable<int> _VipCardID;
		
		private System.Nullable<decimal> _TotalQty;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _TotalMoney;
		
		private System.Nullable<decimal> _preferencemoney;
		
		private System.Nullable<decimal> _premoney;
		
		private System.Nullable<decimal> _Totalinmoney;
		
		private System.Nullable<decimal> _CashMoney;
		
		private System.Nullable<decimal> _ChangeMoney;
		
		private System.Nullable<int> _BackBillnumberID;
		
		private System.Nullable<int> _UpLoadBillnumberID;
		
		private System.Nullable<int> _PromoRuleId;
		
		private string _PromotionMsg;
		
		private System.Nullable<int> _BuyBackType;
		
		private string _billtime;
		
		private System.Nullable<decimal> _SaveInCzMoney;
		
		public PosSaleBillIndexAll()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillnumberID", DbType="Int")]
		public System.Nullable<int> BillnumberID
		{
			get
			{
				return this._BillnumberID;
			}
			set
			{
				// The lifted != compares nullable values: null against null counts as equal and
				// skips the write, while null against 5 assigns. The guard only avoids a redundant
				// store, since no change notification is raised either way.
				if ((this._BillnumberID != value))
				{
					this._BillnumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billtype", DbType="Int")]
		public System.Nullable<int> Billtype
		{
			get
			{
				return this._Billtype;
			}
			set
			{
				if ((this._Billtype != value))
				{
					this._Billtype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billdate", DbType="VarChar(20)")]
		public string billdate
		{
			get
			{
				return this._billdate;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string instance
				// leaves the field as it was.
				if ((this._billdate != value))
				{
					this._billdate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(50)")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SID", DbType="Int")]
		public System.Nullable<int> SID
		{
			get
			{
				return this._SID;
			}
			set
			{
				if ((this._SID != value))
				{
					this._SID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BID", DbType="Int")]
		public System.Nullable<int> BID
		{
			get
			{
				return this._BID;
			}
			set
			{
				if ((this._BID != value))
				{
					this._BID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KID", DbType="Int")]
		public System.Nullable<int> KID
		{
			get
			{
				return this._KID;
			}
			set
			{
				if ((this._KID != value))
				{
					this._KID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosID", DbType="Int")]
		public System.Nullable<int> PosID
		{
			get
			{
				return this._PosID;
			}
			set
			{
				if ((this._PosID != value))
				{
					this._PosID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EID", DbType="Int")]
		public System.Nullable<int> EID
		{
			get
			{
				return this._EID;
			}
			set
			{
				if ((this._EID != value))
				{
					this._EID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int")]
		public System.Nullable<int> VipCardID
		{
			get
			{
				return this._VipCardID;
			}
			set
			{
				if ((this._VipCardID != value))
				{
					this._VipCardID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before it, so a quantity of 2.5 is
		/// stored as 2.5000000000, and the largest value that fits is just under 10^14.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalQty
		{
			get
			{
				return this._TotalQty;
			}
			set
			{
				if ((this._TotalQty != value))
				{
					this._TotalQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this._Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalMoney
		{
			get
			{
				return this._TotalMoney;
			}
			set
			{
				if ((this._TotalMoney != value))
				{
					this._TotalMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preferencemoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preferencemoney
		{
			get
			{
				return this._preferencemoney;
			}
			set
			{
				if ((this._preferencemoney != value))
				{
					this._preferencemoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_premoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> premoney
		{
			get
			{
				return this._premoney;
			}
			set
			{
				if ((this._premoney != value))
				{
					this._premoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Totalinmoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Totalinmoney
		{
			get
			{
				return this._Totalinmoney;
			}
			set
			{
				if ((this._Totalinmoney != value))
				{
					this._Totalinmoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CashMoney
		{
			get
			{
				return this._CashMoney;
			}
			set
			{
				if ((this._CashMoney != value))
				{
					this._CashMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ChangeMoney
		{
			get
			{
				return this._ChangeMoney;
			}
			set
			{
				if ((this._ChangeMoney != value))
				{
					this._ChangeMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackBillnumberID", DbType="Int")]
		public System.Nullable<int> BackBillnumberID
		{
			get
			{
				return this._BackBillnumberID;
			}
			set
			{
				if ((this._BackBillnumberID != value))
				{
					this._BackBillnumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpLoadBillnumberID", DbType="Int")]
		public System.Nullable<int> UpLoadBillnumberID
		{
			get
			{
				return this._UpLoadBillnumberID;
			}
			set
			{
				if ((this._UpLoadBillnumberID != value))
				{
					this._UpLoadBillnumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoRuleId", DbType="Int")]
		public System.Nullable<int> PromoRuleId
		{
			get
			{
				return this._PromoRuleId;
			}
			set
			{
				if ((this._PromoRuleId != value))
				{
					this._PromoRuleId = value;
				}
			}
		}
		
		/// <summary>
		/// The column caps this message at 200 characters, but the setter stores any length without
		/// checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionMsg", DbType="VarChar(200)")]
		public string PromotionMsg
		{
			get
			{
				return this._PromotionMsg;
			}
			set
			{
				if ((this._PromotionMsg != value))
				{
					this._PromotionMsg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyBackType", DbType="Int")]
		public System.Nullable<int> BuyBackType
		{
			get
			{
				return this._BuyBackType;
			}
			set
			{
				if ((this._BuyBackType != value))
				{
					this._BuyBackType = value;
				}
			}
		}
		
		/// <summary>
		/// Like billdate, this is free-form text limited to 20 characters by the column, and the
		/// setter does not check length or format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billtime", DbType="VarChar(20)")]
		public string billtime
		{
			get
			{
				return this._billtime;
			}
			set
			{
				if ((this._billtime != value))
				{
					this._billtime = value;
				}
			}
		}
		
		/// <summary>
		/// This uses the same Decimal(24,10) range as TotalQty; null stands for a NULL column,
		/// which is distinct from a stored 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveInCzMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SaveInCzMoney
		{
			get
			{
				return this._SaveInCzMoney;
			}
			set
			{
				if ((this._SaveInCzMoney != value))
				{
					this._SaveInCzMoney = value;
				}
			}
		}
	}
}
