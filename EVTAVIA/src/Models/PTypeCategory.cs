/*
 * Maps rows of dbo.PTypeCategory onto objects for LINQ to SQL. When rows load, LINQ to SQL fills
 * the private fields named by each Storage setting, and it reads the properties when writing. Each
 * property is a plain get and set over its field. The setters store only a changed value and raise
 * no change notification, so a DataContext must detect edits by comparing against the values it
 * loaded. UserCode and FullName are the only NOT NULL columns; the rest accept null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PTypeCategory")]
	public partial class PTypeCategory
	{
		
		private string _typeid;
		
		private string _parid;
		
		/// <summary>
		/// Nullable int: a database NULL loads as null, not 0, so check HasValue before doing
		/// arithmetic with leveal, sonnum or soncount.
		/// </summary>
		private System.Nullable<int> _leveal;
		
		private System.Nullable<int> _sonnum;
		
		private System.Nullable<int> _soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;
		
		public PTypeCategory()
		{
		}
		
		/// <summary>
		/// No Name is given, so the column name comes from the property name. Renaming typeid would
		/// point it at a different column, while renaming the field also requires changing Storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				// String != compares content, so assigning an equal string keeps the existing
				// reference and the field unchanged.
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parid", DbType="VarChar(50)")]
		public string parid
		{
			get
			{
				return this._parid;
			}
			set
			{
				if ((this._parid != value))
				{
					this._parid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="Int")]
		public System.Nullable<int> leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				if ((this._leveal != value))
				{
					this._leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int")]
		public System.Nullable<int> sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
				if ((this._sonnum != value))
				{
					this._sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int")]
		public System.Nullable<int> soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
				if ((this._soncount != value))
				{
					this._soncount = value;
				}
			}
		}
		
        /// <summary>
        /// 商品编码
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
			// A null left in UserCode is not caught here; the NOT NULL column rejects it when the
			// row is written.
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
        /// <summary>
        /// 商品名称
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
        /// <summary>
        /// 备注
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
    }
}
