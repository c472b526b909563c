/*
 * Maps rows of dbo.PType_TranslateRates for LINQ to SQL. Each row pairs a PtypeId string and an
 * int UnitId with a nullable TranslateRate and nullable first and last use timestamps. Setters
 * store only changed values and raise no notifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_TranslateRates")]
	public partial class PType_TranslateRates
	{
		
		private string _PtypeId;
		
		/// <summary>
		/// Non-nullable int, so a new object left unassigned writes UnitId 0.
		/// </summary>
		private int _UnitId;
		
		/// <summary>
		/// A NULL rate loads as null; code that multiplies or divides by it must handle that case
		/// rather than assume 1.
		/// </summary>
		private System.Nullable<decimal> _TranslateRate;
		
		/// <summary>
		/// Stored as SQL datetime, which rounds times to steps of .000, .003 or .007 seconds, so
		/// 10:00:00.001 comes back as 10:00:00.000. Nothing here keeps LastUseDate at or after
		/// FirstUseDate.
		/// </summary>
		private System.Nullable<System.DateTime> _FirstUseDate;
		
		private System.Nullable<System.DateTime> _LastUseDate;
		
		public PType_TranslateRates()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="Int NOT NULL")]
		public int UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					this._UnitId = value;
				}
			}
		}
		
        /// <summary>
        /// 转换率
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TranslateRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TranslateRate
		{
			get
			{
				return this._TranslateRate;
			}
			set
			{
				if ((this._TranslateRate != value))
				{
					this._TranslateRate = value;
				}
			}
		}
		
        /// <summary>
        /// 首次使用时间
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstUseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstUseDate
		{
			get
			{
				return this._FirstUseDate;
			}
			set
			{
				if ((this._FirstUseDate != value))
				{
					this._FirstUseDate = value;
				}
			}
		}
		
        /// <summary>
        /// 最后使用时间
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUseDate
		{
			get
			{
				return this._LastUseDate;
			}
			set
			{
				if ((this._LastUseDate != value))
				{
					this._LastUseDate = value;
				}
			}
		}
    }
}
