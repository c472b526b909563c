/*
 * Maps each row of the dbo.FZ_InOutColorSize table onto one object through LINQ to SQL attributes,
 * so a DataContext can build these objects from query results. Each property is backed by a
 * private field named in its ColumnAttribute's Storage, and the mapper fills those fields
 * directly, so setters run only when other code assigns. No column is marked IsPrimaryKey and the
 * class raises no change events, so LINQ to SQL can query these rows but cannot insert, update or
 * delete them through SubmitChanges. ColorID and SizeID are plain integers with no association
 * attribute, so queries must join on them explicitly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_InOutColorSize")]
	public class FZ_InOutColorSize
	{
		
		/// <summary>
		/// Until it is set, this holds DateTime.MinValue, which is earlier than the earliest value
		/// a SQL Server datetime column accepts.
		/// </summary>
		private System.DateTime _BillDate;
		
		private string _BillNumberID;
		
		private decimal _BillType;
		
		private string _PtypeID;
		
		private string _KtypeID;
		
		private int _ColorID;
		
		private int _SizeID;
		
		private System.Nullable<decimal> _Qty;
		
		private int _IfCheck;
		
		public FZ_InOutColorSize()
		{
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
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) has scale 0, so the column keeps only whole numbers of up to 18 digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(18,0) NOT NULL")]
		public decimal BillType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeID", DbType="VarChar(50)")]
		public string KtypeID
		{
			get
			{
				return this._KtypeID;
			}
			set
			{
				if ((this._KtypeID != value))
				{
					this._KtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL")]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int NOT NULL")]
		public int SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) leaves 24 - 10 = 14 digits before the point and 10 after it. The nullable
		/// type lets a NULL Qty come back as null rather than 0.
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
				// The lifted != treats two nulls as equal, so assigning null over null leaves the
				// field untouched, while null against 0 counts as a change.
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfCheck", DbType="Int NOT NULL")]
		public int IfCheck
		{
			get
			{
				return this._IfCheck;
			}
			set
			{
				if ((this._IfCheck != value))
				{
					this._IfCheck = value;
				}
			}
		}
	}
}
