namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Maps the class to the dbo.AssetIncChangeBill table through LINQ to SQL attribute mapping.
	/// Each property with a ColumnAttribute becomes one column, and Storage names the private field
	/// that the DataContext reads and writes directly when loading or saving, bypassing the
	/// setters. The class raises no change events, so a DataContext that tracks it keeps a copy of
	/// each loaded row and finds updates by comparing values at SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AssetIncChangeBill")]
	public class AssetIncChangeBill
	{
		
		/// <summary>
		/// Because Id is the primary key, LINQ to SQL uses it to find the row in UPDATE and DELETE
		/// statements. It also uses Id to keep one tracked object per key within a DataContext.
		/// </summary>
		private int _Id;
		
		private string _TypeId;
		
		private string _Parid;
		
		private string _AcAsTypeid;
		
		private string _AcAsUserCode;
		
		private string _AcAsFullName;
		
		/// <summary>
		/// This field is not nullable, so an unset bill date holds DateTime.MinValue. That value
		/// lies below the lower bound of the SQL DateTime type, so it cannot be written to this NOT
		/// NULL column.
		/// </summary>
		private System.DateTime _BillDate;
		
		private string _BillCode;
		
		private string _Stypeid;
		
		private string _ChangeReasonID;
		
		private string _ETypeId;
		
		private string _DTypeId;
		
		/// <summary>
		/// CID, BusinessTypeId, Draft, DELETE and AssetsState are nullable ints, so a database NULL
		/// loads as null rather than 0.
		/// </summary>
		private System.Nullable<int> _CID;
		
		/// <summary>
		/// Rate and every Old, current and Dif amount map to Decimal(24,10), which allows at most
		/// 14 digits before the point and 10 after. For example, 12345678901234.0123456789 fits,
		/// but 123456789012345 does not.
		/// </summary>
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<int> _BusinessTypeId;
		
		private string _BtypeId;
		
		private System.Nullable<decimal> _OldF_Total;
		
		private System.Nullable<decimal> _OldTotal;
		
		private System.Nullable<decimal> _OldNetValue;
		
		private System.Nullable<decimal> _OldRate;
		
		private System.Nullable<decimal> _OldDepTotal;
		
		private System.Nullable<decimal> _OldDevalueReady;
		
		private System.Nullable<decimal> _OldNetSalvage;
		
		private System.Nullable<decimal> _F_Total;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<decimal> _DepTotal;
		
		private System.Nullable<decimal> _NetValue;
		
		private System.Nullable<decimal> _F_TotalDif;
		
		private System.Nullable<decimal> _TotalDif;
		
		private System.Nullable<decimal> _DepTotalDif;
		
		private System.Nullable<decimal> _NetValueDif;
		
		/// <summary>
		/// Decimal(18,0) has no fractional digits, so this column keeps only whole numbers of up to
		/// 18 digits even though the field is a decimal.
		/// </summary>
		private System.Nullable<decimal> _ZalteLioNumber;
		
		private System.Nullable<int> _Draft;
		
		private System.Nullable<int> _DELETE;
		
		private System.Nullable<int> _AssetsState;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create one instance per row it
		/// reads. Every field starts at its default value until it is assigned or loaded.
		/// </summary>
		public AssetIncChangeBill()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value, so a value set in code is not sent on insert.
		/// AutoSync.OnInsert reads the value back after each submitted insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				// After a load, this returns the value that the DataContext placed in the field
				// through Storage; no setter ran to put it there.
				return this._Id;
			}
			set
			{
				// The guard skips the write when the value is unchanged. With no change events,
				// skipping the write has no other effect.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) stores non-Unicode text in the database code page, so characters outside
		/// that code page are not kept when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				// For strings, != compares contents ordinally. Assigning an equal string from
				// another source therefore keeps the existing reference.
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parid", DbType="VarChar(50)")]
		public string Parid
		{
			get
			{
				return this._Parid;
			}
			set
			{
				if ((this._Parid != value))
				{
					this._Parid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsTypeid", DbType="VarChar(50)")]
		public string AcAsTypeid
		{
			get
			{
				return this._AcAsTypeid;
			}
			set
			{
				if ((this._AcAsTypeid != value))
				{
					this._AcAsTypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsUserCode", DbType="VarChar(200)")]
		public string AcAsUserCode
		{
			get
			{
				return this._AcAsUserCode;
			}
			set
			{
				if ((this._AcAsUserCode != value))
				{
					this._AcAsUserCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsFullName", DbType="VarChar(200)")]
		public string AcAsFullName
		{
			get
			{
				return this._AcAsFullName;
			}
			set
			{
				if ((this._AcAsFullName != value))
				{
					this._AcAsFullName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// DateTime != compares only Ticks, so two values that differ only in Kind count as
				// equal, and the stored Kind is kept.
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a bill must have a BillCode assigned
		/// before its row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeReasonID", DbType="VarChar(50)")]
		public string ChangeReasonID
		{
			get
			{
				return this._ChangeReasonID;
			}
			set
			{
				if ((this._ChangeReasonID != value))
				{
					this._ChangeReasonID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeId", DbType="VarChar(50)")]
		public string ETypeId
		{
			get
			{
				return this._ETypeId;
			}
			set
			{
				if ((this._ETypeId != value))
				{
					this._ETypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeId", DbType="VarChar(50)")]
		public string DTypeId
		{
			get
			{
				return this._DTypeId;
			}
			set
			{
				if ((this._DTypeId != value))
				{
					this._DTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int")]
		public System.Nullable<int> CID
		{
			get
			{
				return this._CID;
			}
			set
			{
				// For Nullable<int>, the lifted != treats two nulls as equal but null and 0 as
				// different. Changing CID from null to 0 therefore counts as a new value.
				if ((this._CID != value))
				{
					this._CID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Setting Rate from 1.5 to 1.50 is seen
				// as no change, and the stored scale stays as it was.
				if ((this._Rate != value))
				{
					this._Rate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessTypeId", DbType="Int")]
		public System.Nullable<int> BusinessTypeId
		{
			get
			{
				return this._BusinessTypeId;
			}
			set
			{
				if ((this._BusinessTypeId != value))
				{
					this._BusinessTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// The Old, current and Dif amounts are separate columns. Assigning one never updates
		/// another, so each amount that should change must be set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldF_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldF_Total
		{
			get
			{
				return this._OldF_Total;
			}
			set
			{
				if ((this._OldF_Total != value))
				{
					this._OldF_Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldTotal
		{
			get
			{
				return this._OldTotal;
			}
			set
			{
				if ((this._OldTotal != value))
				{
					this._OldTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNetValue", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldNetValue
		{
			get
			{
				return this._OldNetValue;
			}
			set
			{
				if ((this._OldNetValue != value))
				{
					this._OldNetValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldRate
		{
			get
			{
				return this._OldRate;
			}
			set
			{
				if ((this._OldRate != value))
				{
					this._OldRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDepTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldDepTotal
		{
			get
			{
				return this._OldDepTotal;
			}
			set
			{
				if ((this._OldDepTotal != value))
				{
					this._OldDepTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDevalueReady", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldDevalueReady
		{
			get
			{
				return this._OldDevalueReady;
			}
			set
			{
				if ((this._OldDevalueReady != value))
				{
					this._OldDevalueReady = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNetSalvage", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldNetSalvage
		{
			get
			{
				return this._OldNetSalvage;
			}
			set
			{
				if ((this._OldNetSalvage != value))
				{
					this._OldNetSalvage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> F_Total
		{
			get
			{
				return this._F_Total;
			}
			set
			{
				if ((this._F_Total != value))
				{
					this._F_Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DepTotal
		{
			get
			{
				return this._DepTotal;
			}
			set
			{
				if ((this._DepTotal != value))
				{
					this._DepTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValue", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NetValue
		{
			get
			{
				return this._NetValue;
			}
			set
			{
				if ((this._NetValue != value))
				{
					this._NetValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_TotalDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> F_TotalDif
		{
			get
			{
				return this._F_TotalDif;
			}
			set
			{
				if ((this._F_TotalDif != value))
				{
					this._F_TotalDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalDif
		{
			get
			{
				return this._TotalDif;
			}
			set
			{
				if ((this._TotalDif != value))
				{
					this._TotalDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepTotalDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> DepTotalDif
		{
			get
			{
				return this._DepTotalDif;
			}
			set
			{
				if ((this._DepTotalDif != value))
				{
					this._DepTotalDif = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValueDif", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NetValueDif
		{
			get
			{
				return this._NetValueDif;
			}
			set
			{
				if ((this._NetValueDif != value))
				{
					this._NetValueDif = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// When Draft is NULL in the database it loads as null, and an in-memory test such as Draft
		/// == 1 then evaluates to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Int")]
		public System.Nullable<int> Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		/// <summary>
		/// DELETE is a reserved word in T-SQL, so the mapped name carries square brackets to quote
		/// it in every generated statement. The property name itself is used without quoting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[DELETE]", Storage="_DELETE", DbType="Int")]
		public System.Nullable<int> DELETE
		{
			get
			{
				return this._DELETE;
			}
			set
			{
				if ((this._DELETE != value))
				{
					this._DELETE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetsState", DbType="Int")]
		public System.Nullable<int> AssetsState
		{
			get
			{
				return this._AssetsState;
			}
			set
			{
				// Assigning null over a loaded value differs from the original copy, so the next
				// SubmitChanges writes NULL to this column.
				if ((this._AssetsState != value))
				{
					this._AssetsState = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
