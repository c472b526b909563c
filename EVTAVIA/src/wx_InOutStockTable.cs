/*
 * Maps each row of the dbo.wx_InOutStockTable table onto one object for LINQ to SQL, with one
 * property per column and a private field behind each property named in its Column attribute. When
 * LINQ to SQL loads a row it writes those fields directly, so no change events fire during
 * loading. Every setter ignores a value equal to the current one. Otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A data
 * context tracking the object listens to PropertyChanging to keep the old values, and
 * SubmitChanges then sends an UPDATE for the changed columns, located by SortID.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// The Table attribute binds the class to this table name, so renaming the class does not
    /// change the table it reads. No Column attribute sets UpdateCheck, so LINQ to SQL uses its
    /// default of checking every non-key column. An UPDATE or DELETE matches the row only if each
    /// column still holds the value read earlier. A row that was changed elsewhere in the meantime
    /// causes a change conflict at submit instead of being overwritten.
    /// </summary>
    [Table(Name = "dbo.wx_InOutStockTable")]
    public class wx_InOutStockTable : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every property, since it carries no per-call data. Its empty
        /// property name means PropertyChanging listeners learn only that some property of this
        /// object is about to change, not which one. A listener that needs the name must wait for
        /// PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each backing field is named in the Storage of a Column attribute below, and LINQ to SQL
        /// reads and writes the field by that name. Renaming a field without updating the matching
        /// Storage string breaks the mapping. Fields for NOT NULL columns use non-nullable types.
        /// The rest use nullable types or string, where null stands for NULL.
        /// </summary>
        private decimal _BillNumberId;

        private DateTime? _BillDate;

        private decimal _BillType;

        private string _AtypeId;

        private string _PtypeId;

        private string _BtypeId;

        private string _EtypeId;

        private string _KtypeId;

        private decimal? _Qty;

        private decimal? _Price;

        private decimal? _Total;

        private decimal? _CostPrice;

        private decimal? _CostTotal;

        /// <summary>
        /// Backs a Char(20) column, which SQL Server pads with trailing spaces to twenty
        /// characters. A value read back can therefore differ from the one that was written.
        /// </summary>
        private string _JobNumber;

        private int? _GoodsNo;

        private DateTime? _OutFactoryDate;

        private bool _Audited;

        private string _GoodsNumber;

        /// <summary>
        /// _ProduceDate and _ValidDate are held as strings in VarChar(50) columns, not as DateTime.
        /// Nothing in this class parses or checks their format, so any text up to the column length
        /// is accepted.
        /// </summary>
        private string _ProduceDate;

        private string _ValidDate;

        private string _GoodsBTypeID;

        private decimal? _GoodsCostPrice;

        private int? _HandZeroCost;

        private int? _ID;

        private decimal? _Tax;

        private decimal? _Discount;

        private decimal? _SalePrice;

        private decimal? _SaleTotal;

        private decimal? _TaxPrice;

        private decimal? _TaxTotal;

        private string _DTypeID;

        private string _STypeID;

        private int? _CargoID;

        private decimal? _NPrice;

        private decimal? _NTotal;

        private decimal? _NSalePrice;

        private decimal? _NSaleTotal;

        private decimal? _NTaxPrice;

        private decimal? _NTaxTotal;

        private int _ItemID;

        private bool _IsCombined;

        private decimal? _NQty;

        private decimal? _UnitRate;

        private int? _MUNITID;

        private long _SortID;

        /// <summary>
        /// Unlike _Audited and _IsCombined, which are bool in Bit columns, this is an int in an Int
        /// NOT NULL column. The class puts no limit on which integers it holds.
        /// </summary>
        private int _IsService;

        private decimal? _MUnitRate;

        private string _Comment;

        /// <summary>
        /// Leaves every field at its default: non-nullable decimals and ints at 0, bools false, and
        /// strings and nullable values null. SortID stays 0 until an insert fills it. The NOT NULL
        /// columns BillNumberId, BillType, Audited, ItemID, IsCombined and IsService start at 0 or
        /// false rather than NULL. A new object inserted without setting them is therefore written
        /// with those values, not rejected.
        /// </summary>
        public wx_InOutStockTable()
        {
        }

        /// <summary>
        /// Decimal(10,0) holds whole numbers of at most ten digits, but the setter accepts any
        /// decimal. A value with a fraction or more digits meets the column's limits only when the
        /// change is submitted. The mapping does not mark this as a key or as unique; rows are told
        /// apart by SortID.
        /// </summary>
        [Column(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // Comparing first means assigning the current value fires no events. Bindings are
                // not refreshed, and a tracking data context does not see the property as changed.
                // Every setter below follows this same compare, notify, write, notify order.
                if (this._BillNumberId != value)
                {
                    // Raised before the field changes so a tracking data context can copy the
                    // object's values while they are still the originals. Raising it after the
                    // write would lose the old value that the UPDATE's WHERE clause compares
                    // against.
                    this.SendPropertyChanging();
                    this._BillNumberId = value;
                    // Sent only after the write, so a PropertyChanged handler that reads
                    // BillNumberId sees the new value. The name passed is a literal that must
                    // match the property name. Renaming the property without this string leaves
                    // bindings watching a name that is never raised.
                    this.SendPropertyChanged("BillNumberId");
                }
            }
        }

        [Column(Storage = "_BillDate", DbType = "DateTime")]
        public DateTime? BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                // For DateTime?, null against a value always counts
                // as a change. Two values are compared with DateTime equality, which looks only at
                // ticks. A value that differs only in DateTimeKind is treated as unchanged and is
                // not written.
                if (this._BillDate != value)
                {
                    this.SendPropertyChanging();
                    this._BillDate = value;
                    this.SendPropertyChanged("BillDate");
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) limits this to whole numbers from -9999 to 9999, and the setter does not
        /// enforce that range.
        /// </summary>
        [Column(Storage = "_BillType", DbType = "Decimal(4,0) NOT NULL")]
        public decimal BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if (this._BillType != value)
                {
                    this.SendPropertyChanging();
                    this._BillType = value;
                    this.SendPropertyChanged("BillType");
                }
            }
        }

        /// <summary>
        /// String comparison here is ordinal and case-sensitive, so changing "a1" to "A1" raises
        /// events, as does changing null to the empty string. VarChar columns store non-Unicode
        /// text. Characters outside the database's code page can come back altered after a save and
        /// reload.
        /// </summary>
        [Column(Storage = "_AtypeId", DbType = "VarChar(50)")]
        public string AtypeId
        {
            get
            {
                return this._AtypeId;
            }
            set
            {
                if (this._AtypeId != value)
                {
                    this.SendPropertyChanging();
                    this._AtypeId = value;
                    this.SendPropertyChanged("AtypeId");
                }
            }
        }

        [Column(Storage = "_PtypeId", DbType = "VarChar(50)")]
        public string PtypeId
        {
            get
            {
                return this._PtypeId;
            }
            set
            {
                if (this._PtypeId != value)
                {
                    this.SendPropertyChanging();
                    this._PtypeId = value;
                    this.SendPropertyChanged("PtypeId");
                }
            }
        }

        [Column(Storage = "_BtypeId", DbType = "VarChar(50)")]
        public string BtypeId
        {
            get
            {
                return this._BtypeId;
            }
            set
            {
                if (this._BtypeId != value)
                {
                    this.SendPropertyChanging();
                    this._BtypeId = value;
                    this.SendPropertyChanged("BtypeId");
                }
            }
        }

        [Column(Storage = "_EtypeId", DbType = "VarChar(50)")]
        public string EtypeId
        {
            get
            {
                return this._EtypeId;
            }
            set
            {
                if (this._EtypeId != value)
                {
                    this.SendPropertyChanging();
                    this._EtypeId = value;
                    this.SendPropertyChanged("EtypeId");
                }
            }
        }

        [Column(Storage = "_KtypeId", DbType = "VarChar(50)")]
        public string KtypeId
        {
            get
            {
                return this._KtypeId;
            }
            set
            {
                if (this._KtypeId != value)
                {
                    this.SendPropertyChanging();
                    this._KtypeId = value;
                    this.SendPropertyChanged("KtypeId");
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) allows fourteen digits before the point and ten after. A C# decimal can
        /// carry more digits, and the setter passes them through unchanged; only the database
        /// applies the column's limits on submit. The same column type backs every nullable decimal
        /// property in this class.
        /// </summary>
        [Column(Storage = "_Qty", DbType = "Decimal(24,10)")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // Changing null to 0 still raises a change. Decimal equality ignores scale, so
                // changing 1.5 to 1.50 raises nothing and keeps the old scale.
                if (this._Qty != value)
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        [Column(Storage = "_Price", DbType = "Decimal(24,10)")]
        public decimal? Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                if (this._Price != value)
                {
                    this.SendPropertyChanging();
                    this._Price = value;
                    this.SendPropertyChanged("Price");
                }
            }
        }

        /// <summary>
        /// This class does not keep Total consistent with Qty and Price: setting Qty or Price
        /// leaves Total as it was, and each amount is stored exactly as assigned.
        /// </summary>
        [Column(Storage = "_Total", DbType = "Decimal(24,10)")]
        public decimal? Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if (this._Total != value)
                {
                    this.SendPropertyChanging();
                    this._Total = value;
                    this.SendPropertyChanged("Total");
                }
            }
        }

        [Column(Storage = "_CostPrice", DbType = "Decimal(24,10)")]
        public decimal? CostPrice
        {
            get
            {
                return this._CostPrice;
            }
            set
            {
                if (this._CostPrice != value)
                {
                    this.SendPropertyChanging();
                    this._CostPrice = value;
                    this.SendPropertyChanged("CostPrice");
                }
            }
        }

        [Column(Storage = "_CostTotal", DbType = "Decimal(24,10)")]
        public decimal? CostTotal
        {
            get
            {
                return this._CostTotal;
            }
            set
            {
                if (this._CostTotal != value)
                {
                    this.SendPropertyChanging();
                    this._CostTotal = value;
                    this.SendPropertyChanged("CostTotal");
                }
            }
        }

        /// <summary>
        /// For example, saving "AB" and reloading yields "AB" followed by eighteen spaces.
        /// Assigning "AB" to that loaded object then raises both events and marks the column
        /// changed.
        /// </summary>
        [Column(Storage = "_JobNumber", DbType = "Char(20)")]
        public string JobNumber
        {
            get
            {
                return this._JobNumber;
            }
            set
            {
                if (this._JobNumber != value)
                {
                    this.SendPropertyChanging();
                    this._JobNumber = value;
                    this.SendPropertyChanged("JobNumber");
                }
            }
        }

        [Column(Storage = "_GoodsNo", DbType = "Int")]
        public int? GoodsNo
        {
            get
            {
                return this._GoodsNo;
            }
            set
            {
                if (this._GoodsNo != value)
                {
                    this.SendPropertyChanging();
                    this._GoodsNo = value;
                    this.SendPropertyChanged("GoodsNo");
                }
            }
        }

        /// <summary>
        /// SQL Server's DateTime covers a narrower range and coarser precision than .NET DateTime,
        /// so a value can come back rounded after a save and reload. The setter then sees the
        /// original value as different from the reloaded one. Null maps to NULL.
        /// </summary>
        [Column(Storage = "_OutFactoryDate", DbType = "DateTime")]
        public DateTime? OutFactoryDate
        {
            get
            {
                return this._OutFactoryDate;
            }
            set
            {
                if (this._OutFactoryDate != value)
                {
                    this.SendPropertyChanging();
                    this._OutFactoryDate = value;
                    this.SendPropertyChanged("OutFactoryDate");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL, so the column holds only true or false, and a new object starts as false.
        /// </summary>
        [Column(Storage = "_Audited", DbType = "Bit NOT NULL")]
        public bool Audited
        {
            get
            {
                return this._Audited;
            }
            set
            {
                if (this._Audited != value)
                {
                    this.SendPropertyChanging();
                    this._Audited = value;
                    this.SendPropertyChanged("Audited");
                }
            }
        }

        /// <summary>
        /// VarChar(100), but the setter does not check length. Longer text meets the column's limit
        /// only when changes are submitted.
        /// </summary>
        [Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
        public string GoodsNumber
        {
            get
            {
                return this._GoodsNumber;
            }
            set
            {
                if (this._GoodsNumber != value)
                {
                    this.SendPropertyChanging();
                    this._GoodsNumber = value;
                    this.SendPropertyChanged("GoodsNumber");
                }
            }
        }

        [Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
        public string ProduceDate
        {
            get
            {
                return this._ProduceDate;
            }
            set
            {
                if (this._ProduceDate != value)
                {
                    this.SendPropertyChanging();
                    this._ProduceDate = value;
                    this.SendPropertyChanged("ProduceDate");
                }
            }
        }

        [Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
        public string ValidDate
        {
            get
            {
                return this._ValidDate;
            }
            set
            {
                if (this._ValidDate != value)
                {
                    this.SendPropertyChanging();
                    this._ValidDate = value;
                    this.SendPropertyChanged("ValidDate");
                }
            }
        }

        [Column(Storage = "_GoodsBTypeID", DbType = "VarChar(50)")]
        public string GoodsBTypeID
        {
            get
            {
                return this._GoodsBTypeID;
            }
            set
            {
                if (this._GoodsBTypeID != value)
                {
                    this.SendPropertyChanging();
                    this._GoodsBTypeID = value;
                    this.SendPropertyChanged("GoodsBTypeID");
                }
            }
        }

        [Column(Storage = "_GoodsCostPrice", DbType = "Decimal(24,10)")]
        public decimal? GoodsCostPrice
        {
            get
            {
                return this._GoodsCostPrice;
            }
            set
            {
                if (this._GoodsCostPrice != value)
                {
                    this.SendPropertyChanging();
                    this._GoodsCostPrice = value;
                    this.SendPropertyChanged("GoodsCostPrice");
                }
            }
        }

        [Column(Storage = "_HandZeroCost", DbType = "Int")]
        public int? HandZeroCost
        {
            get
            {
                return this._HandZeroCost;
            }
            set
            {
                if (this._HandZeroCost != value)
                {
                    this.SendPropertyChanging();
                    this._HandZeroCost = value;
                    this.SendPropertyChanged("HandZeroCost");
                }
            }
        }

        /// <summary>
        /// This is a nullable int with no IsPrimaryKey, so the mapping does not use it to identify
        /// rows. That role belongs to SortID alone.
        /// </summary>
        [Column(Storage = "_ID", DbType = "Int")]
        public int? ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_Tax", DbType = "Decimal(24,10)")]
        public decimal? Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if (this._Tax != value)
                {
                    this.SendPropertyChanging();
                    this._Tax = value;
                    this.SendPropertyChanged("Tax");
                }
            }
        }

        [Column(Storage = "_Discount", DbType = "Decimal(24,10)")]
        public decimal? Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                if (this._Discount != value)
                {
                    this.SendPropertyChanging();
                    this._Discount = value;
                    this.SendPropertyChanged("Discount");
                }
            }
        }

        [Column(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
        public decimal? SalePrice
        {
            get
            {
                return this._SalePrice;
            }
            set
            {
                if (this._SalePrice != value)
                {
                    this.SendPropertyChanging();
                    this._SalePrice = value;
                    this.SendPropertyChanged("SalePrice");
                }
            }
        }

        [Column(Storage = "_SaleTotal", DbType = "Decimal(24,10)")]
        public decimal? SaleTotal
        {
            get
            {
                return this._SaleTotal;
            }
            set
            {
                if (this._SaleTotal != value)
                {
                    this.SendPropertyChanging();
                    this._SaleTotal = value;
                    this.SendPropertyChanged("SaleTotal");
                }
            }
        }

        [Column(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
        public decimal? TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                if (this._TaxPrice != value)
                {
                    this.SendPropertyChanging();
                    this._TaxPrice = value;
                    this.SendPropertyChanged("TaxPrice");
                }
            }
        }

        [Column(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]
        public decimal? TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                if (this._TaxTotal != value)
                {
                    this.SendPropertyChanging();
                    this._TaxTotal = value;
                    this.SendPropertyChanged("TaxTotal");
                }
            }
        }

        [Column(Storage = "_DTypeID", DbType = "VarChar(50)")]
        public string DTypeID
        {
            get
            {
                return this._DTypeID;
            }
            set
            {
                if (this._DTypeID != value)
                {
                    this.SendPropertyChanging();
                    this._DTypeID = value;
                    this.SendPropertyChanged("DTypeID");
                }
            }
        }

        [Column(Storage = "_STypeID", DbType = "VarChar(50)")]
        public string STypeID
        {
            get
            {
                return this._STypeID;
            }
            set
            {
                if (this._STypeID != value)
                {
                    this.SendPropertyChanging();
                    this._STypeID = value;
                    this.SendPropertyChanged("STypeID");
                }
            }
        }

        [Column(Storage = "_CargoID", DbType = "Int")]
        public int? CargoID
        {
            get
            {
                return this._CargoID;
            }
            set
            {
                if (this._CargoID != value)
                {
                    this.SendPropertyChanging();
                    this._CargoID = value;
                    this.SendPropertyChanged("CargoID");
                }
            }
        }

        [Column(Storage = "_NPrice", DbType = "Decimal(24,10)")]
        public decimal? NPrice
        {
            get
            {
                return this._NPrice;
            }
            set
            {
                if (this._NPrice != value)
                {
                    this.SendPropertyChanging();
                    this._NPrice = value;
                    this.SendPropertyChanged("NPrice");
                }
            }
        }

        [Column(Storage = "_NTotal", DbType = "Decimal(24,10)")]
        public decimal? NTotal
        {
            get
            {
                return this._NTotal;
            }
            set
            {
                if (this._NTotal != value)
                {
                    this.SendPropertyChanging();
                    this._NTotal = value;
                    this.SendPropertyChanged("NTotal");
                }
            }
        }

        [Column(Storage = "_NSalePrice", DbType = "Decimal(24,10)")]
        public decimal? NSalePrice
        {
            get
            {
                return this._NSalePrice;
            }
            set
            {
                if (this._NSalePrice != value)
                {
                    this.SendPropertyChanging();
                    this._NSalePrice = value;
                    this.SendPropertyChanged("NSalePrice");
                }
            }
        }

        [Column(Storage = "_NSaleTotal", DbType = "Decimal(24,10)")]
        public decimal? NSaleTotal
        {
            get
            {
                return this._NSaleTotal;
            }
            set
            {
                if (this._NSaleTotal != value)
                {
                    this.SendPropertyChanging();
                    this._NSaleTotal = value;
                    this.SendPropertyChanged("NSaleTotal");
                }
            }
        }

        [Column(Storage = "_NTaxPrice", DbType = "Decimal(24,10)")]
        public decimal? NTaxPrice
        {
            get
            {
                return this._NTaxPrice;
            }
            set
            {
                if (this._NTaxPrice != value)
                {
                    this.SendPropertyChanging();
                    this._NTaxPrice = value;
                    this.SendPropertyChanged("NTaxPrice");
                }
            }
        }

        [Column(Storage = "_NTaxTotal", DbType = "Decimal(24,10)")]
        public decimal? NTaxTotal
        {
            get
            {
                return this._NTaxTotal;
            }
            set
            {
                if (this._NTaxTotal != value)
                {
                    this.SendPropertyChanging();
                    this._NTaxTotal = value;
                    this.SendPropertyChanged("NTaxTotal");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, so a new object holds 0 until set, and 0 is written if the property is
        /// never assigned.
        /// </summary>
        [Column(Storage = "_ItemID", DbType = "Int NOT NULL")]
        public int ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if (this._ItemID != value)
                {
                    this.SendPropertyChanging();
                    this._ItemID = value;
                    this.SendPropertyChanged("ItemID");
                }
            }
        }

        [Column(Storage = "_IsCombined", DbType = "Bit NOT NULL")]
        public bool IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if (this._IsCombined != value)
                {
                    this.SendPropertyChanging();
                    this._IsCombined = value;
                    this.SendPropertyChanged("IsCombined");
                }
            }
        }

        [Column(Storage = "_NQty", DbType = "Decimal(24,10)")]
        public decimal? NQty
        {
            get
            {
                return this._NQty;
            }
            set
            {
                if (this._NQty != value)
                {
                    this.SendPropertyChanging();
                    this._NQty = value;
                    this.SendPropertyChanged("NQty");
                }
            }
        }

        [Column(Storage = "_UnitRate", DbType = "Decimal(24,10)")]
        public decimal? UnitRate
        {
            get
            {
                return this._UnitRate;
            }
            set
            {
                if (this._UnitRate != value)
                {
                    this.SendPropertyChanging();
                    this._UnitRate = value;
                    this.SendPropertyChanged("UnitRate");
                }
            }
        }

        [Column(Storage = "_MUNITID", DbType = "Int")]
        public int? MUNITID
        {
            get
            {
                return this._MUNITID;
            }
            set
            {
                if (this._MUNITID != value)
                {
                    this.SendPropertyChanging();
                    this._MUNITID = value;
                    this.SendPropertyChanged("MUNITID");
                }
            }
        }

        /// <summary>
        /// SortID is the only key member. IsDbGenerated makes LINQ to SQL leave it out of the
        /// INSERT. AutoSync.OnInsert makes it read the identity value back after the insert and
        /// write it into _SortID. The data context also uses this value to find the tracked object
        /// for a row, so loading the same row twice returns the same instance.
        /// </summary>
        [Column(Storage = "_SortID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                // Any value passes this setter, but LINQ to SQL rejects a change to the key of an
                // object it already tracks.
                if (this._SortID != value)
                {
                    this.SendPropertyChanging();
                    this._SortID = value;
                    this.SendPropertyChanged("SortID");
                }
            }
        }

        [Column(Storage = "_IsService", DbType = "Int NOT NULL")]
        public int IsService
        {
            get
            {
                return this._IsService;
            }
            set
            {
                if (this._IsService != value)
                {
                    this.SendPropertyChanging();
                    this._IsService = value;
                    this.SendPropertyChanged("IsService");
                }
            }
        }

        /// <summary>
        /// Stored separately from UnitRate; nothing in this class relates one to the other.
        /// </summary>
        [Column(Storage = "_MUnitRate", DbType = "Decimal(24,10)")]
        public decimal? MUnitRate
        {
            get
            {
                return this._MUnitRate;
            }
            set
            {
                if (this._MUnitRate != value)
                {
                    this.SendPropertyChanging();
                    this._MUnitRate = value;
                    this.SendPropertyChanged("MUnitRate");
                }
            }
        }

        /// <summary>
        /// VarChar(255), but the setter does not check length. Text longer than 255 characters
        /// meets the column's limit only when changes are submitted.
        /// </summary>
        [Column(Storage = "_Comment", DbType = "VarChar(255)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if (this._Comment != value)
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Because the class implements INotifyPropertyChanging, LINQ to SQL subscribes here rather
        /// than copying every object as it loads. It copies an object's values only the first time
        /// this event fires for it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each actual change with the property name, which data binding uses to
        /// refresh just the affected property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips the call when no handler is attached, such as for an object no data
        /// context tracks. This method is virtual, so an override that does not call this base
        /// method stops the event. A tracking data context then never learns of the change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this allocates a new argument object on each call, because
        /// each one carries its own property name. An override that skips this base method stops
        /// PropertyChanged for every property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
