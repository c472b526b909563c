/*
 * Maps six SQL Server tables to LINQ to SQL entity classes using attribute mapping. Each class
 * carries a TableAttribute naming its table, private fields that ColumnAttribute.Storage ties to
 * columns, and public properties over those fields. When rows are loaded, LINQ to SQL calls the
 * parameterless constructor and then writes the storage fields directly, so loading never runs the
 * property setters. A setter called from code does nothing when the new value equals the current
 * one; otherwise it calls a Changing hook with the new value, stores it, then calls a Changed
 * hook. None of the columns declared here is marked IsPrimaryKey, and LINQ to SQL submits inserts,
 * updates and deletes only for entities with a mapped key.
 */
using System;
using System.ComponentModel.Design;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_STypePrice")]
	public partial class PType_STypePrice
	{
		
		/// <summary>
		/// Backing fields for dbo.PType_STypePrice. The Storage name in each ColumnAttribute must
		/// match one of these field names exactly, because LINQ to SQL reads and writes the field
		/// by that name, not through the property. Renaming a field without updating its Storage
		/// string breaks the mapping.
		/// </summary>
		private string _STypeID;
		
		private string _PTypeID;
		
		/// <summary>
		/// Every price field is a nullable decimal, so a database NULL stays distinct from 0. A
		/// price that was never set reads back as null, not 0m, and callers must handle HasValue
		/// before doing arithmetic.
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
		
		private System.Nullable<decimal> _RecPrice;
		
		/// <summary>
		/// This is a non-nullable int mapped to an Int NOT NULL column. A new instance holds 0
		/// until it is assigned, and assigning 0 to a fresh instance does not fire its hooks,
		/// because the value does not change.
		/// </summary>
		private int _UnitID;
		
		private int _IsDefaultUnit;
		
		/// <summary>
		/// Unlike the price fields, this maps to Decimal(18,0), which holds whole numbers only, up
		/// to 18 digits, with no fractional part.
		/// </summary>
		private System.Nullable<decimal> _ZalteLioNumber;
		
		/// <summary>
		/// This holds a database-generated rowversion. It is null on a new instance and gets a
		/// value only from the database, as the PosDataVersion attributes below arrange.
		/// </summary>
		private System.Data.Linq.Binary _PosDataVersion;

		private System.Nullable<decimal> _TopBuyPrice;

		private System.Nullable<decimal> _referprice;

    private System.Nullable<decimal> _RecSalePrice;

    private System.Nullable<decimal> _RecAppraisalPrice;

    private System.Nullable<decimal> _RecSendPrice;

		#region Extensibility Method Definitions
		/// <summary>
		/// These partial method declarations are the only extension points. Another part of this
		/// partial class may implement any of them, for example to validate in a Changing hook or
		/// to react in a Changed hook. A call to one with no implementation is removed, so an
		/// unused hook costs nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnSTypeIDChanging(string value);
		partial void OnSTypeIDChanged();
		partial void OnPTypeIDChanging(string value);
		partial void OnPTypeIDChanged();
		partial void OnPreBuyPrice1Changing(System.Nullable<decimal> value);
		partial void OnPreBuyPrice1Changed();
		partial void OnPreBuyPrice2Changing(System.Nullable<decimal> value);
		partial void OnPreBuyPrice2Changed();
		partial void OnPreBuyPrice3Changing(System.Nullable<decimal> value);
		partial void OnPreBuyPrice3Changed();
		partial void OnPreBuyPrice4Changing(System.Nullable<decimal> value);
		partial void OnPreBuyPrice4Changed();
		partial void OnPreBuyPrice5Changing(System.Nullable<decimal> value);
		partial void OnPreBuyPrice5Changed();
		partial void OnPreSalePrice1Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice1Changed();
		partial void OnPreSalePrice2Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice2Changed();
		partial void OnPreSalePrice3Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice3Changed();
		partial void OnPreSalePrice4Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice4Changed();
		partial void OnPreSalePrice5Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice5Changed();
		partial void OnPreSalePrice6Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice6Changed();
		partial void OnPreSalePrice7Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice7Changed();
		partial void OnPreSalePrice8Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice8Changed();
		partial void OnPreSalePrice9Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice9Changed();
		partial void OnPreSalePrice10Changing(System.Nullable<decimal> value);
		partial void OnPreSalePrice10Changed();
		partial void OnRetailPriceChanging(System.Nullable<decimal> value);
		partial void OnRetailPriceChanged();
		partial void OnTopSalePriceChanging(System.Nullable<decimal> value);
		partial void OnTopSalePriceChanged();
		partial void OnLowSalePriceChanging(System.Nullable<decimal> value);
		partial void OnLowSalePriceChanged();
		partial void OnRecPriceChanging(System.Nullable<decimal> value);
		partial void OnRecPriceChanged();
		partial void OnUnitIDChanging(int value);
		partial void OnUnitIDChanged();
		partial void OnIsDefaultUnitChanging(int value);
		partial void OnIsDefaultUnitChanged();
		partial void OnZalteLioNumberChanging(System.Nullable<decimal> value);
		partial void OnZalteLioNumberChanged();
		partial void OnPosDataVersionChanging(System.Data.Linq.Binary value);
		partial void OnPosDataVersionChanged();
		partial void OnTopBuyPriceChanging(System.Nullable<decimal> value);
		partial void OnTopBuyPriceChanged();
		/// <summary>
		/// These four pairs break the Changing/Changed naming pattern used above. An implementation
		/// in another part must use these exact names, such as Onreferpriceing,
		/// OnRecAppraisalPricing and OnRecSendPriceed. Otherwise it declares a new method, and the
		/// setter never calls it.
		/// </summary>
		partial void Onreferpriceing(System.Nullable<decimal> value);
		partial void Onreferpriceed();
		partial void OnRecSalePriceing(System.Nullable<decimal> value);
		partial void OnRecSalePriceed();
		partial void OnRecAppraisalPricing(System.Nullable<decimal> value);
		partial void OnRecAppraisalPriceed();
		partial void OnRecSendPricing(System.Nullable<decimal> value);
		partial void OnRecSendPriceed();
		#endregion

		/// <summary>
		/// OnCreated runs here before any property is set, so inside it every field still holds its
		/// default: null for strings, nullable decimals and the Binary, and 0 for UnitID and
		/// IsDefaultUnit. The same hook also runs when LINQ to SQL materializes a row, before the
		/// stored values are written in.
		/// </summary>
		public PType_STypePrice()
		{
			OnCreated();
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause LINQ to SQL builds for
		/// optimistic concurrency on updates and deletes. Every column in this class uses Never, so
		/// conflict detection rests only on the PosDataVersion rowversion column.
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
				// For strings, != compares contents ordinally, so assigning an equal string held
				// in a different instance is a no-op. A change in letter case, such as "a1" to
				// "A1", counts as a change and fires both hooks.
				if ((this._STypeID != value))
				{
					this.OnSTypeIDChanging(value);
					this._STypeID = value;
					this.OnSTypeIDChanged();
				}
			}
		}
		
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
					this.OnPTypeIDChanging(value);
					this._PTypeID = value;
					this.OnPTypeIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) allows up to 14 digits before the decimal point and 10 after. For
		/// example, 12345678901234.0123456789 fits, but a value with 15 integer digits does not fit
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreBuyPrice1", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> PreBuyPrice1
		{
			get
			{
				return this._PreBuyPrice1;
			}
			set
			{
				// The lifted != on nullable decimals treats two nulls as equal and null versus any
				// value as different. Decimal equality ignores scale, so setting 1.00m over a
				// stored 1.0m is a no-op, and the stored value keeps scale 1.
				if ((this._PreBuyPrice1 != value))
				{
					this.OnPreBuyPrice1Changing(value);
					this._PreBuyPrice1 = value;
					this.OnPreBuyPrice1Changed();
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
					this.OnPreBuyPrice2Changing(value);
					this._PreBuyPrice2 = value;
					this.OnPreBuyPrice2Changed();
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
					this.OnPreBuyPrice3Changing(value);
					this._PreBuyPrice3 = value;
					this.OnPreBuyPrice3Changed();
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
					this.OnPreBuyPrice4Changing(value);
					this._PreBuyPrice4 = value;
					this.OnPreBuyPrice4Changed();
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
					this.OnPreBuyPrice5Changing(value);
					this._PreBuyPrice5 = value;
					this.OnPreBuyPrice5Changed();
				}
			}
		}
		
		/// <summary>
		/// The sale price columns follow the same pattern as the buy prices: nullable
		/// Decimal(24,10) with UpdateCheck.Never.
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
					this.OnPreSalePrice1Changing(value);
					this._PreSalePrice1 = value;
					this.OnPreSalePrice1Changed();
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
					this.OnPreSalePrice2Changing(value);
					this._PreSalePrice2 = value;
					this.OnPreSalePrice2Changed();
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
					this.OnPreSalePrice3Changing(value);
					this._PreSalePrice3 = value;
					this.OnPreSalePrice3Changed();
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
					this.OnPreSalePrice4Changing(value);
					this._PreSalePrice4 = value;
					this.OnPreSalePrice4Changed();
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
					this.OnPreSalePrice5Changing(value);
					this._PreSalePrice5 = value;
					this.OnPreSalePrice5Changed();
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
					this.OnPreSalePrice6Changing(value);
					this._PreSalePrice6 = value;
					this.OnPreSalePrice6Changed();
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
					this.OnPreSalePrice7Changing(value);
					this._PreSalePrice7 = value;
					this.OnPreSalePrice7Changed();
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
					this.OnPreSalePrice8Changing(value);
					this._PreSalePrice8 = value;
					this.OnPreSalePrice8Changed();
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
					this.OnPreSalePrice9Changing(value);
					this._PreSalePrice9 = value;
					this.OnPreSalePrice9Changed();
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
					this.OnPreSalePrice10Changing(value);
					this._PreSalePrice10 = value;
					this.OnPreSalePrice10Changed();
				}
			}
		}
		
		/// <summary>
		/// RetailPrice, TopSalePrice, LowSalePrice and RecPrice are independent columns. Nothing in
		/// this class checks them against each other, so any ordering between them is not enforced
		/// here.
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
					this.OnRetailPriceChanging(value);
					this._RetailPrice = value;
					this.OnRetailPriceChanged();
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
					this.OnTopSalePriceChanging(value);
					this._TopSalePrice = value;
					this.OnTopSalePriceChanged();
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
					this.OnLowSalePriceChanging(value);
					this._LowSalePrice = value;
					this.OnLowSalePriceChanged();
				}
			}
		}
		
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
					this.OnRecPriceChanging(value);
					this._RecPrice = value;
					this.OnRecPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL with a non-nullable int property. A new instance starts at 0, which is what
		/// gets written if the property is never assigned.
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
					this.OnUnitIDChanging(value);
					this._UnitID = value;
					this.OnUnitIDChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDefaultUnit is an int, not a bool, so any integer is accepted. The setter places no
		/// limit on its range.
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
					this.OnIsDefaultUnitChanging(value);
					this._IsDefaultUnit = value;
					this.OnIsDefaultUnitChanged();
				}
			}
		}
		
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
					this.OnZalteLioNumberChanging(value);
					this._ZalteLioNumber = value;
					this.OnZalteLioNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Taken together, these settings make the database the only source of this value.
		/// IsDbGenerated leaves it out of inserts, AutoSync.Always reads it back after each insert
		/// and update, and IsVersion makes LINQ to SQL compare it in the WHERE clause of updates
		/// and deletes. A stale value there makes SubmitChanges report a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosDataVersion", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PosDataVersion
		{
			get
			{
				return this._PosDataVersion;
			}
			set
			{
				// The comparison uses the != operator defined on System.Data.Linq.Binary.
				// Assigning null over a loaded version counts as a change.
				if ((this._PosDataVersion != value))
				{
					this.OnPosDataVersionChanging(value);
					this._PosDataVersion = value;
					this.OnPosDataVersionChanged();
				}
			}
		}

		/// <summary>
		/// TopBuyPrice uses the usual OnTopBuyPriceChanging and OnTopBuyPriceChanged hooks, unlike
		/// the three properties that follow it.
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
					this.OnTopBuyPriceChanging(value);
					this._TopBuyPrice = value;
					this.OnTopBuyPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// The property name is all lowercase and matches the storage field and hook stem. Queries
		/// and bindings must use referprice exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_referprice", DbType="Decimal(24,10)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> referprice
		{
			get
			{
				return this._referprice;
			}
			set
			{
				if ((this._referprice != value))
				{
					// Hook order is the same as in every setter here: the Changing hook sees the
					// old value still in the field and the new one as its argument, and the
					// Changed hook runs after the store.
					this.Onreferpriceing(value);
					this._referprice = value;
					this.Onreferpriceed();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecSalePrice", DbType = "Decimal(24,10)", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<decimal> RecSalePrice
		{
			get
			{
				return this._RecSalePrice;
			}
			set
			{
				if ((this._RecSalePrice != value))
				{
					// The names end in "ing" and "ed", not "Changing" and "Changed".
					// Implementations must match this spelling.
					this.OnRecSalePriceing(value);
					this._RecSalePrice = value;
					this.OnRecSalePriceed();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecAppraisalPrice", DbType = "Decimal(24,10)", UpdateCheck = UpdateCheck.Never)]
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
          // The hook is spelled OnRecAppraisalPricing, with "Pricing" and not "Priceing", while
          // the matching Changed hook is OnRecAppraisalPriceed.
          this.OnRecAppraisalPricing(value);
          this._RecAppraisalPrice = value;
          this.OnRecAppraisalPriceed();
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecSendPrice", DbType = "Decimal(24,10)", UpdateCheck = UpdateCheck.Never)]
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
          // The names follow the same irregular pair as RecAppraisalPrice: OnRecSendPricing before
          // the store and OnRecSendPriceed after it.
          this.OnRecSendPricing(value);
          this._RecSendPrice = value;
          this.OnRecSendPriceed();
        }
      }
    }


	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_TranslateRates")]
	public partial class PType_TranslateRates
	{
		
		/// <summary>
		/// Backing fields for dbo.PType_TranslateRates. PtypeId and UnitId are non-nullable
		/// columns, while the rate and both dates may be NULL.
		/// </summary>
		private string _PtypeId;
		
		private int _UnitId;
		
		private System.Nullable<decimal> _TranslateRate;
		
		private System.Nullable<System.DateTime> _FirstUseDate;
		
		private System.Nullable<System.DateTime> _LastUseDate;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks use the regular Changing/Changed pattern for every column of this table.
		/// </summary>
		partial void OnCreated();
		partial void OnPtypeIdChanging(string value);
		partial void OnPtypeIdChanged();
		partial void OnUnitIdChanging(int value);
		partial void OnUnitIdChanged();
		partial void OnTranslateRateChanging(System.Nullable<decimal> value);
		partial void OnTranslateRateChanged();
		partial void OnFirstUseDateChanging(System.Nullable<System.DateTime> value);
		partial void OnFirstUseDateChanged();
		partial void OnLastUseDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLastUseDateChanged();
		#endregion
		
		public PType_TranslateRates()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No UpdateCheck is given, so the default, UpdateCheck.Always, applies to each column of
		/// this class. With no version column, an update or delete compares every column's original
		/// value in its WHERE clause, so any concurrent edit to this row makes SubmitChanges report
		/// a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
				if ((this._PtypeId != value))
				{
					this.OnPtypeIdChanging(value);
					this._PtypeId = value;
					this.OnPtypeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. A new instance holds 0 here until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="Int NOT NULL")]
		public int UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
				if ((this._UnitId != value))
				{
					this.OnUnitIdChanging(value);
					this._UnitId = value;
					this.OnUnitIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This has the same Decimal(24,10) shape as the prices, allowing up to 14 integer and 10
		/// fractional digits. A null rate is kept as NULL and never becomes 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TranslateRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TranslateRate
		{
			get
			{
				return this._TranslateRate;
			}
			set
			{
				if ((this._TranslateRate != value))
				{
					this.OnTranslateRateChanging(value);
					this._TranslateRate = value;
					this.OnTranslateRateChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime maps to SQL Server datetime. Its range starts at 1753-01-01, and it stores time
		/// to about 1/300 of a second, so a value read back may differ slightly in milliseconds
		/// from the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstUseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstUseDate
		{
			get
			{
				return this._FirstUseDate;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Setting the same instant
				// with a different Kind is therefore a no-op, and the hooks do not fire.
				if ((this._FirstUseDate != value))
				{
					this.OnFirstUseDateChanging(value);
					this._FirstUseDate = value;
					this.OnFirstUseDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUseDate
		{
			get
			{
				return this._LastUseDate;
			}
			set
			{
				if ((this._LastUseDate != value))
				{
					this.OnLastUseDateChanging(value);
					this._LastUseDate = value;
					this.OnLastUseDateChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_Units")]
	public partial class PType_Units
	{
		
		/// <summary>
		/// UnitsId is the only IDENTITY column in this file. The other three fields are text
		/// columns.
		/// </summary>
		private int _UnitsId;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnUnitsIdChanging(int value);
		partial void OnUnitsIdChanged();
		partial void OnUserCodeChanging(string value);
		partial void OnUserCodeChanged();
		partial void OnFullNameChanging(string value);
		partial void OnFullNameChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		#endregion
		
		public PType_Units()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns this value, so a value set in code is not sent
		/// on insert. AutoSync.Always then copies the generated identity back into _UnitsId after
		/// SubmitChanges. For example, a new unit reads 0 before the submit and the assigned
		/// identity after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int UnitsId
		{
			get
			{
				return this._UnitsId;
			}
			set
			{
				if ((this._UnitsId != value))
				{
					this.OnUnitsIdChanging(value);
					this._UnitsId = value;
					this.OnUnitsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) NOT NULL with CanBeNull=false, so the column requires a value. The setter
		/// itself accepts null, and the database is where a null would be rejected on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this.OnUserCodeChanging(value);
					this._UserCode = value;
					this.OnUserCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.OnFullNameChanging(value);
					this._FullName = value;
					this.OnFullNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Comment is the only column of this table that allows NULL, as VarChar(500).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this._Comment = value;
					this.OnCommentChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PTypeCategory")]
	public partial class PTypeCategory
	{
		
		/// <summary>
		/// Backing fields for dbo.PTypeCategory. Only _UserCode and _FullName map to NOT NULL
		/// columns; typeid, parid and the three int columns all accept NULL.
		/// </summary>
		private string _typeid;
		
		private string _parid;
		
		private System.Nullable<int> _leveal;
		
		private System.Nullable<int> _sonnum;
		
		private System.Nullable<int> _soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OntypeidChanging(string value);
		partial void OntypeidChanged();
		partial void OnparidChanging(string value);
		partial void OnparidChanged();
		partial void OnlevealChanging(System.Nullable<int> value);
		partial void OnlevealChanged();
		partial void OnsonnumChanging(System.Nullable<int> value);
		partial void OnsonnumChanged();
		partial void OnsoncountChanging(System.Nullable<int> value);
		partial void OnsoncountChanged();
		partial void OnUserCodeChanging(string value);
		partial void OnUserCodeChanged();
		partial void OnFullNameChanging(string value);
		partial void OnFullNameChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		#endregion
		
		public PTypeCategory()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This is a nullable VarChar(50) with no key marking, so several rows may hold the same or
		/// a null typeid as far as this mapping is concerned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(50)")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this.OntypeidChanging(value);
					this._typeid = value;
					this.OntypeidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parid", DbType="VarChar(50)")]
		public string parid
		{
			get
			{
				return this._parid;
			}
			set
			{
				if ((this._parid != value))
				{
					this.OnparidChanging(value);
					this._parid = value;
					this.OnparidChanged();
				}
			}
		}
		
		/// <summary>
		/// The three int columns are nullable, so a missing value reads as null and not 0.
		/// Comparisons such as leveal &gt; 1 are false when leveal is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="Int")]
		public System.Nullable<int> leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				if ((this._leveal != value))
				{
					this.OnlevealChanging(value);
					this._leveal = value;
					this.OnlevealChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int")]
		public System.Nullable<int> sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{
				if ((this._sonnum != value))
				{
					this.OnsonnumChanging(value);
					this._sonnum = value;
					this.OnsonnumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int")]
		public System.Nullable<int> soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
				if ((this._soncount != value))
				{
					this.OnsoncountChanging(value);
					this._soncount = value;
					this.OnsoncountChanged();
				}
			}
		}
		
		/// <summary>
		/// This duplicates the UserCode mapping of PType_Units, but it belongs to a different table
		/// and class and has its own hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this.OnUserCodeChanging(value);
					this._UserCode = value;
					this.OnUserCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.OnFullNameChanging(value);
					this._FullName = value;
					this.OnFullNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this._Comment = value;
					this.OnCommentChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PubRecord")]
	public partial class PubRecord
	{
		
		/// <summary>
		/// This is a non-nullable DateTime, so a new instance holds DateTime.MinValue, which lies
		/// outside SQL Server datetime's range starting at 1753-01-01. A real date must be assigned
		/// before this row is written.
		/// </summary>
		private System.DateTime _PublishDate;
		
		private string _Version;
		
		private string _isPack;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnPublishDateChanging(System.DateTime value);
		partial void OnPublishDateChanged();
		partial void OnVersionChanging(string value);
		partial void OnVersionChanged();
		partial void OnisPackChanging(string value);
		partial void OnisPackChanged();
		#endregion
		
		public PubRecord()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishDate", DbType="DateTime NOT NULL")]
		public System.DateTime PublishDate
		{
			get
			{
				return this._PublishDate;
			}
			set
			{
				if ((this._PublishDate != value))
				{
					this.OnPublishDateChanging(value);
					this._PublishDate = value;
					this.OnPublishDateChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) NOT NULL. Version is plain text here, so "10" sorts before "9" in string
		/// comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.OnVersionChanging(value);
					this._Version = value;
					this.OnVersionChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so SQL Server pads shorter values with trailing spaces. A
		/// 1-character value reads back as that character followed by 9 spaces. Comparisons against
		/// an unpadded literal in C# then fail unless the value is trimmed, and reassigning the
		/// trimmed value counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isPack", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string isPack
		{
			get
			{
				return this._isPack;
			}
			set
			{
				if ((this._isPack != value))
				{
					this.OnisPackChanging(value);
					this._isPack = value;
					this.OnisPackChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pusercode")]
	public partial class Pusercode
	{
		
		/// <summary>
		/// Backing fields for dbo.Pusercode. Both type ids may be NULL, but usercode is required.
		/// </summary>
		private string _ptypeid;
		
		private string _btypeid;
		
		private string _usercode;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks use lowercase "changing" and "changed" suffixes, so implementations must
		/// match names such as Onptypeidchanging exactly.
		/// </summary>
		partial void OnCreated();
		partial void Onptypeidchanging(string value);
		partial void Onptypeidchanged();
		partial void Onbtypeidchanging(string value);
		partial void Onbtypeidchanged();
		partial void Onusercodechanging(string value);
		partial void Onusercodechanged();
		#endregion
		
		public Pusercode()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this.Onptypeidchanging(value);
					this._ptypeid = value;
					this.Onptypeidchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_btypeid", DbType="VarChar(50)")]
		public string btypeid
		{
			get
			{
				return this._btypeid;
			}
			set
			{
				if ((this._btypeid != value))
				{
					this.Onbtypeidchanging(value);
					this._btypeid = value;
					this.Onbtypeidchanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) NOT NULL with CanBeNull=false. The same limits apply as for the UserCode
		/// columns of PType_Units and PTypeCategory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				if ((this._usercode != value))
				{
					this.Onusercodechanging(value);
					this._usercode = value;
					this.Onusercodechanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
