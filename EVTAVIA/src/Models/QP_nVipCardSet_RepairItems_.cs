/*
 * Maps one row of the database table named in the Table attribute to a plain object that LINQ to
 * SQL fills and saves through its private fields. Each column attribute names its backing field in
 * Storage, so the data context reads and writes those fields directly while application code goes
 * through the properties. The setters assign only when the new value differs and raise no change
 * notifications, so nothing outside the object hears about edits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA.Models
{
	/// <summary>
	/// The mapped name keeps a space before the closing bracket, and generated queries use it
	/// exactly as written, so the database table name has to match including that space.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[QP_nVipCardSet_RepairItems ]")]
	public class QP_nVipCardSet_RepairItems_
	{
		
		private int _VipCardTypeID;
		
		private int _ID;
		
		private string _RepairItemsTypeID;
		
		private int _RepairItemsType;
		
		private System.Nullable<decimal> _ManHour;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _VIPPrice;
		
		private int _AllowUsedTimes;
		
		private string _Comment;
		
		public QP_nVipCardSet_RepairItems_()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardTypeID", DbType="Int NOT NULL")]
		public int VipCardTypeID
		{
			get
			{
				return this._VipCardTypeID;
			}
			set
			{
				if ((this._VipCardTypeID != value))
				{
					this._VipCardTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// The database fills this identity column on insert. AutoSync.Always makes LINQ to SQL
		/// read the generated value back into _ID after each insert or update, so a number set here
		/// before inserting is not what ends up stored.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepairItemsTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RepairItemsTypeID
		{
			get
			{
				return this._RepairItemsTypeID;
			}
			set
			{
				if ((this._RepairItemsTypeID != value))
				{
					this._RepairItemsTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepairItemsType", DbType="Int NOT NULL")]
		public int RepairItemsType
		{
			get
			{
				return this._RepairItemsType;
			}
			set
			{
				if ((this._RepairItemsType != value))
				{
					this._RepairItemsType = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and up to fourteen before it, so 2.5 is
		/// stored as 2.5000000000. Null means the row has no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManHour", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ManHour
		{
			get
			{
				return this._ManHour;
			}
			set
			{
				if ((this._ManHour != value))
				{
					this._ManHour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this._Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VIPPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> VIPPrice
		{
			get
			{
				return this._VIPPrice;
			}
			set
			{
				if ((this._VIPPrice != value))
				{
					this._VIPPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUsedTimes", DbType="Int NOT NULL")]
		public int AllowUsedTimes
		{
			get
			{
				return this._AllowUsedTimes;
			}
			set
			{
				if ((this._AllowUsedTimes != value))
				{
					this._AllowUsedTimes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(1000)")]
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
