/*
 * Maps one row of the dbo.CommissionRuleRegion table to an object for LINQ to SQL. Each property
 * is bound by its ColumnAttribute, and the Storage name lets the mapping read and write the
 * private field directly instead of going through the setter. The setters assign only when the new
 * value differs, and they raise no change events. No column is marked IsPrimaryKey, so a
 * DataContext can query these rows but will not insert, update or delete them.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommissionRuleRegion")]
	public class CommissionRuleRegion
	{
		private decimal _BillNumberId;
		
		private decimal _ID;
		
		private string _EtypeID;
		
		private string _PtypeID;
		
		private System.Nullable<decimal> _MinRegion;
		
		private System.Nullable<decimal> _MaxRegion;
		
		private System.Nullable<decimal> _Proportion;
		
		private System.Nullable<decimal> _Percentage;

		public CommissionRuleRegion()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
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
		
		/// <summary>
		/// IsDbGenerated marks this IDENTITY column as filled by the database rather than from this
		/// property. AutoSync.Always asks LINQ to SQL to refresh it from the database after writes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EtypeID
		{
			get
			{
				return this._EtypeID;
			}
			set
			{
				if ((this._EtypeID != value))
				{
					this._EtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and up to 14 before it. Either bound may
		/// be null, and the class enforces no relation between MinRegion and MaxRegion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinRegion", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MinRegion
		{
			get
			{
				return this._MinRegion;
			}
			set
			{
				// The nullable comparison is lifted: null against a value counts as different,
				// while null against null counts as equal. So assigning null twice leaves the
				// field untouched.
				if ((this._MinRegion != value))
				{
					this._MinRegion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRegion", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MaxRegion
		{
			get
			{
				return this._MaxRegion;
			}
			set
			{
				if ((this._MaxRegion != value))
				{
					this._MaxRegion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proportion", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Proportion
		{
			get
			{
				return this._Proportion;
			}
			set
			{
				if ((this._Proportion != value))
				{
					this._Proportion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Percentage
		{
			get
			{
				return this._Percentage;
			}
			set
			{
				if ((this._Percentage != value))
				{
					this._Percentage = value;
				}
			}
		}
	}
}
