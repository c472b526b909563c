/*
 * Maps rows of two SQL Server log tables, dbo.ModifyLog_CompleteGoodTotal and
 * dbo.ModifyLog_GatheringBill, onto plain classes that LINQ to SQL can query through a
 * DataContext. Each class is a private field per column, a public property over it, and a
 * ColumnAttribute that ties the property to its column and database type. The classes share no
 * state and require no call order. No column is marked IsPrimaryKey, so LINQ to SQL can read these
 * rows but will not insert, update or delete them through SubmitChanges.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
namespace EVTAVIA
{
	/// <summary>
	/// One row of dbo.ModifyLog_CompleteGoodTotal, with identifiers for goods and money bills
	/// alongside quantity, totals, price, bill details and the modify time and count columns. The
	/// class implements no change-notification interface, so a DataContext that tracks it compares
	/// against a snapshot of the values it first read.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModifyLog_CompleteGoodTotal")]
	public class ModifyLog_CompleteGoodTotal
	{
		
		/// <summary>
		/// Each ColumnAttribute names its backing field as Storage, so LINQ to SQL writes fetched
		/// values straight into these fields without running the setters; renaming a field without
		/// updating its Storage string breaks the mapping.
		/// </summary>
		private int _ID;
		
		private int _GoodsBillID;
		
		private int _MoneyBillID;
		
		/// <summary>
		/// Mapped to Char(1), so a non-null value is exactly one character.
		/// </summary>
		private System.Nullable<char> _InOrOut;
		
		/// <summary>
		/// Decimal(24,10) allows up to 24 digits, 10 of them after the point, so database values
		/// fit within the range and scale of a C# decimal.
		/// </summary>
		private System.Nullable<decimal> _CompleteGoodQTY;
		
		/// <summary>
		/// TinyInt maps to byte, so any stored value lies from 0 to 255 or is null.
		/// </summary>
		private System.Nullable<byte> _Draft;
		
		private System.Nullable<System.DateTime> _Billdate;
		
		private string _PtypeID;
		
		private System.Nullable<int> _Billid;
		
		private System.Nullable<decimal> _CompleteGoodTotal;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _NCompleteGoodTotal;
		
		private System.Nullable<bool> _IsSelect;
		
		private System.Nullable<int> _BillType;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyCount;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to build instances before filling the
		/// Storage fields.
		/// </summary>
		public ModifyLog_CompleteGoodTotal()
		{
		}
		
		/// <summary>
		/// NOT NULL columns map to non-nullable int, so a new instance starts at 0 until a value is
		/// read or set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The comparison skips assignment when the value is unchanged; with no
				// notification raised, the effect matches a plain assignment.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillID", DbType="Int NOT NULL")]
		public int GoodsBillID
		{
			get
			{
				return this._GoodsBillID;
			}
			set
			{
				if ((this._GoodsBillID != value))
				{
					this._GoodsBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoneyBillID", DbType="Int NOT NULL")]
		public int MoneyBillID
		{
			get
			{
				return this._MoneyBillID;
			}
			set
			{
				if ((this._MoneyBillID != value))
				{
					this._MoneyBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOrOut", DbType="Char(1)")]
		public System.Nullable<char> InOrOut
		{
			get
			{
				return this._InOrOut;
			}
			set
			{
				// Nullable comparison treats null and null as equal, so setting null over null
				// does nothing, while setting 'I' over null assigns it.
				if ((this._InOrOut != value))
				{
					this._InOrOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteGoodQTY", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteGoodQTY
		{
			get
			{
				return this._CompleteGoodQTY;
			}
			set
			{
				if ((this._CompleteGoodQTY != value))
				{
					this._CompleteGoodQTY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="TinyInt")]
		public System.Nullable<byte> Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> Billdate
		{
			get
			{
				return this._Billdate;
			}
			set
			{
				if ((this._Billdate != value))
				{
					this._Billdate = value;
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) length is not checked in the setter, so a longer string is held in
		/// memory without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billid", DbType="Int")]
		public System.Nullable<int> Billid
		{
			get
			{
				return this._Billid;
			}
			set
			{
				if ((this._Billid != value))
				{
					this._Billid = value;
				}
			}
		}
		
		/// <summary>
		/// Like Price and NCompleteGoodTotal, this uses Decimal(24,10); the class does not compute
		/// totals from quantity or price, and each value is whatever the row holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteGoodTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteGoodTotal
		{
			get
			{
				return this._CompleteGoodTotal;
			}
			set
			{
				if ((this._CompleteGoodTotal != value))
				{
					this._CompleteGoodTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this._Price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCompleteGoodTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NCompleteGoodTotal
		{
			get
			{
				return this._NCompleteGoodTotal;
			}
			set
			{
				if ((this._NCompleteGoodTotal != value))
				{
					this._NCompleteGoodTotal = value;
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool?, giving three states: true, false and null for a null column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelect", DbType="Bit")]
		public System.Nullable<bool> IsSelect
		{
			get
			{
				return this._IsSelect;
			}
			set
			{
				if ((this._IsSelect != value))
				{
					this._IsSelect = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				if ((this._ModifyTime != value))
				{
					this._ModifyTime = value;
				}
			}
		}
		
		/// <summary>
		/// ModifyTime and ModifyCount are stored as read; nothing here sets or increments them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public System.Nullable<int> ModifyCount
		{
			get
			{
				return this._ModifyCount;
			}
			set
			{
				if ((this._ModifyCount != value))
				{
					this._ModifyCount = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.ModifyLog_GatheringBill, following the same field, property and attribute
	/// pattern as the class above, with bill number, account and type identifiers, totals, comment,
	/// team numbers, card and ordering columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModifyLog_GatheringBill")]
	public class ModifyLog_GatheringBill
	{
		
		/// <summary>
		/// BillNumberId is Decimal(10,0), a whole number of up to 10 digits held in a C# decimal;
		/// code that compares it to int identifiers has to convert.
		/// </summary>
		private decimal _BillNumberId;
		
		private string _AtypeId;
		
		private System.Nullable<decimal> _total;
		
		private string _Comment;
		
		private System.Nullable<int> _TeamNo;
		
		private int _ID;
		
		/// <summary>
		/// TeamNO1 maps to its own column, separate from TeamNo; the two are never synchronised
		/// here.
		/// </summary>
		private System.Nullable<int> _TeamNO1;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _ntotal;
		
		private System.Nullable<int> _VipCardID;
		
		private System.Nullable<int> _ShowOrder;
		
		private System.Nullable<decimal> _RelevanceBillId;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyCount;
		
		public ModifyLog_GatheringBill()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtypeId", DbType="VarChar(50)")]
		public string AtypeId
		{
			get
			{
				return this._AtypeId;
			}
			set
			{
				if ((this._AtypeId != value))
				{
					this._AtypeId = value;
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
				if ((this._total != value))
				{
					this._total = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(256) is the column limit, and the setter does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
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
					this._TeamNo = value;
				}
			}
		}
		
		/// <summary>
		/// ID is NOT NULL yet carries no IsPrimaryKey, so LINQ to SQL does not use it for identity
		/// tracking; two fetched rows with the same ID become two separate objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
					this._TeamNO1 = value;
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
					this._Stypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ntotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ntotal
		{
			get
			{
				return this._ntotal;
			}
			set
			{
				if ((this._ntotal != value))
				{
					this._ntotal = value;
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
					this._ShowOrder = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(10,0) type as BillNumberId but nullable, so it can be compared to a bill
		/// number once both are non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelevanceBillId", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> RelevanceBillId
		{
			get
			{
				return this._RelevanceBillId;
			}
			set
			{
				if ((this._RelevanceBillId != value))
				{
					this._RelevanceBillId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				if ((this._ModifyTime != value))
				{
					this._ModifyTime = value;
				}
			}
		}
		
		/// <summary>
		/// Null when the column is null; a non-null value is any int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public System.Nullable<int> ModifyCount
		{
			get
			{
				return this._ModifyCount;
			}
			set
			{
				if ((this._ModifyCount != value))
				{
					this._ModifyCount = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
