/*
 * Maps the dbo.OM_Carts table: each row links a login user and a PtypeID to an integer quantity, a
 * type and a timestamp. Setters only compare and assign, with no change events, and every column
 * is NOT NULL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OM_Carts")]
	public class OM_Carts
	{
		
		private int _TypeID;
		
		private string _PtypeID;
		
		private int _LoginUser_ID;
		
		private int _Qty;
		
		private System.DateTime _Date;

		public OM_Carts()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this._TypeID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null PtypeID is not accepted for this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginUser_ID", DbType="Int NOT NULL")]
		public int LoginUser_ID
		{
			get
			{
				return this._LoginUser_ID;
			}
			set
			{
				if ((this._LoginUser_ID != value))
				{
					this._LoginUser_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Int column, so quantities here are whole numbers, unlike the decimal quantities of the
		/// back-order detail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int NOT NULL")]
		public int Qty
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
		
		/// <summary>
		/// An unset Date keeps DateTime.MinValue, which lies below the earliest value the SQL
		/// DateTime type accepts, so the row cannot be inserted until Date is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this._Date = value;
				}
			}
		}
	}
}
