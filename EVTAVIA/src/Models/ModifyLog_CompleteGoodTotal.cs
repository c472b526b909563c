/*
 * Maps rows of the dbo.ModifyLog_CompleteGoodTotal table to objects through LINQ to SQL attribute
 * mapping. Each public property wraps one private field, and each ColumnAttribute names that field
 * in Storage, so the data context fills the fields directly when it materializes a row. Setters
 * only assign when the new value differs and raise no change events, so the class holds plain
 * values with no logic beyond that guard.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System;
namespace EVTAVIA.Models
{
	/// <summary>
	/// No ColumnAttribute in this class sets IsPrimaryKey, so a data context can query rows of this
	/// type but refuses to insert, update or delete them through SubmitChanges.
	/// </summary>
	[System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ModifyLog_CompleteGoodTotal")]
	public  class ModifyLog_CompleteGoodTotal
	{
		/// <summary>
		/// The two NOT NULL Int columns below map to plain int, so a new object holds 0 in them
		/// rather than null.
		/// </summary>
		private int _ID;

		private int _GoodsBillID;

		private int _MoneyBillID;

		/// <summary>
		/// A Char(1) column holds exactly one character; a SQL NULL loads as null here.
		/// </summary>
		private char? _InOrOut;

		private decimal? _CompleteGoodQTY;

		/// <summary>
		/// TinyInt maps to byte, so only 0 to 255 fit.
		/// </summary>
		private byte? _Draft;

		private DateTime? _Billdate;

		private string _PtypeID;

		private int? _Billid;

		private decimal? _CompleteGoodTotal;

		private decimal? _Price;

		private decimal? _NCompleteGoodTotal;

		private bool? _IsSelect;

		private int? _BillType;

		private DateTime? _ModifyTime;

		private int? _ModifyCount;

		/// <summary>
		/// Fields keep their defaults (0 for int, null for nullable types and strings) until code
		/// or the data context sets them.
		/// </summary>
		public ModifyLog_CompleteGoodTotal()
		{
		}

		/// <summary>
		/// Storage must match the field name exactly, so renaming a field means editing this string
		/// too; with no Name given, the column name is taken from the property name.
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
				// Assigning the current value leaves the field untouched; either way no change
				// notification is raised.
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
		public char? InOrOut
		{
			get
			{
				return this._InOrOut;
			}
			set
			{
				// For nullable types, != treats two nulls as equal, so null over null skips the
				// assignment, while null against 'A' counts as different and assigns.
				if ((this._InOrOut != value))
				{
					this._InOrOut = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and 14 before it, so 12345678901234.5
		/// fits but a 15-digit whole part does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteGoodQTY", DbType="Decimal(24,10)")]
		public decimal? CompleteGoodQTY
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
		public byte? Draft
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
		public DateTime? Billdate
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// skips the write.
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billid", DbType="Int")]
		public int? Billid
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteGoodTotal", DbType="Decimal(24,10)")]
		public decimal? CompleteGoodTotal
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
		public decimal? Price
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
		public decimal? NCompleteGoodTotal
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSelect", DbType="Bit")]
		public bool? IsSelect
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
		public int? BillType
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
		public DateTime? ModifyTime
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
		/// A NULL in this column loads as null rather than 0, so arithmetic on ModifyCount needs a
		/// null check first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public int? ModifyCount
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
