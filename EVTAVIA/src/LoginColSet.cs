/*
 * Maps two SQL Server tables to plain classes for LINQ to SQL, so a DataContext can read rows of
 * dbo.LoginUserCol and dbo.LoginUserTimeSet as LoginUserCol and LoginUserTimeSet objects. Each
 * column attribute names a private backing field as Storage, so when rows are materialized LINQ to
 * SQL writes straight into those fields without going through the setters. The two classes share
 * no state and make no calls to each other.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace EVTAVIA
{
	/// <summary>
	/// One row of dbo.LoginUserCol, made of three required strings and a one-character Display
	/// value; no column is marked IsPrimaryKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginUserCol")]
	public class LoginUserCol
	{
		private string _ETypeID;
		
		private string _BillType;
		
		private string _ColDataField;
		
		private char _Display;

		public LoginUserCol()
		{
		}
		
		/// <summary>
		/// CanBeNull=false matches NOT NULL in DbType, so LINQ to SQL treats a null here as invalid
		/// rather than mapping it to a database null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				// String != compares by value, so assigning an equal string leaves the field
				// untouched; the same guard appears in every setter in both classes.
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string BillType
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
		
		/// <summary>
		/// Allows up to 200 characters, four times the width of ETypeID and BillType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColDataField", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string ColDataField
		{
			get
			{
				return this._ColDataField;
			}
			set
			{
				if ((this._ColDataField != value))
				{
					this._ColDataField = value;
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull is given because char is a value type and cannot hold null; the column is
		/// fixed at exactly one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Char(1) NOT NULL")]
		public char Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this._Display = value;
				}
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.LoginUserTimeSet; unlike LoginUserCol every column here may be null, and no
	/// column is marked IsPrimaryKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginUserTimeSet")]
	public class LoginUserTimeSet
	{
		private string _EtypeId;
		
		private string _StartTime;
		
		private string _EndTime;
		
		private System.Nullable<int> _Mon;
		
		private System.Nullable<int> _Tue;
		
		private System.Nullable<int> _Wed;
		
		private System.Nullable<int> _Thu;
		
		private System.Nullable<int> _Fri;
		
		private System.Nullable<int> _Sat;
		
		private System.Nullable<int> _Sun;
		
		private string _StartDate;
		
		private string _EndDate;
		
		private string _Etype;

		public LoginUserTimeSet()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeId", DbType="VarChar(50)")]
		public string EtypeId
		{
			get
			{
				return this._EtypeId;
			}
			set
			{
				if ((this._EtypeId != value))
				{
					this._EtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as text of at most five characters, not as a SQL time, so any parsing or
		/// comparison happens in whatever code reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="NVarChar(5)")]
		public string StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this._StartTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="NVarChar(5)")]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this._EndTime = value;
				}
			}
		}
		
		/// <summary>
		/// Each weekday column from Mon to Sun is a nullable int, so a row can hold a number, or
		/// null when the database value is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mon", DbType="Int")]
		public System.Nullable<int> Mon
		{
			get
			{
				return this._Mon;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null versus any
				// number as different, so setting null over 5 assigns, while null over null does
				// nothing.
				if ((this._Mon != value))
				{
					this._Mon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tue", DbType="Int")]
		public System.Nullable<int> Tue
		{
			get
			{
				return this._Tue;
			}
			set
			{
				if ((this._Tue != value))
				{
					this._Tue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wed", DbType="Int")]
		public System.Nullable<int> Wed
		{
			get
			{
				return this._Wed;
			}
			set
			{
				if ((this._Wed != value))
				{
					this._Wed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thu", DbType="Int")]
		public System.Nullable<int> Thu
		{
			get
			{
				return this._Thu;
			}
			set
			{
				if ((this._Thu != value))
				{
					this._Thu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fri", DbType="Int")]
		public System.Nullable<int> Fri
		{
			get
			{
				return this._Fri;
			}
			set
			{
				if ((this._Fri != value))
				{
					this._Fri = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sat", DbType="Int")]
		public System.Nullable<int> Sat
		{
			get
			{
				return this._Sat;
			}
			set
			{
				if ((this._Sat != value))
				{
					this._Sat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sun", DbType="Int")]
		public System.Nullable<int> Sun
		{
			get
			{
				return this._Sun;
			}
			set
			{
				if ((this._Sun != value))
				{
					this._Sun = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as text of at most ten characters rather than a SQL date type; EndDate has the
		/// same width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="VarChar(10)")]
		public string StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="VarChar(10)")]
		public string EndDate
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
		
		/// <summary>
		/// A wider text column of up to 100 characters, separate from the 50-character EtypeId
		/// above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etype", DbType="VarChar(100)")]
		public string Etype
		{
			get
			{
				return this._Etype;
			}
			set
			{
				if ((this._Etype != value))
				{
					this._Etype = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
