/*
 * Maps rows of dbo.CheckInfo for LINQ to SQL as six string properties, each backed by a Storage
 * field. Dates and times are kept as VarChar text, so a query that filters or sorts on them
 * compares characters, not time values: "9:30" sorts after "10:00" because '9' is greater than
 * '1'.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	/// <summary>
	/// No member is marked IsPrimaryKey, so LINQ to SQL can query this table but cannot insert,
	/// update or delete rows through this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CheckInfo")]
	public class CheckInfo
	{
		
		private string _CheckTime;
		
		private string _InOROut;
		
		private string _CheckDate;
		
		private string _CheckTerm;
		
		private string _StoreName;
		
		private string _ETypeID;
		
		public CheckInfo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTime", DbType="VarChar(50)")]
		public string CheckTime
		{
			get
			{
				return this._CheckTime;
			}
			set
			{
				if ((this._CheckTime != value))
				{
					this._CheckTime = value;
				}
			}
		}
		
		/// <summary>
		/// The column holds at most five characters, and the setter does not enforce that limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOROut", DbType="VarChar(5)")]
		public string InOROut
		{
			get
			{
				return this._InOROut;
			}
			set
			{
				if ((this._InOROut != value))
				{
					this._InOROut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckDate", DbType="VarChar(50)")]
		public string CheckDate
		{
			get
			{
				return this._CheckDate;
			}
			set
			{
				if ((this._CheckDate != value))
				{
					this._CheckDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckTerm", DbType="VarChar(50)")]
		public string CheckTerm
		{
			get
			{
				return this._CheckTerm;
			}
			set
			{
				if ((this._CheckTerm != value))
				{
					this._CheckTerm = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreName", DbType="VarChar(50)")]
		public string StoreName
		{
			get
			{
				return this._StoreName;
			}
			set
			{
				if ((this._StoreName != value))
				{
					this._StoreName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
	}
}
