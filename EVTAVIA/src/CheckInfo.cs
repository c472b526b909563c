/*
 * Maps rows of the dbo.CheckInfo table to objects for LINQ to SQL. There are six text columns and
 * no database-generated key. LINQ to SQL fills the private fields named by each Storage setting,
 * and the properties give application code read and write access to them.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.CheckInfo")]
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
		
		/// <summary>
		/// CheckTime and CheckDate are stored as text rather than DateTime. Comparisons and ORDER
		/// BY in queries therefore work on characters: "9:05" sorts after "10:00" unless the values
		/// are zero-padded.
		/// </summary>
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
		/// The column holds at most five characters, and a NULL in the database is read back as
		/// null.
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
#pragma warning restore 1591
