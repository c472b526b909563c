/*
 * Maps dbo.PosVipMoneyList rows for LINQ to SQL: an identity BillnumberID, two required int
 * columns and a required amount. All four properties are non-nullable, so a freshly constructed
 * object holds zeros rather than nulls.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosVipMoneyList")]
	public class PosVipMoneyList
	{
		
		private decimal _BillnumberID;
		
		private int _PosVchcode;
		
		private int _VipID;
		
		private decimal _SaveAccountSum;
		
		public PosVipMoneyList()
		{
		}
		
		/// <summary>
		/// Decimal(9,0) holds whole numbers of at most nine digits, so values run up to
		/// 999,999,999. The property is decimal rather than int because of the column type, and the
		/// database assigns its value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillnumberID", AutoSync=AutoSync.Always, DbType="Decimal(9,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal BillnumberID
		{
			get
			{
				return this._BillnumberID;
			}
			set
			{
				if ((this._BillnumberID != value))
				{
					this._BillnumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosVchcode", DbType="Int NOT NULL")]
		public int PosVchcode
		{
			get
			{
				return this._PosVchcode;
			}
			set
			{
				if ((this._PosVchcode != value))
				{
					this._PosVchcode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipID", DbType="Int NOT NULL")]
		public int VipID
		{
			get
			{
				return this._VipID;
			}
			set
			{
				if ((this._VipID != value))
				{
					this._VipID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten fractional digits, so an amount of 100.25 is stored as
		/// 100.2500000000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveAccountSum", DbType="Decimal(24,10) NOT NULL")]
		public decimal SaveAccountSum
		{
			get
			{
				return this._SaveAccountSum;
			}
			set
			{
				if ((this._SaveAccountSum != value))
				{
					this._SaveAccountSum = value;
				}
			}
		}
	}
}
