/*
 * Maps dbo.PriceRule_Stype rows for LINQ to SQL, linking a PriceRuleID to an Stypeid string
 * through field-backed properties.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceRule_Stype")]
	public class PriceRule_Stype
	{
		
		private decimal _PriceRuleID;
		
		private string _Stypeid;
		
		public PriceRule_Stype()
		{
		}
		
		/// <summary>
		/// The column is NOT NULL and the field is a plain decimal, so an object whose PriceRuleID
		/// is never set is written with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceRuleID", DbType="Decimal(18,0) NOT NULL")]
		public decimal PriceRuleID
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
	}
}
