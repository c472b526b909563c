/*
 * Maps one row of the dbo.PosAllotApplyBillIndex table for LINQ to SQL as a plain object with no
 * change notification. Each setter stores a value only when it differs from the current one, which
 * has the same effect as a plain assignment. Because the class does not implement
 * INotifyPropertyChanging, a DataContext detects edits by comparing the object with a copy of its
 * original values. No column is marked IsPrimaryKey, so LINQ to SQL can read these rows but
 * rejects inserting, updating or deleting them through the table.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosAllotApplyBillIndex")]
	public class PosAllotApplyBillIndex
	{
		
		private decimal _BillNumberId;
		
		private int _BillType;
		
		private string _BillCode;
		
		private System.DateTime _BillDate;
		
		private string _ApplyEtypeId;
		
		private string _StypeId;
		
		private string _DtypeId;
		
		private string _KtypeId;
		
		private string _InKtypeId;
		
		private System.Nullable<decimal> _Qty;
		
		private string _Comment;
		
		private string _Explain;
		
		private int _BillState;
		
		private string _checkE;
		
		private int _IsAutoGenerate;
		
		private System.Nullable<System.DateTime> _checkTime;

		
		public PosAllotApplyBillIndex()
		{
		}
		
		/// <summary>
		/// The database generates this identity value. IsDbGenerated keeps it out of any INSERT
		/// statement, and AutoSync.Always marks it to be read back from the database after a write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		/// <summary>
		/// BillCode maps to a NOT NULL column, as do ApplyEtypeId, StypeId and DtypeId. A null
		/// string set on any of them cannot be stored in the row.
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
		
		/// <summary>
		/// DateTime is a non-nullable struct, so an unset BillDate holds DateTime.MinValue. That
		/// value is earlier than the earliest value SQL Server's datetime type accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyEtypeId", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string ApplyEtypeId
		{
			get
			{
				return this._ApplyEtypeId;
			}
			set
			{
				if ((this._ApplyEtypeId != value))
				{
					this._ApplyEtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this._StypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DtypeId
		{
			get
			{
				return this._DtypeId;
			}
			set
			{
				if ((this._DtypeId != value))
				{
					this._DtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// KtypeId and InKtypeId have the same nullable VarChar(50) width as the columns of the
		/// same names on PosAllotApplyBill.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InKtypeId", DbType="VarChar(50)")]
		public string InKtypeId
		{
			get
			{
				return this._InKtypeId;
			}
			set
			{
				if ((this._InKtypeId != value))
				{
					this._InKtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike qty on PosAllotApplyBill, this quantity is nullable. It uses the same
		/// Decimal(24,10) precision: 14 integer digits and 10 fractional digits.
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
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(256)")]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this._Explain = value;
				}
			}
		}
		
		/// <summary>
		/// BillState and IsAutoGenerate are NOT NULL ints, so a new object holds 0 for each until
		/// they are set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillState", DbType="Int NOT NULL")]
		public int BillState
		{
			get
			{
				return this._BillState;
			}
			set
			{
				if ((this._BillState != value))
				{
					this._BillState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkE", DbType="VarChar(200)")]
		public string checkE
		{
			get
			{
				return this._checkE;
			}
			set
			{
				if ((this._checkE != value))
				{
					this._checkE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutoGenerate", DbType="Int NOT NULL")]
		public int IsAutoGenerate
		{
			get
			{
				return this._IsAutoGenerate;
			}
			set
			{
				if ((this._IsAutoGenerate != value))
				{
					this._IsAutoGenerate = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike BillDate, checkTime is nullable, so null means no stored time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkTime
		{
			get
			{
				return this._checkTime;
			}
			set
			{
				if ((this._checkTime != value))
				{
					this._checkTime = value;
				}
			}
		}
	}
}
