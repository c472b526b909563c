/*
 * Maps two SQL Server tables to plain classes for LINQ to SQL: dbo.AddPrintCountRecord, which
 * holds a count of extra prints per bill, and dbo.AdPriceBill, which holds the body rows of a
 * price-adjustment bill. A DataContext fills these objects by writing straight into the private
 * fields named in each ColumnAttribute's Storage argument, so the property setters run only when
 * application code assigns a value. Each setter stores the new value only when it differs from the
 * current one and raises no change events, so a DataContext has to spot edits by comparing against
 * its own copy of the values it read. The DbType strings give the column types, lengths and
 * nullability that the server enforces; nothing here checks them on the client.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// 单据打印增加的打印次数
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AddPrintCountRecord")]
    public class AddPrintCountRecord
    {
        
        /// <summary>
        /// Backing store for BillType. The attribute's Storage string must match this field name
        /// exactly, or LINQ to SQL cannot build the mapping when the type is first used.
        /// </summary>
        private decimal _BillType;
        
        /// <summary>
        /// Backing store for BillNumberId, read and written directly by LINQ to SQL through the
        /// Storage name.
        /// </summary>
        private decimal _BillNumberId;
        
        /// <summary>
        /// Backing store for etypeid. It starts as null in a new object even though the column is
        /// NOT NULL, so it must be assigned before the row is written.
        /// </summary>
        private string _etypeid;
        
        /// <summary>
        /// Backing store for addprintcount. It starts at 0 in a new object.
        /// </summary>
        private int _addprintcount;
        
        /// <summary>
        /// Leaves every field at its default: both decimals and the int are 0 and the string is
        /// null. A row read from the database overwrites these values through the Storage fields
        /// without calling any setter.
        /// </summary>
        public AddPrintCountRecord()
        {
        }
        
        /// <summary>
        /// Decimal(4,0) holds whole numbers of at most four digits, from -9999 to 9999. A value
        /// such as 12345 does not fit, and the server rejects it when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
        public decimal BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                // An equal value is not stored again. Because this class raises no events,
                // skipping that store has no effect a caller can observe.
                if ((this._BillType != value))
                {
                    this._BillType = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(10,0) allows whole numbers of up to ten digits. For example, 1234567890 fits and
        /// 12345678901 does not. The column type is the same as AdPriceBill.BillNumberId, so the
        /// two can be compared in a query without conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }
        
        /// <summary>
        /// NOT NULL together with CanBeNull=false makes LINQ to SQL treat this column as never
        /// null. VarChar(50) limits it to 50 non-Unicode characters, and the server rejects longer
        /// text on write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                // For strings, != compares contents, not references. A new string with the same
                // characters therefore counts as unchanged.
                if ((this._etypeid != value))
                {
                    this._etypeid = value;
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int mapped to an Int NOT NULL column, so every record carries a count,
        /// which is 0 unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_addprintcount", DbType="Int NOT NULL")]
        public int addprintcount
        {
            get
            {
                return this._addprintcount;
            }
            set
            {
                if ((this._addprintcount != value))
                {
                    this._addprintcount = value;
                }
            }
        }
    }

    // 调价单表体数据
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AdPriceBill")]
    public class AdPriceBill
    {
        
        /// <summary>
        /// Backing store for BillNumberId. Like every field below, its name is referenced by the
        /// Storage string of its column attribute and must stay in step with it.
        /// </summary>
        private decimal _BillNumberId;
        
        private string _Comment;
        
        private string _PtypeId;
        
        private System.Nullable<decimal> _Qty;
        
        private System.Nullable<decimal> _BeforePrice;
        
        private System.Nullable<decimal> _BeforeTotal;
        
        private System.Nullable<decimal> _Rate;
        
        private System.Nullable<decimal> _Price;
        
        private System.Nullable<decimal> _total;
        
        private string _JobNumber;
        
        private System.Nullable<int> _GoodsNo;
        
        private System.Nullable<System.DateTime> _OutFactoryDate;
        
        private int _IsUnit2;
        
        /// <summary>
        /// Backing store for the identity column. Because AutoSync is Always, LINQ to SQL writes
        /// the server-generated value here after an insert or update.
        /// </summary>
        private int _ID;
        
        private System.Nullable<int> _ChangeAllStock;
        
        private System.Nullable<decimal> _InputCostPrice;
        
        private System.Nullable<int> _GoodsOrder;
        
        private string _GoodsNumber;
        
        private string _ProduceDate;
        
        private string _ValidDate;
        
        private string _GoodsBTypeID;
        
        private System.Nullable<decimal> _GoodsCostPrice;
        
        private System.Nullable<decimal> _GoodsCostTotal;
        
        private System.Nullable<int> _HandZeroCost;
        
        private string _Stypeid;
        
        private string _ktypeid;
        
        private string _Serial;
        
        private System.Nullable<decimal> _NPrice;
        
        private System.Nullable<decimal> _NTotal;
        
        private System.Nullable<int> _FromBillNumberID;
        
        private System.Nullable<int> _FromBillType;
        
        private System.Nullable<int> _FromBillID;
        
        private System.Nullable<int> _ShowOrder;
        
        private System.Nullable<decimal> _ChangeTotal;
        
        private System.Nullable<decimal> _NQty;
        
        private System.Nullable<decimal> _UnitRate;
        
        private System.Nullable<long> _ItemID;
        
        private System.Nullable<int> _IsCombined;
        
        private System.Nullable<int> _cargoID;
        
        /// <summary>
        /// Backing store for Type, starting at 0 in a new object.
        /// </summary>
        private int _Type;
        
        /// <summary>
        /// Leaves every nullable field null, the non-nullable ints IsUnit2, ID and Type at 0, and
        /// BillNumberId at 0. ID stays 0 until the server assigns it on insert.
        /// </summary>
        public AdPriceBill()
        {
        }
        
        /// <summary>
        /// Decimal(10,0) NOT NULL, so each body row always carries a whole bill number of up to ten
        /// digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 256 non-Unicode characters. Null is allowed, so a row may have no
        /// comment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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
        /// Nullable VarChar(50), so a row may be stored without this value.
        /// </summary>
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
        
        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after. For example, 12.5 is held
        /// as 12.5000000000, and a value with 15 integer digits does not fit.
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
                // This uses lifted != on Nullable<decimal>. Null against null compares equal, so
                // no store happens, while null against 5 compares unequal, so 5 is stored.
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(24,10) range as Qty. The class does not derive this value from any other
        /// field; it holds whatever was assigned or read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> BeforePrice
        {
            get
            {
                return this._BeforePrice;
            }
            set
            {
                if ((this._BeforePrice != value))
                {
                    this._BeforePrice = value;
                }
            }
        }
        
        /// <summary>
        /// Stored as given. Nothing here multiplies BeforePrice by Qty or checks that this total
        /// agrees with them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforeTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> BeforeTotal
        {
            get
            {
                return this._BeforeTotal;
            }
            set
            {
                if ((this._BeforeTotal != value))
                {
                    this._BeforeTotal = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) and nullable, so the rate can be absent. Up to ten fractional digits are
        /// kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Rate
        {
            get
            {
                return this._Rate;
            }
            set
            {
                if ((this._Rate != value))
                {
                    this._Rate = value;
                }
            }
        }
        
        /// <summary>
        /// The price after adjustment, in the same Decimal(24,10) range as BeforePrice. It is not
        /// computed from Rate or BeforePrice in this class.
        /// </summary>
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
        /// Held independently of Price and Qty, so any consistency between them has to come from
        /// the code that fills the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> total
        {
            get
            {
                return this._total;
            }
            set
            {
                if ((this._total != value))
                {
                    this._total = value;
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 non-Unicode characters on the server, which is shorter than most other
        /// text columns here.
        /// </summary>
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
        
        /// <summary>
        /// A nullable Int, so null and 0 are distinct stored states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNo", DbType="Int")]
        public System.Nullable<int> GoodsNo
        {
            get
            {
                return this._GoodsNo;
            }
            set
            {
                if ((this._GoodsNo != value))
                {
                    this._GoodsNo = value;
                }
            }
        }
        
        /// <summary>
        /// Maps to the SQL datetime type. A DateTime.MinValue assigned here is outside that type's
        /// range, and the server refuses it on write, so use null when there is no value.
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
        
        /// <summary>
        /// Int NOT NULL, so a new row writes 0 unless it is set. The column itself does not
        /// restrict the value to 0 or 1.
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
        
        /// <summary>
        /// IsDbGenerated means LINQ to SQL leaves this column out of INSERT statements. Any value
        /// assigned before insert is discarded and replaced by the identity that the server
        /// returns.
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
                // Assignments made by the application go through this guard. Values synced back
                // from the server bypass it, because they are written through the Storage field.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// A nullable Int, so a stored row can leave this flag unset as well as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeAllStock", DbType="Int")]
        public System.Nullable<int> ChangeAllStock
        {
            get
            {
                return this._ChangeAllStock;
            }
            set
            {
                if ((this._ChangeAllStock != value))
                {
                    this._ChangeAllStock = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10), the same precision and range as the other price columns.
        /// </summary>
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
        
        /// <summary>
        /// Text up to 100 characters, stored without interpretation.
        /// </summary>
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
        /// Kept as VarChar(50) text rather than a date type. Nothing parses or validates it, so any
        /// string of up to 50 characters is stored as given.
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
        /// Like ProduceDate, this is plain text with no date checking and the same 50-character
        /// limit.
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
        
        /// <summary>
        /// Another independent Decimal(24,10) value. GoodsCostTotal is not derived from it here.
        /// </summary>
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
        
        /// <summary>
        /// A nullable Int, where null and 0 are stored as different values.
        /// </summary>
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
        /// Like etypeid in the other class, this is NOT NULL with CanBeNull=false. A new object
        /// starts with null here, so the field must be set before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// VarChar(MAX) has no fixed length limit, unlike the other text columns, so long text
        /// fits.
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
        
        /// <summary>
        /// Decimal(24,10), nullable, and not computed from Price or any other field in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NPrice
        {
            get
            {
                return this._NPrice;
            }
            set
            {
                if ((this._NPrice != value))
                {
                    this._NPrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTotal
        {
            get
            {
                return this._NTotal;
            }
            set
            {
                if ((this._NTotal != value))
                {
                    this._NTotal = value;
                }
            }
        }
        
        /// <summary>
        /// Mapped as Int, unlike the Decimal(10,0) BillNumberId. Comparing the two in a query
        /// involves a type conversion.
        /// </summary>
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
        
        /// <summary>
        /// A nullable Int. Nothing here assigns or renumbers it when rows are added.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> ChangeTotal
        {
            get
            {
                return this._ChangeTotal;
            }
            set
            {
                if ((this._ChangeTotal != value))
                {
                    this._ChangeTotal = value;
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(24,10) range as Qty, and held independently of it.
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
        
        /// <summary>
        /// Decimal(24,10) with ten fractional digits, so a ratio such as 0.3333333333 keeps ten
        /// places.
        /// </summary>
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
        
        /// <summary>
        /// BigInt maps to long, so this is the only 64-bit integer column in the class.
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
        
        /// <summary>
        /// A nullable Int. Its lower-case name is the property name that queries must use.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cargoID", DbType="Int")]
        public System.Nullable<int> cargoID
        {
            get
            {
                return this._cargoID;
            }
            set
            {
                if ((this._cargoID != value))
                {
                    this._cargoID = value;
                }
            }
        }
        
        /// <summary>
        /// Inside this class, the simple name Type binds to this property, not to System.Type. Code
        /// added here that needs the reflection type must write System.Type in full.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                // Only an unequal value is stored. Because Type is a non-nullable int, this is a
                // plain integer comparison.
                if ((this._Type != value))
                {
                    this._Type = value;
                }
            }
        }
    }
}
