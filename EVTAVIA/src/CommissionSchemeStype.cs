/*
 * Maps each row of dbo.CommissionSchemeStype for LINQ to SQL, linking a BillNumberId to one
 * optional StypeID under a database-assigned ID. No member is marked IsPrimaryKey, so a
 * DataContext reads these rows but does not write them back through change tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CommissionSchemeStype")]
	public class CommissionSchemeStype
	{
		
		private decimal _BillNumberId;
		
		private decimal _ID;
		
		private string _StypeID;

		public CommissionSchemeStype()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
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
		
		/// <summary>
		/// Unlike the other two columns, StypeID may be NULL, and the setter stores null as readily
		/// as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeID", DbType="VarChar(50)")]
		public string StypeID
		{
			get
			{
				return this._StypeID;
			}
			set
			{
				if ((this._StypeID != value))
				{
					this._StypeID = value;
				}
			}
		}
	}
}
