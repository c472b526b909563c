/*
 * Maps one row of the dbo.FaPiaoBill table to a plain object for LINQ to SQL. The table and column
 * attributes tell a DataContext which table to query and how to store each column. When it loads a
 * row, the DataContext writes straight into the private fields named in each Storage setting.
 * Calling code then reads and changes values through the properties, and submitting changes writes
 * them back. Setters only assign when the new value differs. The class raises no change events, so
 * the DataContext finds edits by comparing against the values it read.
 */
namespace EVTAVIA.Models
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    /// <summary>
    /// Only ID is marked IsVersion-free primary key and no column sets UpdateCheck, so LINQ to
    /// SQL's default applies. Every mapped column takes part in the optimistic check on update and
    /// delete. If any column of the row has changed in the database since it was read,
    /// SubmitChanges raises a ChangeConflictException instead of overwriting it.
    /// </summary>
    [Table(Name="dbo.FaPiaoBill")]
    public class FaPiaoBill
    {
        /// <summary>
        /// Backing fields named by the Storage settings below. LINQ to SQL finds them by name
        /// through reflection, so renaming a field without changing its Storage string breaks the
        /// mapping. Nullable fields stand for nullable columns, and a null here is read and written
        /// as database NULL.
        /// </summary>
        private decimal _BillNumberID;

        private decimal _BillType;

        private decimal? _MainBillNumberID;

        private string _KTypeID;

        private string _PTypeID;

        private decimal? _Qty;

        private decimal? _Price;

        private decimal? _Total;

        private decimal? _Tax;

        private decimal? _TaxPrice;

        private decimal? _TaxTotal;

        private string _Comment;

        private int _ID;

        private string _Stypeid;

        private decimal? _discount;

        private decimal? _BeforePrice;

        private decimal? _BeforeTotal;

        private int _RecordedItemId;

        private decimal? _Nprice;

        private decimal? _NTotal;

        private decimal? _NTaxPrice;

        private decimal? _NTaxTotal;

        private decimal? _NTaxMoney;

        private int? _CargoID;

        private int? _UnitID;

        private int? _NUnitID;

        private decimal? _NQty;

        private decimal? _UnitRate;

        private string _NUnitMsg;

        private int? _MUnitID;

        private decimal? _MQty;

        private decimal? _MUnitRate;

        private string _MUnitMsg;

        private decimal? _MPrice;

        private decimal? _MTaxPrice;

        private decimal? _CurMPrice;

        private decimal? _CurMTaxPrice;

        private long? _ItemID;

        private int? _IsCombined;

        private decimal? _Nbeforeprice;

        private decimal? _Nberoretotal;

        private string _goodsnumber;

        private decimal? _saleprice;

        private decimal? _saletotal;

        private decimal? _nsaleprice;

        private decimal? _nsaletotal;

        private decimal? _curmsaleprice;

        private decimal? _curmsaletotal;

        private decimal? _taxmoney;

        /// <summary>
        /// No blank line separates these last three fields, but they work like the ones above.
        /// ProduceDate and ValidDate are plain strings, not date types, so no date parsing or
        /// checking happens in this class.
        /// </summary>
        private int? _ShowOrder;
        private string _ProduceDate;
        private string _ValidDate;
         
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build an instance for each row
        /// before filling its fields. A new object made here has 0 in BillNumberID, BillType,
        /// RecordedItemId and ID, and null in every nullable or string member.
        /// </summary>
        public FaPiaoBill()
        {
        }

        /// <summary>
        /// No Name is given, so the column name is the property name. Renaming this property
        /// changes which column it maps to. Decimal(10,0) holds whole numbers of up to 10 digits,
        /// and a fractional part set here is not kept by the column. Because the type is
        /// non-nullable, a value never set is inserted as 0.
        /// </summary>
        [Column(Storage="_BillNumberID", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberID
        {
            get
            {
                return this._BillNumberID;
            }
            set
            {
                // The guard skips the assignment when the value is unchanged. For decimals,
                // equality ignores scale: if the field holds 7.0m and 7.00m is set, they compare
                // equal and the field keeps 7.0m.
                if ((this._BillNumberID != value))
                {
                    this._BillNumberID = value;
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) allows whole numbers from -9999 to 9999. Nothing in this class checks that
        /// range, so a larger value is only rejected by the database when changes are submitted.
        /// </summary>
        [Column(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
        public decimal BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if ((this._BillType != value))
                {
                    this._BillType = value;
                }
            }
        }

        /// <summary>
        /// Uses the same Decimal(10,0) column type as BillNumberID but is nullable, so a bill can
        /// leave it empty (NULL) while BillNumberID must always have a value.
        /// </summary>
        [Column(Storage="_MainBillNumberID", DbType="Decimal(10,0)")]
        public decimal? MainBillNumberID
        {
            get
            {
                return this._MainBillNumberID;
            }
            set
            {
                if ((this._MainBillNumberID != value))
                {
                    this._MainBillNumberID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) column. No length check is made here, and strings longer than 100
        /// characters meet the database limit only at submit time.
        /// </summary>
        [Column(Storage="_KTypeID", DbType="VarChar(100)")]
        public string KTypeID
        {
            get
            {
                return this._KTypeID;
            }
            set
            {
                // For strings, != compares contents ordinally and case-sensitively. So "a1"
                // replaces "A1", but a new string with the same characters as the current one is
                // not assigned.
                if ((this._KTypeID != value))
                {
                    this._KTypeID = value;
                }
            }
        }

        [Column(Storage="_PTypeID", DbType="VarChar(100)")]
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
        /// Decimal(24,10) leaves 14 digits before the decimal point and 10 after. A .NET decimal
        /// can carry more of both, so digits past the tenth decimal place are not kept by the
        /// column. Values with more than 14 integer digits do not fit it.
        /// </summary>
        [Column(Storage="_Qty", DbType="Decimal(24,10)")]
        public decimal? Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // The comparison is lifted over nullables: null against null is equal and skips
                // the assignment. Null against 5m is unequal and assigns. Going from 5m to null
                // stores null, which is written as NULL on submit.
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }

        [Column(Storage="_Price", DbType="Decimal(24,10)")]
        public decimal? Price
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

        [Column(Storage="_Total", DbType="Decimal(24,10)")]
        public decimal? Total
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

        [Column(Storage="_Tax", DbType="Decimal(24,10)")]
        public decimal? Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if ((this._Tax != value))
                {
                    this._Tax = value;
                }
            }
        }

        [Column(Storage="_TaxPrice", DbType="Decimal(24,10)")]
        public decimal? TaxPrice
        {
            get
            {
                return this._TaxPrice;
            }
            set
            {
                if ((this._TaxPrice != value))
                {
                    this._TaxPrice = value;
                }
            }
        }

        [Column(Storage="_TaxTotal", DbType="Decimal(24,10)")]
        public decimal? TaxTotal
        {
            get
            {
                return this._TaxTotal;
            }
            set
            {
                if ((this._TaxTotal != value))
                {
                    this._TaxTotal = value;
                }
            }
        }

        /// <summary>
        /// The widest text column in this table, VarChar(255). Like the other strings it is stored
        /// as given, and null means NULL.
        /// </summary>
        [Column(Storage="_Comment", DbType="VarChar(255)")]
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
        /// The database assigns this identity value, so whatever is set here is not written to the
        /// column. AutoSync.OnInsert makes LINQ to SQL reload the value from the row after an
        /// insert.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            // Setting a value here does not change the row's key in the database. On load, LINQ to
            // SQL fills _ID directly, and the DataContext uses this key to keep a single tracked
            // object per row.
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50), the same width as NUnitMsg and MUnitMsg. The property name keeps its
        /// lowercase "id", and that exact spelling is the mapped column name.
        /// </summary>
        [Column(Storage="_Stypeid", DbType="VarChar(50)")]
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
        /// The lowercase property name is also the column name. Changing its case or spelling would
        /// make LINQ to SQL look for a different column. No range is enforced here, so any decimal,
        /// negative included, is accepted.
        /// </summary>
        [Column(Storage="_discount", DbType="Decimal(24,10)")]
        public decimal? discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if ((this._discount != value))
                {
                    this._discount = value;
                }
            }
        }

        [Column(Storage="_BeforePrice", DbType="Decimal(24,10)")]
        public decimal? BeforePrice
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

        [Column(Storage="_BeforeTotal", DbType="Decimal(24,10)")]
        public decimal? BeforeTotal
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
        /// A non-nullable Int NOT NULL column. A new object that never sets it inserts 0, not NULL.
        /// </summary>
        [Column(Storage="_RecordedItemId", DbType="Int NOT NULL")]
        public int RecordedItemId
        {
            get
            {
                return this._RecordedItemId;
            }
            set
            {
                if ((this._RecordedItemId != value))
                {
                    this._RecordedItemId = value;
                }
            }
        }

        [Column(Storage="_Nprice", DbType="Decimal(24,10)")]
        public decimal? Nprice
        {
            get
            {
                return this._Nprice;
            }
            set
            {
                if ((this._Nprice != value))
                {
                    this._Nprice = value;
                }
            }
        }

        [Column(Storage="_NTotal", DbType="Decimal(24,10)")]
        public decimal? NTotal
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

        [Column(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
        public decimal? NTaxPrice
        {
            get
            {
                return this._NTaxPrice;
            }
            set
            {
                if ((this._NTaxPrice != value))
                {
                    this._NTaxPrice = value;
                }
            }
        }

        [Column(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
        public decimal? NTaxTotal
        {
            get
            {
                return this._NTaxTotal;
            }
            set
            {
                if ((this._NTaxTotal != value))
                {
                    this._NTaxTotal = value;
                }
            }
        }

        [Column(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
        public decimal? NTaxMoney
        {
            get
            {
                return this._NTaxMoney;
            }
            set
            {
                if ((this._NTaxMoney != value))
                {
                    this._NTaxMoney = value;
                }
            }
        }

        /// <summary>
        /// CargoID, UnitID, NUnitID and MUnitID are nullable Int columns. Null means NULL, and any
        /// int value is passed through unchecked.
        /// </summary>
        [Column(Storage="_CargoID", DbType="Int")]
        public int? CargoID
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

        [Column(Storage="_UnitID", DbType="Int")]
        public int? UnitID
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

        [Column(Storage="_NUnitID", DbType="Int")]
        public int? NUnitID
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

        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public decimal? NQty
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

        [Column(Storage="_UnitRate", DbType="Decimal(24,10)")]
        public decimal? UnitRate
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

        [Column(Storage="_NUnitMsg", DbType="VarChar(50)")]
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

        [Column(Storage="_MUnitID", DbType="Int")]
        public int? MUnitID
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

        [Column(Storage="_MQty", DbType="Decimal(24,10)")]
        public decimal? MQty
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

        [Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
        public decimal? MUnitRate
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

        [Column(Storage="_MUnitMsg", DbType="VarChar(50)")]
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

        [Column(Storage="_MPrice", DbType="Decimal(24,10)")]
        public decimal? MPrice
        {
            get
            {
                return this._MPrice;
            }
            set
            {
                if ((this._MPrice != value))
                {
                    this._MPrice = value;
                }
            }
        }

        [Column(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
        public decimal? MTaxPrice
        {
            get
            {
                return this._MTaxPrice;
            }
            set
            {
                if ((this._MTaxPrice != value))
                {
                    this._MTaxPrice = value;
                }
            }
        }

        [Column(Storage="_CurMPrice", DbType="Decimal(24,10)")]
        public decimal? CurMPrice
        {
            get
            {
                return this._CurMPrice;
            }
            set
            {
                if ((this._CurMPrice != value))
                {
                    this._CurMPrice = value;
                }
            }
        }

        [Column(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
        public decimal? CurMTaxPrice
        {
            get
            {
                return this._CurMTaxPrice;
            }
            set
            {
                if ((this._CurMTaxPrice != value))
                {
                    this._CurMTaxPrice = value;
                }
            }
        }

        /// <summary>
        /// BigInt maps to long?, so the full 64-bit range round-trips. It is the only 64-bit member
        /// of the class.
        /// </summary>
        [Column(Storage="_ItemID", DbType="BigInt")]
        public long? ItemID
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

        /// <summary>
        /// Though the name reads like a flag, the column is a plain nullable Int. Any integer, or
        /// null, is stored as given, and nothing here limits it to two values.
        /// </summary>
        [Column(Storage="_IsCombined", DbType="Int")]
        public int? IsCombined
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

        [Column(Storage="_Nbeforeprice", DbType="Decimal(24,10)")]
        public decimal? Nbeforeprice
        {
            get
            {
                return this._Nbeforeprice;
            }
            set
            {
                if ((this._Nbeforeprice != value))
                {
                    this._Nbeforeprice = value;
                }
            }
        }

        /// <summary>
        /// The property is mapped by this exact spelling, so the column name must match it
        /// character for character. Correcting the spelling here without changing the database
        /// would break the mapping.
        /// </summary>
        [Column(Storage="_Nberoretotal", DbType="Decimal(24,10)")]
        public decimal? Nberoretotal
        {
            get
            {
                return this._Nberoretotal;
            }
            set
            {
                if ((this._Nberoretotal != value))
                {
                    this._Nberoretotal = value;
                }
            }
        }

        /// <summary>
        /// A VarChar(100) column whose lowercase name is also the column name. It follows the same
        /// ordinal string comparison in its setter as the other text members.
        /// </summary>
        [Column(Storage="_goodsnumber", DbType="VarChar(100)")]
        public string goodsnumber
        {
            get
            {
                return this._goodsnumber;
            }
            set
            {
                if ((this._goodsnumber != value))
                {
                    this._goodsnumber = value;
                }
            }
        }

        [Column(Storage="_saleprice", DbType="Decimal(24,10)")]
        public decimal? saleprice
        {
            get
            {
                return this._saleprice;
            }
            set
            {
                if ((this._saleprice != value))
                {
                    this._saleprice = value;
                }
            }
        }

        [Column(Storage="_saletotal", DbType="Decimal(24,10)")]
        public decimal? saletotal
        {
            get
            {
                return this._saletotal;
            }
            set
            {
                if ((this._saletotal != value))
                {
                    this._saletotal = value;
                }
            }
        }

        [Column(Storage="_nsaleprice", DbType="Decimal(24,10)")]
        public decimal? nsaleprice
        {
            get
            {
                return this._nsaleprice;
            }
            set
            {
                if ((this._nsaleprice != value))
                {
                    this._nsaleprice = value;
                }
            }
        }

        [Column(Storage="_nsaletotal", DbType="Decimal(24,10)")]
        public decimal? nsaletotal
        {
            get
            {
                return this._nsaletotal;
            }
            set
            {
                if ((this._nsaletotal != value))
                {
                    this._nsaletotal = value;
                }
            }
        }

        [Column(Storage="_curmsaleprice", DbType="Decimal(24,10)")]
        public decimal? curmsaleprice
        {
            get
            {
                return this._curmsaleprice;
            }
            set
            {
                if ((this._curmsaleprice != value))
                {
                    this._curmsaleprice = value;
                }
            }
        }

        [Column(Storage="_curmsaletotal", DbType="Decimal(24,10)")]
        public decimal? curmsaletotal
        {
            get
            {
                return this._curmsaletotal;
            }
            set
            {
                if ((this._curmsaletotal != value))
                {
                    this._curmsaletotal = value;
                }
            }
        }

        [Column(Storage="_taxmoney", DbType="Decimal(24,10)")]
        public decimal? taxmoney
        {
            get
            {
                return this._taxmoney;
            }
            set
            {
                if ((this._taxmoney != value))
                {
                    this._taxmoney = value;
                }
            }
        }

        /// <summary>
        /// A nullable Int. Null is kept as NULL rather than being turned into 0, so code that sorts
        /// by this value has to handle missing entries.
        /// </summary>
        [Column(Storage="_ShowOrder", DbType="Int")]
        public int? ShowOrder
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
        /// Stored as VarChar(50) text rather than a date column. Whatever string is set, in any
        /// format, is saved unchanged. Any ordering done on it by the database is by text, not by
        /// date.
        /// </summary>
        [Column(Storage="_ProduceDate", DbType="VarChar(50)")]
        public string ProduceDate
        {
            get { return this._ProduceDate; }
            set
            {
                if(this._ProduceDate!=value)
                {
                    this._ProduceDate = value;
                }
            }
        }
        /// <summary>
        /// Mapped the same way as ProduceDate, as free text of up to 50 characters with no date
        /// checking. Null leaves the column NULL.
        /// </summary>
        [Column(Storage="_ValidDate", DbType="VarChar(50)")]
        public string ValidDate
        {
            get { return this._ValidDate; }
            set
            {
                if (this._ValidDate != value)
                {
                    this._ValidDate = value;
                }
            }
        }
    }
}
