/*
 * Maps dbo.Transportcontrastbill rows for LINQ to SQL, pairing a bill number with an optional sale
 * bill number and type. Properties wrap their Storage fields and store only changed values. With
 * no IsPrimaryKey, the type is read-only to SubmitChanges.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Transportcontrastbill")]
	public class Transportcontrastbill
	{
		
		private decimal _billNumberID;
		
		private int _ID;
		
		/// <summary>
		/// saleBillNumberID is Decimal(10,0), narrower than the Decimal(18,0) of billNumberID. It
		/// is also nullable, so a row may have no sale bill at all.
		/// </summary>
		private System.Nullable<decimal> _saleBillNumberID;
		
		private System.Nullable<int> _saleBillType;
		
		private System.Nullable<int> _ShowOrder;
		
		public Transportcontrastbill()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNumberID", DbType="Decimal(18,0) NOT NULL")]
		public decimal billNumberID
		{
			get
			{
				return this._billNumberID;
			}
			set
			{
				if ((this._billNumberID != value))
				{
					this._billNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// The database identity fills ID, and AutoSync.Always copies the generated value back
		/// after insert and update.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_saleBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> saleBillNumberID
		{
			get
			{
				return this._saleBillNumberID;
			}
			set
			{
				if ((this._saleBillNumberID != value))
				{
					this._saleBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_saleBillType", DbType="Int")]
		public System.Nullable<int> saleBillType
		{
			get
			{
				return this._saleBillType;
			}
			set
			{
				if ((this._saleBillType != value))
				{
					this._saleBillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public System.Nullable<int> ShowOrder
		{
			get
			{
				return this._ShowOrder;
			}
			set
			{
				if ((this._ShowOrder != value))
				{
					this._ShowOrder = value;
				}
			}
		}
	}
}
