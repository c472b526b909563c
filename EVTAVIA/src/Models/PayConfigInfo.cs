/*
 * Maps rows of dbo.PayConfigInfo to objects for LINQ to SQL, with one private storage field per
 * column that the data context reads and writes directly. Setters assign only when the value
 * changes.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayConfigInfo")]
	public partial class PayConfigInfo
	{
		private int _ID;

		private string _PID;

		private string _AppID;

		private string _KeyWord;

		/// <summary>
		/// Int NOT NULL maps to a plain int, so a new object holds 0 until it is set.
		/// </summary>
		private int _PayType;

		public PayConfigInfo()
		{
		}

		/// <summary>
		/// The database generates this identity, leaves it out of inserts and copies it back after
		/// each insert and update.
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
		/// CanBeNull=false tells LINQ to SQL the column is non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string PID
		{
			get
			{
				return this._PID;
			}
			set
			{
				if ((this._PID != value))
				{
					this._PID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppID", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string AppID
		{
			get
			{
				return this._AppID;
			}
			set
			{
				if ((this._AppID != value))
				{
					this._AppID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyWord", DbType="VarChar(500)")]
		public string KeyWord
		{
			get
			{
				return this._KeyWord;
			}
			set
			{
				if ((this._KeyWord != value))
				{
					this._KeyWord = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="Int NOT NULL")]
		public int PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this._PayType = value;
				}
			}
		}
	}
}
