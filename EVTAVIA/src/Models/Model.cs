/*
 * Maps six tables of the dbo schema onto plain classes for LINQ to SQL, one class per table and
 * one property per column. A DataContext builds each instance through its empty constructor and
 * fills it by writing straight into the private field named in each column's Storage setting. It
 * reads the same fields back when it sends changes. The classes raise no change events, so a
 * DataContext that tracks them has to compare values against the copy it took when it loaded the
 * row. Four of the tables carry a nullable ZalteLioNumber column: Int on the record tables and
 * Decimal on BaseInfoZalteLioNumber.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Rows of dbo.Base_FixedReasonForChangeDetails. Every column except NID is nullable, so a new
	/// instance holds null for TID, the four type-id strings and ZalteLioNumber until they are set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_FixedReasonForChangeDetails")]
	public class Base_FixedReasonForChangeDetails
	{
		
		/// <summary>
		/// LINQ to SQL writes this field directly on load through the Storage setting, so logic
		/// added to the NID setter would not run when rows are read.
		/// </summary>
		private int _NID;
		
		private System.Nullable<int> _TID;
		
		private string _STypeID;
		
		private string _EnterATypeID;
		
		private string _ForeignATypeID;
		
		private string _RateATypeID;
		
		private System.Nullable<int> _ZalteLioNumber;
		
		public Base_FixedReasonForChangeDetails()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps NID out of the INSERT so SQL Server assigns the identity value.
		/// AutoSync.Always then reads it back into _NID after each insert and update, so any value
		/// set here before inserting is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int NID
		{
			get
			{
				return this._NID;
			}
			set
			{
				// Comparing before assigning has no side effect here, because no change event is
				// raised; it only skips writing an equal value.
				if ((this._NID != value))
				{
					this._NID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TID", DbType="Int")]
		public System.Nullable<int> TID
		{
			get
			{
				return this._TID;
			}
			set
			{
				// This is a Nullable comparison. With _TID null, setting null compares equal and
				// is skipped, while setting 5 compares unequal (null != 5) and stores 5.
				if ((this._TID != value))
				{
					this._TID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) is a non-Unicode column of at most 50 characters. Under default settings SQL
		/// Server raises a truncation error for a longer string on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance is skipped.
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterATypeID", DbType="VarChar(50)")]
		public string EnterATypeID
		{
			get
			{
				return this._EnterATypeID;
			}
			set
			{
				if ((this._EnterATypeID != value))
				{
					this._EnterATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignATypeID", DbType="VarChar(50)")]
		public string ForeignATypeID
		{
			get
			{
				return this._ForeignATypeID;
			}
			set
			{
				if ((this._ForeignATypeID != value))
				{
					this._ForeignATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateATypeID", DbType="VarChar(50)")]
		public string RateATypeID
		{
			get
			{
				return this._RateATypeID;
			}
			set
			{
				if ((this._RateATypeID != value))
				{
					this._RateATypeID = value;
				}
			}
		}
		
		/// <summary>
		/// A row inserted without setting this stores NULL in the Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Int")]
		public System.Nullable<int> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Rows of dbo.Base_InventoryType. Unlike the details tables, UserCode, FullName, Sysrow and
	/// SysRowId are NOT NULL, so every insert must carry values for them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_InventoryType")]
	public class Base_InventoryType
	{
		
		private int _NID;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;
		
		/// <summary>
		/// This defaults to false, so an instance inserted without setting it writes 0 to the Bit
		/// NOT NULL column.
		/// </summary>
		private bool _Sysrow;
		
		private System.Nullable<int> _ZalteLioNumber;
		
		/// <summary>
		/// This is not an identity column, so nothing fills it on insert, and an instance left
		/// unset inserts 0.
		/// </summary>
		private int _SysRowId;
		
		public Base_InventoryType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int NID
		{
			get
			{
				return this._NID;
			}
			set
			{
				if ((this._NID != value))
				{
					this._NID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column holds no nulls, but the setter does not
		/// refuse null. A null left here reaches the database, where the NOT NULL column rejects
		/// the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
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
		/// VarChar(1000) allows free text five times longer than the 200-character code and name
		/// columns, and it may be null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sysrow", DbType="Bit NOT NULL")]
		public bool Sysrow
		{
			get
			{
				return this._Sysrow;
			}
			set
			{
				if ((this._Sysrow != value))
				{
					this._Sysrow = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Int")]
		public System.Nullable<int> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysRowId", DbType="Int NOT NULL")]
		public int SysRowId
		{
			get
			{
				return this._SysRowId;
			}
			set
			{
				if ((this._SysRowId != value))
				{
					this._SysRowId = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Rows of dbo.Base_InventoryTypeDetails, shaped like Base_FixedReasonForChangeDetails but with
	/// StockATypeID, IncomeATypeID and CostATypeID as its three extra type-id strings. TID is a
	/// plain nullable int with no mapped association, so loading a row loads no related rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_InventoryTypeDetails")]
	public class Base_InventoryTypeDetails
	{
		
		private int _NID;
		
		private System.Nullable<int> _TID;
		
		private string _STypeID;
		
		private string _StockATypeID;
		
		private string _IncomeATypeID;
		
		private string _CostATypeID;
		
		private System.Nullable<int> _ZalteLioNumber;
		
		public Base_InventoryTypeDetails()
		{
		}
		
		/// <summary>
		/// Same identity handling as the other NID columns: SQL Server assigns the value, and it is
		/// synced back after insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int NID
		{
			get
			{
				return this._NID;
			}
			set
			{
				if ((this._NID != value))
				{
					this._NID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TID", DbType="Int")]
		public System.Nullable<int> TID
		{
			get
			{
				return this._TID;
			}
			set
			{
				if ((this._TID != value))
				{
					this._TID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockATypeID", DbType="VarChar(50)")]
		public string StockATypeID
		{
			get
			{
				return this._StockATypeID;
			}
			set
			{
				if ((this._StockATypeID != value))
				{
					this._StockATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncomeATypeID", DbType="VarChar(50)")]
		public string IncomeATypeID
		{
			get
			{
				return this._IncomeATypeID;
			}
			set
			{
				if ((this._IncomeATypeID != value))
				{
					this._IncomeATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostATypeID", DbType="VarChar(50)")]
		public string CostATypeID
		{
			get
			{
				return this._CostATypeID;
			}
			set
			{
				if ((this._CostATypeID != value))
				{
					this._CostATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Int")]
		public System.Nullable<int> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Rows of dbo.BaseInfoTreeExpand. Every column is nullable and none is generated by the
	/// database, so all values come from the caller.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaseInfoTreeExpand")]
	public class BaseInfoTreeExpand
	{
		
		private string _BaseInfoName;
		
		/// <summary>
		/// Callers must handle null as well as true and false. A test such as IsExpand == true
		/// treats null the same as false.
		/// </summary>
		private System.Nullable<bool> _IsExpand;
		
		private string _ETypeid;
		
		public BaseInfoTreeExpand()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseInfoName", DbType="VarChar(100)")]
		public string BaseInfoName
		{
			get
			{
				return this._BaseInfoName;
			}
			set
			{
				if ((this._BaseInfoName != value))
				{
					this._BaseInfoName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExpand", DbType="Bit")]
		public System.Nullable<bool> IsExpand
		{
			get
			{
				return this._IsExpand;
			}
			set
			{
				if ((this._IsExpand != value))
				{
					this._IsExpand = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeid", DbType="VarChar(50)")]
		public string ETypeid
		{
			get
			{
				return this._ETypeid;
			}
			set
			{
				if ((this._ETypeid != value))
				{
					this._ETypeid = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.BaseInfoZalteLioNumber, one running number per table name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaseInfoZalteLioNumber")]
	public class BaseInfoZalteLioNumber
	{
		
		/// <summary>
		/// Holds up to 50 characters, and the mapping marks no key column. Any rule that each
		/// TableName appears once rests on the database, so a lookup expecting one row should
		/// choose between Single and FirstOrDefault with that in mind.
		/// </summary>
		private string _TableName;
		
		private System.Nullable<decimal> _ZalteLioNumber;
		
		public BaseInfoZalteLioNumber()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="VarChar(50)")]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				if ((this._TableName != value))
				{
					this._TableName = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits. That is wider than the Int
		/// ZalteLioNumber columns on the record tables, so a value copied into one of them must fit
		/// the int range or the conversion overflows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Rows of dbo.BATypeIdPreset, with an identity Id. Every other column is nullable, including
	/// UserCode and FullName, which are NOT NULL on Base_InventoryType.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BATypeIdPreset")]
	public class BATypeIdPreset
	{
		
		private int _Id;
		
		private string _BTypeName;
		
		private string _UserCode;
		
		private string _FullName;
		
		private System.Nullable<int> _SubId;
		
		public BATypeIdPreset()
		{
		}
		
		/// <summary>
		/// SQL Server assigns Id on insert and AutoSync.Always copies it back, so the 0 on a new
		/// instance is replaced once the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeName", DbType="VarChar(100)")]
		public string BTypeName
		{
			get
			{
				return this._BTypeName;
			}
			set
			{
				if ((this._BTypeName != value))
				{
					this._BTypeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200)")]
		public string UserCode
		{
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
		/// VarChar(200), the same width as FullName on Base_InventoryType, but nullable here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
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
		/// A preset row may carry no SubId. Reading .Value without checking HasValue throws
		/// InvalidOperationException when it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubId", DbType="Int")]
		public System.Nullable<int> SubId
		{
			get
			{
				return this._SubId;
			}
			set
			{
				if ((this._SubId != value))
				{
					this._SubId = value;
				}
			}
		}
	}
}
