/*
 * Maps dbo.customPtypeItems rows to plain objects: a generated long id, two strings of up to 300
 * characters, an unbounded referenceIdList string and an optional int isUse. The setters raise no
 * notification events. Each ignores an equal value and otherwise calls the partial Changing hook,
 * writes the field and calls the Changed hook.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.customPtypeItems")]
	public partial class customPtypeItems
	{
		
		private long _id;
		
		private string _usercode;
		
		private string _fullname;
		
		private string _referenceIdList;
		
		private System.Nullable<int> _isUse;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(long value);
    partial void OnidChanged();
    partial void OnusercodeChanging(string value);
    partial void OnusercodeChanged();
    partial void OnfullnameChanging(string value);
    partial void OnfullnameChanged();
    partial void OnreferenceIdListChanging(string value);
    partial void OnreferenceIdListChanged();
    partial void OnisUseChanging(System.Nullable<int> value);
    partial void OnisUseChanged();
    #endregion

		public customPtypeItems()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Assigned by the database as an IDENTITY. AutoSync.Always makes LINQ to SQL reload it
		/// after every insert and update, so a value set in code is replaced by what the database
		/// holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this._id = value;
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="VarChar(300)")]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				if ((this._usercode != value))
				{
					this.OnusercodeChanging(value);
					this._usercode = value;
					this.OnusercodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fullname", DbType="VarChar(300)")]
		public string fullname
		{
			get
			{
				return this._fullname;
			}
			set
			{
				if ((this._fullname != value))
				{
					this.OnfullnameChanging(value);
					this._fullname = value;
					this.OnfullnameChanged();
				}
			}
		}
		
		/// <summary>
		/// Held as one VarChar(MAX) string, and this class does no splitting or parsing of its
		/// contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_referenceIdList", DbType="VarChar(MAX)")]
		public string referenceIdList
		{
			get
			{
				return this._referenceIdList;
			}
			set
			{
				if ((this._referenceIdList != value))
				{
					this.OnreferenceIdListChanging(value);
					this._referenceIdList = value;
					this.OnreferenceIdListChanged();
				}
			}
		}
		
		/// <summary>
		/// A NULL column reads as null, distinct from 0. The setter treats null to 0 as a change
		/// that runs both hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isUse", DbType="Int")]
		public System.Nullable<int> isUse
		{
			get
			{
				return this._isUse;
			}
			set
			{
				if ((this._isUse != value))
				{
					this.OnisUseChanging(value);
					this._isUse = value;
					this.OnisUseChanged();
				}
			}
		}


	}

}
#pragma warning restore 1591
