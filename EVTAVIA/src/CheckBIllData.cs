/*
 * Maps rows of the dbo.CheckBIllData table to objects for LINQ to SQL, with one database-generated
 * integer id and fifteen text columns. LINQ to SQL writes query results straight into the private
 * fields named in each Storage setting, bypassing the setters. Application code then reads the
 * values, or changes them, through the public properties. The setters raise no change events, so a
 * DataContext that tracks these objects finds edits by comparing them with the values it captured
 * when the row was loaded.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.CheckBIllData")]
	public class CheckBIllData
	{
		private int _id;
		
		private string _corpid;
		
		private string _guid;
		
		private string _dbname;
		
		private string _operatorid;
		
		private string _auditingstep;
		
		private string _billnumberid;
		
		private string _billindextype;
		
		private string _billtype;
		
		private string _stypeid;
		
		private string _dtypeid;
		
		private string _etypeid;
		
		private string _dealbtypeid;
		
		private string _result;
		
		private string _billcode;
		
		private string _audtype;
		
		public CheckBIllData()
		{
		}
		
		/// <summary>
		/// IsDbGenerated leaves id out of INSERT statements, and AutoSync.Always copies the value
		/// the database assigned back into _id after an insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				// Reads 0 on a new object until a row is loaded or the identity is synced back,
				// because an int field starts at 0.
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		/// <summary>
		/// Each text column in this class is VarChar(500) without NOT NULL, so a null property maps
		/// to a database NULL, while an empty string is stored as an empty value that is distinct
		/// from NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_corpid", DbType="VarChar(500)")]
		public string corpid
		{
			get
			{
				return this._corpid;
			}
			set
			{
				// String != compares characters ordinally, so a change in letter case alone counts
				// as a new value, while assigning an equal string leaves the field as it is.
				if ((this._corpid != value))
				{
					this._corpid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_guid", DbType="VarChar(500)")]
		public string guid
		{
			get
			{
				return this._guid;
			}
			set
			{
				if ((this._guid != value))
				{
					this._guid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dbname", DbType="VarChar(500)")]
		public string dbname
		{
			get
			{
				return this._dbname;
			}
			set
			{
				if ((this._dbname != value))
				{
					this._dbname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_operatorid", DbType="VarChar(500)")]
		public string operatorid
		{
			get
			{
				return this._operatorid;
			}
			set
			{
				if ((this._operatorid != value))
				{
					this._operatorid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_auditingstep", DbType="VarChar(500)")]
		public string auditingstep
		{
			get
			{
				return this._auditingstep;
			}
			set
			{
				if ((this._auditingstep != value))
				{
					this._auditingstep = value;
				}
			}
		}
		
		/// <summary>
		/// Although the name suggests a number, this column is mapped as text, so in queries it
		/// compares and sorts by characters: "10" sorts before "9".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billnumberid", DbType="VarChar(500)")]
		public string billnumberid
		{
			get
			{
				return this._billnumberid;
			}
			set
			{
				if ((this._billnumberid != value))
				{
					this._billnumberid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billindextype", DbType="VarChar(500)")]
		public string billindextype
		{
			get
			{
				return this._billindextype;
			}
			set
			{
				if ((this._billindextype != value))
				{
					this._billindextype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billtype", DbType="VarChar(500)")]
		public string billtype
		{
			get
			{
				return this._billtype;
			}
			set
			{
				if ((this._billtype != value))
				{
					this._billtype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stypeid", DbType="VarChar(500)")]
		public string stypeid
		{
			get
			{
				return this._stypeid;
			}
			set
			{
				if ((this._stypeid != value))
				{
					this._stypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtypeid", DbType="VarChar(500)")]
		public string dtypeid
		{
			get
			{
				return this._dtypeid;
			}
			set
			{
				if ((this._dtypeid != value))
				{
					this._dtypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(500)")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dealbtypeid", DbType="VarChar(500)")]
		public string dealbtypeid
		{
			get
			{
				return this._dealbtypeid;
			}
			set
			{
				if ((this._dealbtypeid != value))
				{
					this._dealbtypeid = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other text columns, result is read back as null when the database holds NULL,
		/// so callers must check for null before calling string methods on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_result", DbType="VarChar(500)")]
		public string result
		{
			get
			{
				return this._result;
			}
			set
			{
				if ((this._result != value))
				{
					this._result = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billcode", DbType="VarChar(500)")]
		public string billcode
		{
			get
			{
				return this._billcode;
			}
			set
			{
				if ((this._billcode != value))
				{
					this._billcode = value;
				}
			}
		}
		
		/// <summary>
		/// audtype follows the same VarChar(500) mapping as the other text columns. A value longer
		/// than 500 characters does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_audtype", DbType="VarChar(500)")]
		public string audtype
		{
			get
			{
				return this._audtype;
			}
			set
			{
				if ((this._audtype != value))
				{
					this._audtype = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
