/*
 * Maps each row of the dbo.Chat_vrecord table to an object that LINQ to SQL can query through a
 * DataContext. The mapping fills the private fields named by each Storage setting directly, so the
 * property setters run only when application code assigns a value. ID comes from the database, and
 * the other four columns accept NULL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.Chat_vrecord")]
	public class Chat_vrecord
	{
		private int _ID;
		
		private string _username;
		
		private System.Nullable<int> _votetype;
		
		private System.Nullable<System.DateTime> _end_time;
		
		private System.Nullable<int> _temp_level;
		
		public Chat_vrecord()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending ID in an INSERT, and AutoSync.Always makes
		/// it copy the database value back into _ID after inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		/// <summary>
		/// Char(200) is fixed width, so SQL Server pads a stored name with trailing spaces to 200
		/// characters and it is read back padded: "bob" returns as "bob" followed by 197 spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_username", DbType="Char(200)")]
		public string username
		{
			get
			{
				return this._username;
			}
			set
			{
				if ((this._username != value))
				{
					this._username = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_votetype", DbType="Int")]
		public System.Nullable<int> votetype
		{
			get
			{
				return this._votetype;
			}
			set
			{
				// The lifted != treats two nulls as equal and null as different from 0, so
				// assigning 0 over a null votetype does change the field.
				if ((this._votetype != value))
				{
					this._votetype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_end_time", DbType="DateTime")]
		public System.Nullable<System.DateTime> end_time
		{
			get
			{
				return this._end_time;
			}
			set
			{
				if ((this._end_time != value))
				{
					this._end_time = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_temp_level", DbType="Int")]
		public System.Nullable<int> temp_level
		{
			get
			{
				return this._temp_level;
			}
			set
			{
				if ((this._temp_level != value))
				{
					this._temp_level = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
