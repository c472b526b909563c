/*
 * Maps rows of dbo.PType_InventoryType for LINQ to SQL. Each row pairs a product id and an Stypeid
 * with an optional InventoryTypeid, under a numeric ID that the database generates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[Table(Name="dbo.PType_InventoryType")]
	public class PType_InventoryType
	{
		private decimal _ID;
		
		private string _Ptypeid;
		
		private string _Stypeid;
		
		private string _InventoryTypeid;
		
		public PType_InventoryType()
		{
		}

		/// <summary>
		/// The database assigns ID as an IDENTITY value, and AutoSync.Always makes LINQ to SQL read
		/// it back after each submit. A new instance holds 0 until then. Decimal(18,0) means whole
		/// numbers of up to 18 digits.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[Column(Storage="_Ptypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		[Column(Storage="_Stypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// This is the only column here without NOT NULL, so a row may leave its inventory type
		/// unset.
		/// </summary>
		[Column(Storage="_InventoryTypeid", DbType="VarChar(50)")]
		public string InventoryTypeid
		{
			get
			{
				return this._InventoryTypeid;
			}
			set
			{
				if ((this._InventoryTypeid != value))
				{
					this._InventoryTypeid = value;
				}
			}
		}
	}
}
