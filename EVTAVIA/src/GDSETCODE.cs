/*
 * Maps rows of dbo.GDSETCODE to objects through LINQ to SQL. Every column is NOT NULL, and four of
 * the string columns use fixed-width Char types. Loaded values go straight into the private
 * Storage fields, and no column is marked as a primary key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GDSETCODE")]
	public class GDSETCODE
	{
		
		private int _ID;
		
		private string _SETCODECHAR;
		
		private string _Des;
		
		private string _FlagDate;
		
		private string _Years;
		
		private string _months;
		
		private string _days;
		
		public GDSETCODE()
		{
		}
		
		/// <summary>
		/// ID is a plain Int NOT NULL without IsDbGenerated, so the caller must supply its value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SETCODECHAR", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SETCODECHAR
		{
			get
			{
				return this._SETCODECHAR;
			}
			set
			{
				if ((this._SETCODECHAR != value))
				{
					this._SETCODECHAR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Des", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Des
		{
			get
			{
				return this._Des;
			}
			set
			{
				if ((this._Des != value))
				{
					this._Des = value;
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so SQL Server pads shorter values with trailing spaces, and
		/// they are read back with that padding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagDate", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string FlagDate
		{
			get
			{
				return this._FlagDate;
			}
			set
			{
				if ((this._FlagDate != value))
				{
					this._FlagDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Years", DbType="Char(4) NOT NULL", CanBeNull=false)]
		public string Years
		{
			get
			{
				return this._Years;
			}
			set
			{
				if ((this._Years != value))
				{
					this._Years = value;
				}
			}
		}
		
		/// <summary>
		/// With Char(2), a one-character value such as "7" is stored and returned as "7 ". Because
		/// the setter compares ordinally, assigning "7" to an object that holds "7 " counts as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_months", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string months
		{
			get
			{
				return this._months;
			}
			set
			{
				if ((this._months != value))
				{
					this._months = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_days", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string days
		{
			get
			{
				return this._days;
			}
			set
			{
				if ((this._days != value))
				{
					this._days = value;
				}
			}
		}
	}
}
