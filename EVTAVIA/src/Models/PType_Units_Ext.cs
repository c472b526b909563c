/*
 * Maps rows of dbo.PType_Units_Ext for LINQ to SQL. Each row ties a PtypeID string to a UnitsId
 * with a conversion Rate, a RateType, an optional entry code, a default-unit flag and a nullable
 * IsUse value. Setters store only changed values and raise no notifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_Units_Ext")]
	public partial class PType_Units_Ext
	{
		
		private string _PtypeID;
		
		/// <summary>
		/// A plain NOT NULL int here, not database-generated, so a new row carries whatever id the
		/// caller assigns, or 0.
		/// </summary>
		private int _UnitsId;
		
		/// <summary>
		/// Nothing here limits RateType to the two values in its note; any other int is stored as
		/// given.
		/// </summary>
		private int _RateType;
		
		/// <summary>
		/// Nullable Decimal(24,10): a NULL rate loads as null and 0 is stored as given, so code
		/// dividing by Rate must guard both cases.
		/// </summary>
		private System.Nullable<decimal> _Rate;
		
		private string _EntryCode;
		
		/// <summary>
		/// Defaults to 0 on a new object; nothing in this class keeps a single default unit per
		/// PtypeID.
		/// </summary>
		private int _IsDefaultUnit;
		
		/// <summary>
		/// Unlike IsDefaultUnit, this flag is nullable, so null is a third state beside the 0 and 1
		/// in its note.
		/// </summary>
		private System.Nullable<int> _IsUse;
		
		public PType_Units_Ext()
		{
		}
		
        /// <summary>
        /// 商品ID
        /// </summary>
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
        /// 单位id
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsId", DbType="Int NOT NULL")]
		public int UnitsId
		{
			get
			{
				return this._UnitsId;
			}
			set
			{
				if ((this._UnitsId != value))
				{
					this._UnitsId = value;
				}
			}
		}
		
        /// <summary>
        /// 转换方式,0 乘 1 除  
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateType", DbType="Int NOT NULL")]
		public int RateType
		{
			get
			{
				return this._RateType;
			}
			set
			{
				if ((this._RateType != value))
				{
					this._RateType = value;
				}
			}
		}
		
        /// <summary>
        /// 货品单位转换比例
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this._Rate = value;
				}
			}
		}
		
        /// <summary>
        /// 扫码
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryCode", DbType="VarChar(200)")]
		public string EntryCode
		{
			get
			{
				return this._EntryCode;
			}
			set
			{
				if ((this._EntryCode != value))
				{
					this._EntryCode = value;
				}
			}
		}
		
        /// <summary>
        /// 是否默认单位
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultUnit", DbType="Int NOT NULL")]
		public int IsDefaultUnit
		{
			get
			{
				return this._IsDefaultUnit;
			}
			set
			{
				if ((this._IsDefaultUnit != value))
				{
					this._IsDefaultUnit = value;
				}
			}
		}
		
        /// <summary>
        /// 0保存数量模式  1另存数量
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUse", DbType="Int")]
		public System.Nullable<int> IsUse
		{
			get
			{
				return this._IsUse;
			}
			set
			{
				if ((this._IsUse != value))
				{
					this._IsUse = value;
				}
			}
		}
    }
}
