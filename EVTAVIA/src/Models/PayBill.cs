/*
 * Maps each row of the dbo.PayBill table to an object that LINQ to SQL fills when reading query
 * results and reads when writing the row back. Each column's private field is named in the
 * column's Storage setting, so the data context reads and writes that field directly, while
 * application code goes through the property. Every setter assigns only when the new value
 * differs, and it raises no change event.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayBill")]
	public partial class PayBill
	{
		/// <summary>
		/// Decimal(10,0) NOT NULL holds whole numbers of up to 10 digits. Because it maps to a
		/// non-nullable decimal, a new object holds 0 here until it is set.
		/// </summary>
		private decimal _BillNumberId;

		private string _AtypeId;

		/// <summary>
		/// Decimal(24,10) keeps up to 14 digits before the point and 10 after it, and SQL Server
		/// rounds any extra fractional digits when the value is stored.
		/// </summary>
		private decimal? _total;

		private string _Comment;

		/// <summary>
		/// TeamNo and TeamNO1 are separate columns whose names differ only in letter case.
		/// </summary>
		private int? _TeamNo;

		private int _ID;

		private int? _TeamNO1;

		private string _Stypeid;

		private decimal? _ntotal;

		private int? _ShowOrder;

		private int? _VipCardID;

		private decimal? _RelevanceBillId;

		/// <summary>
		/// Leaves the strings and nullable fields null, and leaves BillNumberId and ID at 0.
		/// </summary>
		public PayBill()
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
		public decimal? total
		{
			get
			{
				return this._total;
			}
			set
			{
				// The lifted != on decimal? treats two nulls as equal, so setting total from null
				// to null leaves it alone, while setting it from null to 0 assigns.
				if ((this._total != value))
				{
					this._total = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(255)")]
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
		public int? TeamNo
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
		/// The database assigns this identity value. IsDbGenerated keeps the column out of the
		/// INSERT, and AutoSync.Always copies the stored value back into _ID after every insert and
		/// update, replacing whatever was set before.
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
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNO1", DbType="Int")]
		public int? TeamNO1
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
		public decimal? ntotal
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public int? ShowOrder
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int")]
		public int? VipCardID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelevanceBillId", DbType="Decimal(10,0)")]
		public decimal? RelevanceBillId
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
	}
}
