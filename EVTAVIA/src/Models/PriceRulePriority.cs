/*
 * Maps one row of the dbo.PriceRulePriority table for LINQ to SQL, with each public property
 * backed by the private field named in its ColumnAttribute Storage setting. Setters store a value
 * only when it differs from the current one and raise no change events, so a DataContext finds
 * edits by comparing against the values it loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceRulePriority")]
	public class PriceRulePriority
	{
		
		private decimal _ID;
		
		private System.Nullable<decimal> _PriceRuleID;
		
		private string _StypeID;
		
		private System.Nullable<int> _SortID;

		public PriceRulePriority()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps this out of inserts so the identity column assigns it, and
		/// AutoSync.Always reads it back into _ID after each insert or update.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortID", DbType="Int")]
		public System.Nullable<int> SortID
		{
			get
			{
				return this._SortID;
			}
			set
			{
				if ((this._SortID != value))
				{
					this._SortID = value;
				}
			}
		}
	}
}
