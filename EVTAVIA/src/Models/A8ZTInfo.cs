/*
 * Maps each row of the dbo.A8ZTInfo table to an object through LINQ to SQL attributes, with each
 * column stored in a private field named by its Storage setting. The class raises no change
 * events, so a LINQ to SQL DataContext tracks edits by comparing against the values it first
 * loaded. No column is marked IsPrimaryKey, so LINQ to SQL can read these rows but cannot submit
 * updates or deletes for them.
 */
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.A8ZTInfo")]
	public class A8ZTInfo
	{
		
		private string _ZTCode;
		
		private string _ZTName;
		
		private string _Display;
		
		private string _Deleted;
		
		private int _DispOrder;
		
		private string _Actived;
		
		public A8ZTInfo()
		{
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false: the field must hold a non-null string before an insert,
		/// or the database rejects the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZTCode", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ZTCode
		{
			get
			{
				return this._ZTCode;
			}
			set
			{
				// Assigns only when the value differs; the result is the same as a plain
				// assignment, because no notification depends on the check.
				if ((this._ZTCode != value))
				{
					this._ZTCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZTName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ZTName
		{
			get
			{
				return this._ZTName;
			}
			set
			{
				if ((this._ZTName != value))
				{
					this._ZTName = value;
				}
			}
		}
		
		/// <summary>
		/// Display, Deleted and Actived are each a VarChar(1) NOT NULL column, so each holds
		/// exactly one character rather than a bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Display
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
		}
		
		/// <summary>
		/// A value type, so a new object starts at 0 rather than null, and CanBeNull is not needed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispOrder", DbType="Int NOT NULL")]
		public int DispOrder
		{
			get
			{
				return this._DispOrder;
			}
			set
			{
				if ((this._DispOrder != value))
				{
					this._DispOrder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actived", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Actived
		{
			get
			{
				return this._Actived;
			}
			set
			{
				if ((this._Actived != value))
				{
					this._Actived = value;
				}
			}
		}
	}
}
