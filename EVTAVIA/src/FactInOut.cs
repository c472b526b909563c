/*
 * Maps three SQL Server tables, dbo.FactInOut, dbo.FactStocks and dbo.FactStocks_Qty, to plain
 * classes that LINQ to SQL fills and reads through attribute mapping. Each class is a set of
 * private fields, each exposed by a property whose ColumnAttribute names the backing field in
 * Storage and the column's SQL type in DbType. No class holds logic, shared state or references to
 * the others. The three share column names such as GoodsNumber, ProduceDate, ValidDate and the
 * quantity fields, though the CLR types differ in places. Any relation between rows exists only
 * through matching values in those columns, since no association attributes are declared.
 */
namespace EVTAVIA{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// One row of dbo.FactInOut. The parameterless constructor leaves every nullable field and
	/// every string null, and the three non-nullable numeric fields at zero, until LINQ to SQL or a
	/// caller sets them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactInOut")]
	public class FactInOut
	{
		
		/// <summary>
		/// A Decimal(18,0) column read into a CLR decimal. The scale of 0 means only whole numbers
		/// come back from the database, up to 18 digits, for example 123456789012345678.
		/// </summary>
		private decimal _billNumberID;
		
		/// <summary>
		/// Filled by the database's IDENTITY rather than by callers; the Id property's mapping
		/// explains how the value is read back.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Held as a non-nullable int to match its NOT NULL column, so a default-constructed
		/// instance reports 0 until it is set.
		/// </summary>
		private int _billtype;
		
		/// <summary>
		/// The three identifier strings map to VarChar(50) columns. The setters do not check
		/// length, so a longer value is accepted in memory and only the database's limit applies
		/// when the value is written.
		/// </summary>
		private string _Stypeid;
		
		private string _ptypeid;
		
		private string _ktypeid;
		
		/// <summary>
		/// Quantities here are Decimal(24,10), allowing up to 14 digits before the point and 10
		/// after, for example 12345678901234.0123456789, and all of these fit in a CLR decimal.
		/// Null means the column was NULL, which differs from 0 in arithmetic because
		/// Nullable&lt;decimal&gt; propagates null: 5 + null yields null.
		/// </summary>
		private System.Nullable<decimal> _qty;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<int> _NUnitID;
		
		/// <summary>
		/// BigInt maps to long here, whereas FactStocks_Qty.ItemID maps an Int column to int.
		/// Comparing the two in a query therefore compares long with a widened int.
		/// </summary>
		private System.Nullable<long> _ItemID;
		
		/// <summary>
		/// Stored as a nullable int, while FactStocks_Qty keeps Iscombined as a nullable bool from
		/// a Bit column. C# will not compare int? with bool? directly, so one side must be
		/// converted first.
		/// </summary>
		private System.Nullable<int> _IsCombined;
		
		private System.Nullable<int> _GoodsOrder;
		
		/// <summary>
		/// ProduceDate and ValidDate are VarChar(50) text, not DateTime. Ordering and equality on
		/// them are string comparisons that follow the stored characters one by one, unlike
		/// FactStocks.OutFactoryDate, which is a real DateTime.
		/// </summary>
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private System.Nullable<int> _CargoID;
		
		private string _Serial;
		
		private string _comment;
		
		/// <summary>
		/// FromBillNumberID, FromBillID and FromBillType are independent nullable ints with no
		/// association attribute. LINQ to SQL therefore never navigates from them to another row,
		/// and any link they express is by value only.
		/// </summary>
		private System.Nullable<int> _FromBillNumberID;
		
		private System.Nullable<int> _FromBillID;
		
		private System.Nullable<int> _FromBillType;
		
		/// <summary>
		/// Kept as a nullable int rather than bool, so null, 0 and every other number are distinct
		/// values to code that reads it.
		/// </summary>
		private System.Nullable<int> _IsUnit2;
		
		private string _GoodsNumber;
		
		private string _NUnitMsg;
		
		private string _MUnitMsg;
		
		private string _entryCode;
		
		/// <summary>
		/// UnitRate and MUnitRate are plain stored decimals. Nothing in this class multiplies or
		/// divides by them, so qty, NQty, MQty and Sqty stay exactly as written to or read from the
		/// database, and keeping them consistent is up to whoever sets them.
		/// </summary>
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<decimal> _MQty;
		
		private System.Nullable<decimal> _MUnitRate;
		
		private System.Nullable<int> _MUnitID;
		
		private string _Base;
		
		private System.Nullable<decimal> _Sqty;
		
		public FactInOut()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at the field itself, so rows materialized from queries write
		/// _billNumberID directly and skip this setter. The same holds for every property in this
		/// document, so logic added to a setter would not run when data is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNumberID", DbType="Decimal(18,0) NOT NULL")]
		public decimal billNumberID
		{
			get
			{
				return this._billNumberID;
			}
			set
			{
				// The inequality guard only skips a redundant assignment. Because no change
				// notification follows, the visible effect is the same either way, and every
				// setter in this document uses this pattern.
				if ((this._billNumberID != value))
				{
					this._billNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending this value in an INSERT. AutoSync.Always
		/// makes it read the column back after each insert or update, so a value assigned here
		/// before submitting is replaced by the database's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billtype", DbType="Int NOT NULL")]
		public int billtype
		{
			get
			{
				return this._billtype;
			}
			set
			{
				if ((this._billtype != value))
				{
					this._billtype = value;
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
					this._ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid", DbType="VarChar(50)")]
		public string ktypeid
		{
			get
			{
				return this._ktypeid;
			}
			set
			{
				if ((this._ktypeid != value))
				{
					this._ktypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				// For Nullable<decimal> the != is lifted: null against null counts as equal, and
				// null against any number, including 0, counts as different. Decimal equality
				// ignores scale, so with 1.0 stored, assigning 1.00 is skipped and 1.0 is kept.
				if ((this._qty != value))
				{
					this._qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int")]
		public System.Nullable<int> UnitID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				if ((this._NQty != value))
				{
					this._NQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitID", DbType="Int")]
		public System.Nullable<int> NUnitID
		{
			get
			{
				return this._NUnitID;
			}
			set
			{
				if ((this._NUnitID != value))
				{
					this._NUnitID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="BigInt")]
		public System.Nullable<long> ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					this._ItemID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCombined", DbType="Int")]
		public System.Nullable<int> IsCombined
		{
			get
			{
				return this._IsCombined;
			}
			set
			{
				if ((this._IsCombined != value))
				{
					this._IsCombined = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrder", DbType="Int")]
		public System.Nullable<int> GoodsOrder
		{
			get
			{
				return this._GoodsOrder;
			}
			set
			{
				if ((this._GoodsOrder != value))
				{
					this._GoodsOrder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="VarChar(50)")]
		public string ProduceDate
		{
			get
			{
				return this._ProduceDate;
			}
			set
			{
				if ((this._ProduceDate != value))
				{
					this._ProduceDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				if ((this._CargoID != value))
				{
					this._CargoID = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) has no fixed length cap, unlike the other string columns in this class,
		/// whose declared sizes range from 50 to 500.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(MAX)")]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this._Serial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="VarChar(250)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillNumberID", DbType="Int")]
		public System.Nullable<int> FromBillNumberID
		{
			get
			{
				return this._FromBillNumberID;
			}
			set
			{
				if ((this._FromBillNumberID != value))
				{
					this._FromBillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillID", DbType="Int")]
		public System.Nullable<int> FromBillID
		{
			get
			{
				return this._FromBillID;
			}
			set
			{
				if ((this._FromBillID != value))
				{
					this._FromBillID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillType", DbType="Int")]
		public System.Nullable<int> FromBillType
		{
			get
			{
				return this._FromBillType;
			}
			set
			{
				if ((this._FromBillType != value))
				{
					this._FromBillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Int")]
		public System.Nullable<int> IsUnit2
		{
			get
			{
				return this._IsUnit2;
			}
			set
			{
				if ((this._IsUnit2 != value))
				{
					this._IsUnit2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="VarChar(100)")]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if ((this._GoodsNumber != value))
				{
					this._GoodsNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUnitMsg", DbType="VarChar(50)")]
		public string NUnitMsg
		{
			get
			{
				return this._NUnitMsg;
			}
			set
			{
				if ((this._NUnitMsg != value))
				{
					this._NUnitMsg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitMsg", DbType="VarChar(50)")]
		public string MUnitMsg
		{
			get
			{
				return this._MUnitMsg;
			}
			set
			{
				if ((this._MUnitMsg != value))
				{
					this._MUnitMsg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_entryCode", DbType="VarChar(50)")]
		public string entryCode
		{
			get
			{
				return this._entryCode;
			}
			set
			{
				if ((this._entryCode != value))
				{
					this._entryCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				if ((this._UnitRate != value))
				{
					this._UnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MQty
		{
			get
			{
				return this._MQty;
			}
			set
			{
				if ((this._MQty != value))
				{
					this._MQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> MUnitRate
		{
			get
			{
				return this._MUnitRate;
			}
			set
			{
				if ((this._MUnitRate != value))
				{
					this._MUnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MUnitID", DbType="Int")]
		public System.Nullable<int> MUnitID
		{
			get
			{
				return this._MUnitID;
			}
			set
			{
				if ((this._MUnitID != value))
				{
					this._MUnitID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Base", DbType="VarChar(500)")]
		public string Base
		{
			get
			{
				return this._Base;
			}
			set
			{
				if ((this._Base != value))
				{
					this._Base = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Sqty
		{
			get
			{
				return this._Sqty;
			}
			set
			{
				if ((this._Sqty != value))
				{
					this._Sqty = value;
				}
			}
		}
	}
}
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	/// <summary>
	/// One row of dbo.FactStocks, mapped the same way as FactInOut but with no generated or NOT
	/// NULL column. Every field may be null, and a fresh instance has all of them null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactStocks")]
	public class FactStocks
	{
		
		private string _PtypeId;
		
		private string _KtypeId;
		
		private string _JobNumber;
		
		/// <summary>
		/// Unlike the ProduceDate and ValidDate text columns, this is a DateTime column, so it
		/// sorts and compares chronologically. Null stands for a NULL column.
		/// </summary>
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private System.Nullable<decimal> _Qty;

        /// <summary>
        /// GoodsOrder, GoodsNumber and ProduceDate share names and SQL types with the matching
        /// FactInOut columns, so values can be matched between the tables without conversion.
        /// </summary>
        private System.Nullable<int> _GoodsOrder;

        private string _GoodsNumber;

        private string _ProduceDate;
		
		private string _ValidDate;

        /// <summary>
        /// No initialization happens here, so all nine fields start null.
        /// </summary>
        public FactStocks()
		{
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if ((this._GoodsOrder != value))
                {
                    this._GoodsOrder = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if ((this._GoodsNumber != value))
                {
                    this._GoodsNumber = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if ((this._ProduceDate != value))
                {
                    this._ProduceDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50)")]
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
					this._PtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeId", DbType="VarChar(50)")]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumber", DbType="VarChar(20)")]
		public string JobNumber
		{
			get
			{
				return this._JobNumber;
			}
			set
			{
				if ((this._JobNumber != value))
				{
					this._JobNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactoryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutFactoryDate
		{
			get
			{
				return this._OutFactoryDate;
			}
			set
			{
				if ((this._OutFactoryDate != value))
				{
					this._OutFactoryDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}
	}
}
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	
	/// <summary>
	/// One row of dbo.FactStocks_Qty, mapped like the other two classes. Every column is nullable
	/// and there is no generated key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FactStocks_Qty")]
	public class FactStocks_Qty
	{
		
		private string _PTypeID;
		
		private string _KTypeID;
		
		private System.Nullable<int> _CargoID;
		
		/// <summary>
		/// An Int column mapped to int, narrower than FactInOut.ItemID's long. A value above
		/// 2,147,483,647 held there has no equal here.
		/// </summary>
		private System.Nullable<int> _ItemID;

        /// <summary>
        /// A Bit column mapped to bool?, so null, false and true are its only values, as opposed to
        /// the int flag FactInOut.IsCombined.
        /// </summary>
        private System.Nullable<bool> _Iscombined;

        private string _GoodsNumber;

        private string _ProduceDate;

        private string _ValidDate;

        private System.Nullable<decimal> _Qty;

        /// <summary>
        /// Qty and NQty are stored as read; nothing in this class derives one from the other.
        /// </summary>
        private System.Nullable<decimal> _NQty;
		
		public FactStocks_Qty()
		{
		}

        /// <summary>
        /// These two properties come before the identifier columns in source. LINQ to SQL matches
        /// columns by the names in the attributes, not by declaration order, so reordering members
        /// changes nothing in the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if ((this._GoodsNumber != value))
                {
                    this._GoodsNumber = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if ((this._ProduceDate != value))
                {
                    this._ProduceDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
		public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="Int")]
		public System.Nullable<int> CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				if ((this._CargoID != value))
				{
					this._CargoID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemID", DbType="Int")]
		public System.Nullable<int> ItemID
		{
			get
			{
				return this._ItemID;
			}
			set
			{
				if ((this._ItemID != value))
				{
					this._ItemID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iscombined", DbType="Bit")]
		public System.Nullable<bool> Iscombined
		{
			get
			{
				return this._Iscombined;
			}
			set
			{
				// The lifted != treats null and false as different, so switching between them is
				// always stored.
				if ((this._Iscombined != value))
				{
					this._Iscombined = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="VarChar(50)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}

		/// <summary>
		/// Same Decimal(24,10) range as the FactInOut quantities, up to 14 integer digits and 10
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NQty
		{
			get
			{
				return this._NQty;
			}
			set
			{
				if ((this._NQty != value))
				{
					this._NQty = value;
				}
			}
		}
	}
}
