/*
 * Maps dbo.CustomReference rows to plain objects: a generated long id, a required long itemsId, an
 * optional long selfDataId and an int childCount. The setters raise no change events. They only
 * skip equal values and wrap the field write in the partial Changing and Changed hooks.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomReference")]
	public partial class CustomReference
	{
		
		private long _id;
		
		private long _itemsId;
		
		private System.Nullable<long> _selfDataId;
		
		private int _childCount;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(long value);
    partial void OnidChanged();
    partial void OnitemsIdChanging(long value);
    partial void OnitemsIdChanged();
    partial void OnselfDataIdChanging(System.Nullable<long> value);
    partial void OnselfDataIdChanged();
    partial void OnchildCountChanging(int value);
    partial void OnchildCountChanged();
    #endregion

		public CustomReference()
		{
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.Always has LINQ to SQL refresh this database-generated value after both inserts
		/// and updates, so a value assigned in code is replaced by the database's.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_itemsId", DbType="BigInt NOT NULL")]
		public long itemsId
		{
			get
			{
				return this._itemsId;
			}
			set
			{
				if ((this._itemsId != value))
				{
					this.OnitemsIdChanging(value);
					this._itemsId = value;
					this.OnitemsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a NULL column maps to null. The setter counts null to 0 as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_selfDataId", DbType="BigInt")]
		public System.Nullable<long> selfDataId
		{
			get
			{
				return this._selfDataId;
			}
			set
			{
				if ((this._selfDataId != value))
				{
					this.OnselfDataIdChanging(value);
					this._selfDataId = value;
					this.OnselfDataIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int, so a new object carries 0 until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_childCount", DbType="Int NOT NULL")]
		public int childCount
		{
			get
			{
				return this._childCount;
			}
			set
			{
				if ((this._childCount != value))
				{
					this.OnchildCountChanging(value);
					this._childCount = value;
					this.OnchildCountChanged();
				}
			}
		}


	}

}
#pragma warning restore 1591
