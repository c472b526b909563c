/*
 * Maps one row of dbo.PriceRule_Detail_StoresConfig for LINQ to SQL, pairing a PriceRuleID with a
 * StoresID string; each property reads and writes its private field, and setters skip the
 * assignment when the value is unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceRule_Detail_StoresConfig")]
	public class PriceRule_Detail_StoresConfig
	{
		
		private decimal _ID;
		
		private System.Nullable<decimal> _PriceRuleID;
		
		private string _StoresID;
		
		public PriceRule_Detail_StoresConfig()
		{
		}
		
		/// <summary>
		/// The database identity assigns this on insert and AutoSync copies it back, so a new
		/// object reads 0 until it has been submitted.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceRuleID", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> PriceRuleID
		{
			get
			{
				return this._PriceRuleID;
			}
			set
			{
				if ((this._PriceRuleID != value))
				{
					this._PriceRuleID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoresID", DbType="VarChar(50)")]
		public string StoresID
		{
			get
			{
				return this._StoresID;
			}
			set
			{
				if ((this._StoresID != value))
				{
					this._StoresID = value;
				}
			}
		}
	}
}
