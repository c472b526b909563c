#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Declares no primary key member, so LINQ to SQL can query this table through it but rejects
	/// inserts, updates and deletes submitted for it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomColumnConfig")]
	public class CustomColumnConfig
	{
		private string _CustomName;
		
		private string _CustomNewName;
		
		public CustomColumnConfig()
		{
		}
		
		/// <summary>
		/// Because Storage names the field, LINQ to SQL writes _CustomName directly when it loads a
		/// row and does not run this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomName", DbType="VarChar(100)")]
		public string CustomName
		{
			get
			{
				return this._CustomName;
			}
			set
			{
				if ((this._CustomName != value))
				{
					this._CustomName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNewName", DbType="VarChar(100)")]
		public string CustomNewName
		{
			get
			{
				return this._CustomNewName;
			}
			set
			{
				if ((this._CustomNewName != value))
				{
					this._CustomNewName = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomFieldData")]
	public partial class CustomFieldData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a listener learns only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ID;
		
		private string _configKind;
		
		private string _profile;
		
		private string _userId;
		
		private string _elementId;
		
		private string _content;
		
		#region 可扩展性方法定义
    /// <summary>
    /// These partial methods have no body here; if no other part of the class implements them, the
    /// call to them in the constructor is removed at compile time.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public CustomFieldData()
		{
			OnCreated();
		}
		
		/// <summary>
		/// SQL Server assigns this identity value on insert, and AutoSync.OnInsert makes LINQ to
		/// SQL read it back into _ID afterwards, so a new object holds 0 until it has been
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// PropertyChanging has to fire while the old value is still in place, because
					// a listening change tracker takes its snapshot of the original values at this
					// moment.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_configKind", DbType="VarChar(50)")]
		public string configKind
		{
			get
			{
				return this._configKind;
			}
			set
			{
				if ((this._configKind != value))
				{
					this.SendPropertyChanging();
					this._configKind = value;
					this.SendPropertyChanged("configKind");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_profile", DbType="VarChar(MAX)")]
		public string profile
		{
			get
			{
				return this._profile;
			}
			set
			{
				if ((this._profile != value))
				{
					this.SendPropertyChanging();
					this._profile = value;
					this.SendPropertyChanged("profile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", DbType="VarChar(50)")]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and the NOT NULL column mean elementId must be set before an insert is
		/// submitted, or the database rejects the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elementId", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string elementId
		{
			get
			{
				return this._elementId;
			}
			set
			{
				if ((this._elementId != value))
				{
					this.SendPropertyChanging();
					this._elementId = value;
					this.SendPropertyChanged("elementId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_content", DbType="VarChar(MAX)")]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				if ((this._content != value))
				{
					this.SendPropertyChanging();
					this._content = value;
					this.SendPropertyChanged("content");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing when there are no subscribers, and it passes the shared empty-name args
		/// rather than allocating new ones.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args on each call so the listener receives the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Has no primary key and no change notifications, so it is used only to read rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.customPtypeItems")]
	public class customPtypeItems
	{
		private long _id;
		
		private string _usercode;
		
		private string _fullname;
		
		private string _referenceIdList;
		
		private System.Nullable<int> _isUse;
		
		public customPtypeItems()
		{
		}
		
		/// <summary>
		/// AutoSync.Always re-reads the database-generated id after both inserts and updates.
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
					this._id = value;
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
					this._usercode = value;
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
					this._fullname = value;
				}
			}
		}
		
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
					this._referenceIdList = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isUse", DbType="Int")]
		public System.Nullable<int> isUse
		{
			get
			{
				return this._isUse;
			}
			set
			{
				// The lifted != treats null and 0 as different, so moving from null to 0 still
				// assigns the new value.
				if ((this._isUse != value))
				{
					this._isUse = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Declares no primary key and raises no change events, like customPtypeItems.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomReference")]
	public class CustomReference
	{
		private long _id;
		
		private long _itemsId;
		
		/// <summary>
		/// Nullable, so a row without a value reads back as null rather than 0.
		/// </summary>
		private System.Nullable<long> _selfDataId;
		
		private int _childCount;
		
		public CustomReference()
		{
		}
		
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
					this._id = value;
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
					this._itemsId = value;
				}
			}
		}
		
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
					this._selfDataId = value;
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int, so a new object sends 0 unless a value is set.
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
					this._childCount = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CX_CombinationDetailBill")]
	public partial class CX_CombinationDetailBill : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The change events of this class share this empty-name instance; identity comes from the
		/// three key columns below rather than from a single id.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _BillNumberId;
		
		private int _Row;
		
		private int _DetailRow;
		
		private string _PtypeId;
		
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _Discount;
		
		private System.Nullable<decimal> _DiscountPrice;
		
		private System.Nullable<decimal> _MemberPrice;
		
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public CX_CombinationDetailBill()
		{
			OnCreated();
		}
		
		/// <summary>
		/// BillNumberId, Row and DetailRow together form the key, so (1001, 1, 2) and (1001, 1, 3)
		/// are separate rows and each triple must be unique.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this.SendPropertyChanging();
					this._BillNumberId = value;
					this.SendPropertyChanged("BillNumberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Row", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Row
		{
			get
			{
				return this._Row;
			}
			set
			{
				if ((this._Row != value))
				{
					this.SendPropertyChanging();
					this._Row = value;
					this.SendPropertyChanged("Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailRow", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DetailRow
		{
			get
			{
				return this._DetailRow;
			}
			set
			{
				if ((this._DetailRow != value))
				{
					this.SendPropertyChanging();
					this._DetailRow = value;
					this.SendPropertyChanged("DetailRow");
				}
			}
		}
		
		/// <summary>
		/// A required column; a null PtypeId is rejected by the database when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this.SendPropertyChanging();
					this._PtypeId = value;
					this.SendPropertyChanged("PtypeId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 14 integer and 10 fractional digits, so SQL Server stores
		/// 1.23456789012 as 1.2345678901.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				// Decimal equality ignores scale, so setting 1.00m over 1.0m counts as no change
				// and raises no events, while null to 0 does raise them.
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this.SendPropertyChanging();
					this._SalePrice = value;
					this.SendPropertyChanged("SalePrice");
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
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this.SendPropertyChanging();
					this._DiscountPrice = value;
					this.SendPropertyChanged("DiscountPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberPrice", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MemberPrice
		{
			get
			{
				return this._MemberPrice;
			}
			set
			{
				if ((this._MemberPrice != value))
				{
					this.SendPropertyChanging();
					this._MemberPrice = value;
					this.SendPropertyChanged("MemberPrice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Matches the method in CustomFieldData: it runs before each field assignment and passes
		/// the shared args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Runs after the field is assigned, passing the property name given by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
