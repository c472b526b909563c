/*
 * Maps rows of dbo.PType_STypePrice for LINQ to SQL. Each row carries an STypeID, a PTypeID and a
 * UnitID together with five pre-buy prices, ten pre-sale prices, and retail, limit, reference and
 * channel prices. Every column sets UpdateCheck.Never, so none of the price values takes part in
 * LINQ to SQL's original-value comparison; PosDataVersion, a rowversion marked IsVersion, is the
 * column reserved for that role. Setters keep a value only when it differs from the stored one and
 * raise no notifications. All prices are nullable decimals that stay null when the column is NULL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_STypePrice")]
	public partial class PType_STypePrice
	{
		
		/// <summary>
		/// STypeID and PTypeID map to NOT NULL VarChar(50) columns. The setter accepts null, so a
		/// missing id only fails when the database receives the row.
		/// </summary>
		private string _STypeID;
		
		private string _PTypeID;
		
		/// <summary>
		/// The PreBuyPrice and PreSalePrice slots are separate columns rather than an array, so
		/// code that picks a slot by its number must map that number to a property itself, for
		/// example slot 3 to PreSalePrice3.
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
		
		/// <summary>
		/// Nullable like every price here: a row with no retail price yields null, and treating it
		/// as 0 would skew any sum or margin built on it.
		/// </summary>
		private System.Nullable<decimal> _RetailPrice;
		
		/// <summary>
		/// TopSalePrice and LowSalePrice are stored independently. Nothing in this class checks
		/// that the low limit stays at or below the top one, or that a sale price falls between
		/// them.
		/// </summary>
		private System.Nullable<decimal> _TopSalePrice;
		
		private System.Nullable<decimal> _LowSalePrice;
		
		private System.Nullable<decimal> _RecPrice;
		
		/// <summary>
		/// UnitID and IsDefaultUnit are non-nullable ints, so a new object that never sets them
		/// writes 0 to both NOT NULL columns.
		/// </summary>
		private int _UnitID;
		
		private int _IsDefaultUnit;
		
		private System.Nullable<decimal> _ZalteLioNumber;

        /// <summary>
        /// Holds the database-assigned rowversion as opaque bytes; its contents matter only for
        /// equality with another copy of the row's version.
        /// </summary>
        private System.Data.Linq.Binary _PosDataVersion;
		
		private System.Nullable<decimal> _TopBuyPrice;
		
		private System.Nullable<decimal> _referprice;
		
		private System.Nullable<decimal> _RecSalePrice;
		
		private System.Nullable<decimal> _RecAppraisalPrice;
		
		private System.Nullable<decimal> _RecSendPrice;
		
		/// <summary>
		/// The constructor sets nothing, so the price fields start as null, the two int fields as 0
		/// and PosDataVersion as null until a row is loaded or saved.
		/// </summary>
		public PType_STypePrice()
		{
		}

        /// <summary>
        /// 销售类别ID
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
                    this._STypeID = value;
				}
			}
		}
		
        /// <summary>
        /// 商品ID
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
        /// 预采购价1
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice1", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice1
		{
			// Decimal(24,10) keeps 10 digits after the point and at most 14 before it. For
			// example, 1.23456789012 is stored as 1.2345678901, and any value of 100000000000000
			// or more does not fit.
			get
			{
				return this._PreBuyPrice1;
			}
			set
			{
				// Lifted comparison on nullable decimals: null against null is equal, so setting
				// null on a null price does nothing, while null against 0 counts as a change.
				// Decimals compare by value, so 1.50 replacing 1.5 counts as equal and the stored
				// 1.5 is kept.
				if ((this._PreBuyPrice1 != value))
				{
                    // Each price setter follows this pattern of compare then assign, with no
                    // rounding, so a value with more than ten decimal places stays as given in
                    // memory until the database rounds it on save.
                    this._PreBuyPrice1 = value;
				}
			}
		}
		
        /// <summary>
        /// 预采购价2
        /// </summary>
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
		
        /// <summary>
        /// 预采购价3
        /// </summary>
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
		
        /// <summary>
        /// 预采购价4
        /// </summary>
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
		
        /// <summary>
        /// 预采购价5
        /// </summary>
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
        /// 预销售价1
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
		
        /// <summary>
        /// 预销售价2
        /// </summary>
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
		
        /// <summary>
        /// 预销售价3
        /// </summary>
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
		
        /// <summary>
        /// 预销售价4
        /// </summary>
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
		
        /// <summary>
        /// 预销售价5
        /// </summary>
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

        /// <summary>
        /// 预销售价6
        /// </summary>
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
		
        /// <summary>
        /// 预销售价7
        /// </summary>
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
		
        /// <summary>
        /// 预销售价8
        /// </summary>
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
		
        /// <summary>
        /// 预销售价9
        /// </summary>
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
		
        /// <summary>
        /// 预销售价10
        /// </summary>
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
        /// 零售价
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
		
        /// <summary>
        /// 售价上限
        /// </summary>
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
		
        /// <summary>
        /// 售价下限
        /// </summary>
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
        /// 配送价
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RecPrice
		{
			get
			{
				return this._RecPrice;
			}
			set
			{
				if ((this._RecPrice != value))
				{
                    this._RecPrice = value;
				}
			}
		}
		
        /// <summary>
        /// 计价单位ID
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
				// Plain int comparison; UnitID has no null state, so 0 cannot be told apart from a
				// value that was never set.
				if ((this._UnitID != value))
				{
					this._UnitID = value;
				}
			}
		}
		
        /// <summary>
        /// 默认计价（0为不是默认计价，1为默认计价）
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultUnit", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IsDefaultUnit
		{
			// The int column accepts any value, not only the 0 and 1 in its note, and nothing here
			// keeps a single default unit per STypeID and PTypeID.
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
        /// Unlike the Decimal(24,10) prices, this column is Decimal(18,0) and keeps no fractional
        /// digits, so a value such as 2.5 does not come back unchanged after a save and reload.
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
        /// IsDbGenerated keeps this column out of INSERT statements, AutoSync.Always reads the new
        /// value back after each insert and update, and IsVersion marks it as the row version LINQ
        /// to SQL compares when it writes the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosDataVersion", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", IsDbGenerated=true, CanBeNull=false, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PosDataVersion
		{
			get
			{
				return this._PosDataVersion;
			}
			set
			{
				// Binary's != compares the byte contents, so reloading an identical version leaves
				// the field untouched.
				if ((this._PosDataVersion != value))
				{
                    this._PosDataVersion = value;
				}
			}
		}
		
        /// <summary>
        /// 采购价上限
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
        /// 参考价
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_referprice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> referprice
		{
			// With no Name in the attribute, the property name doubles as the column name, so
			// renaming referprice would map it to a column of that new name; renaming the field
			// instead needs Storage changed to match.
			get
			{
				return this._referprice;
			}
			set
			{
				if ((this._referprice != value))
				{
                    this._referprice = value;
				}
			}
		}
		
        /// <summary>
        /// 渠道销售价
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecSalePrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RecSalePrice
		{
			// RecSalePrice, RecAppraisalPrice and RecSendPrice are independent nullable columns.
			// Any of them may be null while the others hold values, and none is derived from
			// RecPrice here.
			get
			{
				return this._RecSalePrice;
			}
			set
			{
				if ((this._RecSalePrice != value))
				{
                    this._RecSalePrice = value;
				}
			}
		}
		
        /// <summary>
        /// 渠道估价
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecAppraisalPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RecAppraisalPrice
		{
			get
			{
				return this._RecAppraisalPrice;
			}
			set
			{
				if ((this._RecAppraisalPrice != value))
				{
                    this._RecAppraisalPrice = value;
				}
			}
		}
		
        /// <summary>
        /// 渠道送货价
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecSendPrice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RecSendPrice
		{
			get
			{
				return this._RecSendPrice;
			}
			set
			{
				if ((this._RecSendPrice != value))
				{
                    this._RecSendPrice = value;
				}
			}
		}
    }
}
