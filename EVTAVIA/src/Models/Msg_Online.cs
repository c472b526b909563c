/*
 * Maps each row of dbo.Msg_Online to a Msg_Online object for LINQ to SQL in the same way. Storage
 * names point the mapper at the private fields, nullable types stand for NULL-able columns, and
 * setters store only changed values without raising change events.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Msg_Online")]
	public class Msg_Online
	{
		private int _ID;
		
		private string _ConnectID;
		
		private System.Nullable<System.DateTime> _LatestConnectTime;
		
		private System.Nullable<System.DateTime> _LoginTime;
		
		private string _UserName;
		
		private string _Unit;
		
		private string _IP;
		
		private string _State;
		
		public Msg_Online()
		{
		}
		
		/// <summary>
		/// The database assigns ID on insert, and AutoSync.Always copies it back into _ID,
		/// overwriting anything set earlier.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectID", DbType="VarChar(50)")]
		public string ConnectID
		{
			get
			{
				return this._ConnectID;
			}
			set
			{
				if ((this._ConnectID != value))
				{
					this._ConnectID = value;
				}
			}
		}
		
		/// <summary>
		/// LatestConnectTime and LoginTime are independent nullable datetime columns. Nothing here
		/// keeps one no earlier than the other, and values before 1753 do not fit SQL datetime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LatestConnectTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LatestConnectTime
		{
			get
			{
				return this._LatestConnectTime;
			}
			set
			{
				if ((this._LatestConnectTime != value))
				{
					this._LatestConnectTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginTime
		{
			get
			{
				return this._LoginTime;
			}
			set
			{
				if ((this._LoginTime != value))
				{
					this._LoginTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(66)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="VarChar(100)")]
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			set
			{
				if ((this._Unit != value))
				{
					this._Unit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IP", DbType="VarChar(15)")]
		public string IP
		{
			get
			{
				return this._IP;
			}
			set
			{
				if ((this._IP != value))
				{
					this._IP = value;
				}
			}
		}
		
		/// <summary>
		/// State holds at most 10 characters, and no set of allowed values is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(10)")]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
