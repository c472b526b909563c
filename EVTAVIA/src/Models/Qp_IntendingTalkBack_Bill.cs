/*
 * Maps one row of dbo.Qp_IntendingTalkBack_Bill to an object that LINQ to SQL fills through the
 * private fields named in Storage. Apart from the bill number, every column is a nullable varchar,
 * so a row read back may hold null in any of the text properties. No column is marked as generated
 * by the database, so each value comes from the caller.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Qp_IntendingTalkBack_Bill")]
	public class Qp_IntendingTalkBack_Bill
	{
		
		private decimal _BillNumberId;
		
		private string _ETypeID;
		
		private string _RepairContentmentDegree;
		
		private string _CompContentmentDegree;
		
		private string _CustomerQuestion;
		
		private string _DealResult;
		
		private string _Comment;
		
		public Qp_IntendingTalkBack_Bill()
		{
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to eighteen digits, such as 123456, and has no
		/// room for a fractional part because the scale is zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				// String != compares by value, so assigning equal text leaves the field untouched,
				// and null compares unequal to any non-null string.
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepairContentmentDegree", DbType="VarChar(200)")]
		public string RepairContentmentDegree
		{
			get
			{
				return this._RepairContentmentDegree;
			}
			set
			{
				if ((this._RepairContentmentDegree != value))
				{
					this._RepairContentmentDegree = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompContentmentDegree", DbType="VarChar(200)")]
		public string CompContentmentDegree
		{
			get
			{
				return this._CompContentmentDegree;
			}
			set
			{
				if ((this._CompContentmentDegree != value))
				{
					this._CompContentmentDegree = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerQuestion", DbType="VarChar(2000)")]
		public string CustomerQuestion
		{
			get
			{
				return this._CustomerQuestion;
			}
			set
			{
				if ((this._CustomerQuestion != value))
				{
					this._CustomerQuestion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealResult", DbType="VarChar(2000)")]
		public string DealResult
		{
			get
			{
				return this._DealResult;
			}
			set
			{
				if ((this._DealResult != value))
				{
					this._DealResult = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(2000)")]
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
