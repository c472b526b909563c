/*
 * Maps rows of the dbo.CheckTimeset table to objects for LINQ to SQL. Each row holds four nullable
 * text columns, which LINQ to SQL writes through the private fields named by each Storage setting.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.CheckTimeset")]
	public class CheckTimeset
	{
		private string _TimeTypeName;
		
		private string _TimeStart;
		
		private string _TimeEnd;
		
		private string _DromedaryName;
		
		public CheckTimeset()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeTypeName", DbType="VarChar(50)")]
		public string TimeTypeName
		{
			get
			{
				return this._TimeTypeName;
			}
			set
			{
				if ((this._TimeTypeName != value))
				{
					this._TimeTypeName = value;
				}
			}
		}
		
		/// <summary>
		/// TimeStart and TimeEnd are stored as text. Any range check done in a query compares
		/// characters, not times, so "8:00" counts as later than "17:00" unless the values are
		/// zero-padded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStart", DbType="VarChar(50)")]
		public string TimeStart
		{
			get
			{
				return this._TimeStart;
			}
			set
			{
				if ((this._TimeStart != value))
				{
					this._TimeStart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEnd", DbType="VarChar(50)")]
		public string TimeEnd
		{
			get
			{
				return this._TimeEnd;
			}
			set
			{
				if ((this._TimeEnd != value))
				{
					this._TimeEnd = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other columns, the value is read back as null when the database holds NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DromedaryName", DbType="VarChar(50)")]
		public string DromedaryName
		{
			get
			{
				return this._DromedaryName;
			}
			set
			{
				if ((this._DromedaryName != value))
				{
					this._DromedaryName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
