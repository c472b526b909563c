/*
 * Maps rows of the dbo.MonthProc table to objects for LINQ to SQL. When it loads rows, LINQ to SQL
 * writes the private fields directly through each column's Storage name, and code reads them back
 * through the public properties. Each setter assigns only when the new value differs and does
 * nothing else. No column is marked IsPrimaryKey, so a DataContext can query these rows but
 * refuses to insert, update or delete them.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MonthProc")]
	public class MonthProc
	{
		public MonthProc()
		{
		}
		
		private string _STypeID;
		
		/// <summary>
		/// MonthNo is text, not a number, so a database sort on it goes by characters: '10' comes
		/// before '9'.
		/// </summary>
		private string _MonthNo;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<int> _period;
		
		private System.Nullable<int> _Year;
		
		private string _comment;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column non-null to LINQ to SQL, but the setter below still
		/// accepts null without any check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MonthNo
		{
			get
			{
				return this._MonthNo;
			}
			set
			{
				if ((this._MonthNo != value))
				{
					this._MonthNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// The lifted != on nullable dates treats two nulls as equal and null against any
				// date as different, so assigning null over null is skipped.
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_period", DbType="Int")]
		public System.Nullable<int> period
		{
			get
			{
				return this._period;
			}
			set
			{
				if ((this._period != value))
				{
					this._period = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(50)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
