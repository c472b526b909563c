/*
 * Maps rows of dbo.PubRecord for LINQ to SQL, each holding a publish timestamp, a version string
 * and an isPack marker.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PubRecord")]
	public partial class PubRecord
	{
		
		/// <summary>
		/// A non-nullable DateTime starts at DateTime.MinValue, which is below the range of the SQL
		/// datetime column, so it must be set before the row is written.
		/// </summary>
		private System.DateTime _PublishDate;
		
		private string _Version;
		
		/// <summary>
		/// Char(10) pads to ten characters, so a stored "1" reads back as "1" followed by nine
		/// spaces; trim before comparing.
		/// </summary>
		private string _isPack;
		
		public PubRecord()
		{
		}
		
        /// <summary>
        /// 升级日期
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishDate", DbType="DateTime NOT NULL")]
		public System.DateTime PublishDate
		{
			get
			{
				return this._PublishDate;
			}
			set
			{
				if ((this._PublishDate != value))
				{
					this._PublishDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this._Version = value;
				}
			}
		}
		
        /// <summary>
        /// 是否升级包
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isPack", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string isPack
		{
			get
			{
				return this._isPack;
			}
			set
			{
				if ((this._isPack != value))
				{
					this._isPack = value;
				}
			}
		}
    }
}
