/*
 * Maps each row of the dbo.wx_Bill_Self table to an object with one property per column, for
 * reading and writing through LINQ to SQL. A DataContext fills rows by writing straight into the
 * private fields named in each ColumnAttribute's Storage, and reads them back the same way when it
 * writes rows, while application code goes through the property setters. The class holds no logic
 * beyond storage: each setter only assigns when the new value differs, no value is computed from
 * another, and no change notification is raised. ID is the only column the database fills in by
 * itself.
 */
namespace EVTAVIA.Models
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;


    /// <summary>
    /// The Name includes the dbo schema, so queries through a DataContext name that schema
    /// explicitly instead of relying on the connection user's default schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wx_Bill_Self")]
    public class wx_Bill_Self
    {
        
        /// <summary>
        /// LINQ to SQL reads and writes these fields directly by the Storage name given in each
        /// ColumnAttribute, so renaming a field means updating the matching Storage string, or the
        /// mapping fails when the DataContext loads the type.
        /// </summary>
        private decimal _BillNumberiD;
        
        private System.Nullable<char> _InOrOut;
        
        private string _PTypeID;
        
        private System.Nullable<decimal> _Qty;
        
        private int _IsUnit2;
        
        private System.Nullable<decimal> _Price;
        
        private System.Nullable<decimal> _Total;
        
        private string _Comment;
        
        private string _Serial;
        
        private System.Nullable<int> _wxProperty;
        
        private System.Nullable<System.DateTime> _OutFactoryDate;
        
        private System.Nullable<decimal> _InputCostPrice;
        
        private string _GoodsNumber;
        
        private string _ProduceDate;
        
        private string _ValidDate;
        
        private string _GoodsBTypeID;
        
        private System.Nullable<decimal> _GoodsCostPrice;
        
        private System.Nullable<decimal> _GoodsCostTotal;
        
        private System.Nullable<int> _HandZeroCost;
        
        private int _ID;
        
        private string _Stypeid;
        
        private System.Nullable<long> _ItemID;
        
        private System.Nullable<int> _IsCombined;
        
        private System.Nullable<int> _CargoID;
        
        private System.Nullable<decimal> _NQty;
        
        private System.Nullable<decimal> _UnitRate;
        
        private System.Nullable<int> _ShowOrder;
        
        private System.Nullable<decimal> _InFactQty;
        
        private System.Nullable<decimal> _OutFactQty;
        
        /// <summary>
        /// Leaves every field at its default: BillNumberiD, IsUnit2 and ID are 0, every string is
        /// null, including the NOT NULL PTypeID, and every nullable field is null, so PTypeID has
        /// to be set before the row is inserted.
        /// </summary>
        public wx_Bill_Self()
        {
        }
        
        /// <summary>
        /// Decimal(10,0) keeps no fractional digits, so although the property is a decimal the
        /// column holds whole numbers of at most ten digits, such as 1234567890.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberiD", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberiD
        {
            get
            {
                return this._BillNumberiD;
            }
            set
            {
                // The inequality check skips the assignment when the value is unchanged; since the
                // setter does nothing else, the end state is the same either way. Every setter
                // below follows this pattern.
                if ((this._BillNumberiD != value))
                {
                    this._BillNumberiD = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;char&gt; pairs with Char(1): the property holds exactly one character or
        /// null, and null is written as SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOrOut", DbType="Char(1)")]
        public System.Nullable<char> InOrOut
        {
            get
            {
                return this._InOrOut;
            }
            set
            {
                // With nullable operands, != treats two nulls as equal and a null against a
                // character as different, so clearing the value to null does assign.
                if ((this._InOrOut != value))
                {
                    this._InOrOut = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false together with the NOT NULL DbType marks the one string column that must
        /// not be null when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string PTypeID
        {
            get
            {
                return this._PTypeID;
            }
            set
            {
                // String != compares content ordinally and case-sensitively, so assigning "A" over
                // "a" assigns, while an equal string held in a different instance does not.
                if ((this._PTypeID != value))
                {
                    this._PTypeID = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after; 3.5 is stored as
        /// 3.5000000000, and no more than ten fractional digits survive. Every other Decimal(24,10)
        /// column below has the same limits.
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
        
        /// <summary>
        /// Unlike the nullable Int columns, this one is a plain int on a NOT NULL column, so a new
        /// object writes 0 unless the caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnit2", DbType="Int NOT NULL")]
        public int IsUnit2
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if ((this._Price != value))
                {
                    this._Price = value;
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned; nothing in this class derives Total from Qty and Price, so
        /// changing either of them leaves Total as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if ((this._Total != value))
                {
                    this._Total = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar is non-Unicode, so characters outside the database code page may not be kept,
        /// and the column holds at most 255 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(255)")]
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
                    this._Comment = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) places no length limit short of the SQL Server maximum, unlike Comment,
        /// which is capped at 255.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wxProperty", DbType="Int")]
        public System.Nullable<int> wxProperty
        {
            get
            {
                return this._wxProperty;
            }
            set
            {
                if ((this._wxProperty != value))
                {
                    this._wxProperty = value;
                }
            }
        }
        
        /// <summary>
        /// SQL datetime starts at the year 1753 and rounds times to about 3 milliseconds, so
        /// DateTime.MinValue cannot be stored here and null is how the value is left empty.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InputCostPrice
        {
            get
            {
                return this._InputCostPrice;
            }
            set
            {
                if ((this._InputCostPrice != value))
                {
                    this._InputCostPrice = value;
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
        
        /// <summary>
        /// Kept as text, unlike OutFactoryDate; nothing here parses or checks the format, so the
        /// column takes any string of up to 50 characters.
        /// </summary>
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
        
        /// <summary>
        /// Same as ProduceDate: free text up to 50 characters, with no date validation or
        /// conversion in this class.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBTypeID", DbType="VarChar(50)")]
        public string GoodsBTypeID
        {
            get
            {
                return this._GoodsBTypeID;
            }
            set
            {
                if ((this._GoodsBTypeID != value))
                {
                    this._GoodsBTypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                if ((this._GoodsCostPrice != value))
                {
                    this._GoodsCostPrice = value;
                }
            }
        }
        
        /// <summary>
        /// Like Total, this is stored as assigned and is not recomputed from GoodsCostPrice or any
        /// quantity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsCostTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostTotal
        {
            get
            {
                return this._GoodsCostTotal;
            }
            set
            {
                if ((this._GoodsCostTotal != value))
                {
                    this._GoodsCostTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HandZeroCost", DbType="Int")]
        public System.Nullable<int> HandZeroCost
        {
            get
            {
                return this._HandZeroCost;
            }
            set
            {
                if ((this._HandZeroCost != value))
                {
                    this._HandZeroCost = value;
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated makes the IDENTITY column the database's to fill, so a value set here
        /// before an insert is not sent. AutoSync.Always has LINQ to SQL read the generated value
        /// back into _ID after each insert or update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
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
        
        /// <summary>
        /// BigInt maps to long; assigning a value outside the int range is fine here, unlike the
        /// Int columns such as CargoID.
        /// </summary>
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
        /// NQty, like Qty and the fact quantities below, is stored independently, and no setter
        /// here relates it to any other column.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
        public System.Nullable<int> ShowOrder
        {
            get
            {
                return this._ShowOrder;
            }
            set
            {
                if ((this._ShowOrder != value))
                {
                    this._ShowOrder = value;
                }
            }
        }
        
        /// <summary>
        /// InFactQty and OutFactQty below are separate nullable columns; nothing in this class
        /// keeps them consistent with Qty, NQty or each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFactQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InFactQty
        {
            get
            {
                return this._InFactQty;
            }
            set
            {
                if ((this._InFactQty != value))
                {
                    this._InFactQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OutFactQty
        {
            get
            {
                return this._OutFactQty;
            }
            set
            {
                if ((this._OutFactQty != value))
                {
                    this._OutFactQty = value;
                }
            }
        }
    }
}
