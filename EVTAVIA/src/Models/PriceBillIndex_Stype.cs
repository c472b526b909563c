/*
 * Maps dbo.PriceBillIndex_Stype rows for LINQ to SQL, each linking a PriceBillIndexID value to a
 * StypeID string under its own identity ID. No association attribute is declared, so the link is
 * only a stored number that callers must join on themselves.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceBillIndex_Stype")]
	public class PriceBillIndex_Stype
	{
		
		private decimal _ID;
		
		private decimal _PriceBillIndexID;
		
		private string _StypeID;
		
		public PriceBillIndex_Stype()
		{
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
		/// Decimal(18,0) holds whole numbers of up to 18 digits, and it is required because the
		/// column is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceBillIndexID", DbType="Decimal(18,0) NOT NULL")]
		public decimal PriceBillIndexID
		{
			get
			{
				return this._PriceBillIndexID;
			}
			set
			{
				if ((this._PriceBillIndexID != value))
				{
					this._PriceBillIndexID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column is never NULL, but the setter still
		/// accepts null from application code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
