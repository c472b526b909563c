/*
 * Maps each row of the dbo.PType_Price table to an object that LINQ to SQL fills through the
 * Storage fields named in the column attributes. A row holds a PTypeID text, a UnitID and many
 * price figures. Most prices are nullable decimals, so a NULL column reads as null rather than
 * zero. Every column carries UpdateCheck.Never and PosDataVersion is marked IsVersion, so any
 * concurrency check rests on that rowversion alone. Setters store only a changed value and raise
 * no events. No column is marked IsPrimaryKey, so LINQ to SQL allows queries but rejects inserts,
 * updates and deletes through a Table of this type.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_Price")]
	public class PType_Price
	{
		
		private string _PTypeID;
		
		/// <summary>
		/// There are five purchase price slots here and ten sale price slots from _PreSalePrice1
		/// on, each nullable and matching one numbered property below.
		/// </summary>
		private System.Nullable<decimal> _PreBuyPrice1;
		
		private System.Nullable<decimal> _PreBuyPrice2;
		
		private System.Nullable<decimal> _PreBuyPrice3;
		
		private System.Nullable<decimal> _PreBuyPrice4;
		
		private System.Nullable<decimal> _PreBuyPrice5;
		
		private System.Nullable<decimal> _PreSalePrice1;
		
		private System.Nullable<decimal> _PreSalePrice2;
		
		private System.Nullable<decimal> _PreSalePrice3;
		
		private System.Nullable<decimal> _PreSalePrice4;
		
		private System.Nullable<decimal> _PreSalePrice5;
		
		private System.Nullable<decimal> _PreSalePrice6;
		
		private System.Nullable<decimal> _PreSalePrice7;
		
		private System.Nullable<decimal> _PreSalePrice8;
		
		private System.Nullable<decimal> _PreSalePrice9;
		
		private System.Nullable<decimal> _PreSalePrice10;
		
		private System.Nullable<decimal> _RetailPrice;
		
		private System.Nullable<decimal> _TopSalePrice;
		
		private System.Nullable<decimal> _LowSalePrice;
		
		/// <summary>
		/// UnitID and IsDefaultUnit are plain ints because their columns are NOT NULL; a new
		/// instance holds 0 in both until they are set.
		/// </summary>
		private int _UnitID;
		
		private int _IsDefaultUnit;
		
		/// <summary>
		/// Holds the SQL Server rowversion bytes for the row, which the server changes on every
		/// write to it.
		/// </summary>
		private System.Data.Linq.Binary _PosDataVersion;
		
		/// <summary>
		/// A nullable whole number; see the Decimal(18,0) mapping on its property.
		/// </summary>
		private System.Nullable<decimal> _ZalteLioNumber;
		
		private System.Nullable<decimal> _RecAmgSTypeBuyPrice;
		
		private System.Nullable<decimal> _RecAmgSTypeSalePrice;
		
		private System.Nullable<decimal> _TopBuyPrice;
		
		private System.Nullable<decimal> _ReferPrice;
		
		/// <summary>
		/// LINQ to SQL calls this parameterless constructor while reading query results; every
		/// nullable price starts as null and both ints start as 0.
		/// </summary>
		public PType_Price()
		{
		}
		
		/// <summary>
		/// VarChar(50) NOT NULL with CanBeNull=false means this must hold non-null text of at most
		/// 50 characters for the row to be valid. The != test uses string value equality, so
		/// assigning equal text is a no-op.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PTypeID
		{
			get
			{
				return this._PTypeID;
			}
			set
			{
				if ((this._PTypeID != value))
				{
					this._PTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and at most fourteen before it. For
		/// example, 12.5 is stored as 12.5000000000, and values of 10^14 or more do not fit. Null
		/// writes NULL. Every later price column except ZalteLioNumber uses this same mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice1", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice1
		{
			get
			{
				return this._PreBuyPrice1;
			}
			// != between two Nullable<decimal> values is true when exactly one side is null or
			// both hold different numbers. So null to null, or 3.0 to 3.00, leaves the field
			// untouched, because decimal equality ignores trailing zeros.
			set
			{
				if ((this._PreBuyPrice1 != value))
				{
					this._PreBuyPrice1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice2", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice2
		{
			get
			{
				return this._PreBuyPrice2;
			}
			set
			{
				if ((this._PreBuyPrice2 != value))
				{
					this._PreBuyPrice2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice3", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice3
		{
			get
			{
				return this._PreBuyPrice3;
			}
			set
			{
				if ((this._PreBuyPrice3 != value))
				{
					this._PreBuyPrice3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice4", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice4
		{
			get
			{
				return this._PreBuyPrice4;
			}
			set
			{
				if ((this._PreBuyPrice4 != value))
				{
					this._PreBuyPrice4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice5", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice5
		{
			get
			{
				return this._PreBuyPrice5;
			}
			set
			{
				if ((this._PreBuyPrice5 != value))
				{
					this._PreBuyPrice5 = value;
				}
			}
		}
		
		/// <summary>
		/// PreSalePrice1 through PreSalePrice10 repeat the nullable Decimal(24,10) mapping of the
		/// purchase slots. The numbering exists only in the names; nothing in this class orders,
		/// fills or compares the slots.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice1", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice1
		{
			get
			{
				return this._PreSalePrice1;
			}
			set
			{
				if ((this._PreSalePrice1 != value))
				{
					this._PreSalePrice1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice2", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice2
		{
			get
			{
				return this._PreSalePrice2;
			}
			set
			{
				if ((this._PreSalePrice2 != value))
				{
					this._PreSalePrice2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice3", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice3
		{
			get
			{
				return this._PreSalePrice3;
			}
			set
			{
				if ((this._PreSalePrice3 != value))
				{
					this._PreSalePrice3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice4", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice4
		{
			get
			{
				return this._PreSalePrice4;
			}
			set
			{
				if ((this._PreSalePrice4 != value))
				{
					this._PreSalePrice4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice5", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice5
		{
			get
			{
				return this._PreSalePrice5;
			}
			set
			{
				if ((this._PreSalePrice5 != value))
				{
					this._PreSalePrice5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice6", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice6
		{
			get
			{
				return this._PreSalePrice6;
			}
			set
			{
				if ((this._PreSalePrice6 != value))
				{
					this._PreSalePrice6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice7", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice7
		{
			get
			{
				return this._PreSalePrice7;
			}
			set
			{
				if ((this._PreSalePrice7 != value))
				{
					this._PreSalePrice7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice8", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice8
		{
			get
			{
				return this._PreSalePrice8;
			}
			set
			{
				if ((this._PreSalePrice8 != value))
				{
					this._PreSalePrice8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice9", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice9
		{
			get
			{
				return this._PreSalePrice9;
			}
			set
			{
				if ((this._PreSalePrice9 != value))
				{
					this._PreSalePrice9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreSalePrice10", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreSalePrice10
		{
			get
			{
				return this._PreSalePrice10;
			}
			set
			{
				if ((this._PreSalePrice10 != value))
				{
					this._PreSalePrice10 = value;
				}
			}
		}
		
		/// <summary>
		/// RetailPrice, TopSalePrice and LowSalePrice are independent nullable columns. The class
		/// does not check that LowSalePrice stays at or below TopSalePrice, or that either one
		/// brackets RetailPrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetailPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RetailPrice
		{
			get
			{
				return this._RetailPrice;
			}
			set
			{
				if ((this._RetailPrice != value))
				{
					this._RetailPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopSalePrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TopSalePrice
		{
			get
			{
				return this._TopSalePrice;
			}
			set
			{
				if ((this._TopSalePrice != value))
				{
					this._TopSalePrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LowSalePrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> LowSalePrice
		{
			get
			{
				return this._LowSalePrice;
			}
			set
			{
				if ((this._LowSalePrice != value))
				{
					this._LowSalePrice = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL makes this a plain int, so a row read from the database always has a number
		/// here, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int UnitID
		{
			get
			{
				return this._UnitID;
			}
			set
			{
				if ((this._UnitID != value))
				{
					this._UnitID = value;
				}
			}
		}
		
		/// <summary>
		/// The column is an Int, not a bit, so any integer can be stored; the class does not limit
		/// it to 0 or 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultUnit", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IsDefaultUnit
		{
			get
			{
				return this._IsDefaultUnit;
			}
			set
			{
				if ((this._IsDefaultUnit != value))
				{
					this._IsDefaultUnit = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the server produces these bytes and LINQ to SQL
		/// reads them back after a write. IsVersion makes this the only concurrency column, so a
		/// value assigned in code is never written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosDataVersion", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary PosDataVersion
		{
			get
			{
				return this._PosDataVersion;
			}
			set
			{
				if ((this._PosDataVersion != value))
				{
					this._PosDataVersion = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps no fractional digits, so this column holds only whole numbers of up
		/// to 18 digits, unlike the ten-decimal price columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Decimal(18,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
		
		/// <summary>
		/// This uses the same nullable Decimal(24,10) mapping as the numbered prices, and it is
		/// independent of RecAmgSTypeSalePrice below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecAmgSTypeBuyPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RecAmgSTypeBuyPrice
		{
			get
			{
				return this._RecAmgSTypeBuyPrice;
			}
			set
			{
				if ((this._RecAmgSTypeBuyPrice != value))
				{
					this._RecAmgSTypeBuyPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecAmgSTypeSalePrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RecAmgSTypeSalePrice
		{
			get
			{
				return this._RecAmgSTypeSalePrice;
			}
			set
			{
				if ((this._RecAmgSTypeSalePrice != value))
				{
					this._RecAmgSTypeSalePrice = value;
				}
			}
		}
		
		/// <summary>
		/// This is a nullable Decimal(24,10) column. Nothing here compares it with the PreBuyPrice
		/// slots or with TopSalePrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopBuyPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> TopBuyPrice
		{
			get
			{
				return this._TopBuyPrice;
			}
			set
			{
				if ((this._TopBuyPrice != value))
				{
					this._TopBuyPrice = value;
				}
			}
		}
		
		/// <summary>
		/// This is the last nullable Decimal(24,10) price column. Like the others, it carries
		/// UpdateCheck.Never and stays out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> ReferPrice
		{
			get
			{
				return this._ReferPrice;
			}
			set
			{
				if ((this._ReferPrice != value))
				{
					this._ReferPrice = value;
				}
			}
		}
	}
}
