/*
 * Maps each row of dbo.Chat_vrecord to an object for LINQ to SQL: each Column attribute binds a
 * property to a column, and LINQ to SQL loads the value straight into the named Storage field. The
 * properties only hold values, and a setter skips the write when the new value equals the current
 * one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[Table(Name = "dbo.Chat_vrecord")]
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
		/// The database fills ID as an identity column, and AutoSync.Always makes LINQ to SQL read
		/// it back after a write, so a value set here is not the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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
		/// Char(200) is fixed-length, so SQL Server pads stored text with spaces: "abc" comes back
		/// as abc followed by 197 spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_username", DbType = "Char(200)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_votetype", DbType = "Int")]
		public System.Nullable<int> votetype
		{
			get
			{
				return this._votetype;
			}
			set
			{
				if ((this._votetype != value))
				{
					this._votetype = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_end_time", DbType = "DateTime")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_temp_level", DbType = "Int")]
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
