/*
 * Maps two SQL Server tables, dbo.FactDepotInOut and dbo.FactIndex, to plain LINQ to SQL entity
 * classes so a DataContext can query and write their rows. Each class pairs private storage fields
 * with public properties, and the Column attributes name those fields as Storage, so loaded rows
 * are written straight into the fields and the setters do not run. The setters only assign when
 * the value differs and raise no change events, so a DataContext tracking these objects has to
 * find edits by comparing each object with the copy it took when loading. The two classes share no
 * Association attributes, so neither one loads the other.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    /// <summary>
    /// Each instance stands for one row of dbo.FactDepotInOut, mostly nullable columns plus an
    /// identity key. The nullability of each C# type follows its DbType: NOT NULL columns use
    /// non-nullable int, and the rest use int?, decimal?, DateTime? or string.
    /// </summary>
    [Table(Name = "dbo.FactDepotInOut")]
    public class FactDepotInOut
    {
        /// <summary>
        /// Every field here is the Storage target of one Column attribute, and the mapper finds it
        /// by that string at run time. Renaming a field without renaming its Storage value breaks
        /// the mapping only when the class is first used, not when it is built.
        /// </summary>
        private int _BillNumberID;
        private int? _BillType;
        private int _Id;
        private string _ptypeid;
        private string _ktypeid;
        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after. 12345678901234.5 fits;
        /// 123456789012345 has 15 whole digits and does not.
        /// </summary>
        private decimal? _qty;
        private int? _UnitID;
        private decimal? _UnitRate;
        private decimal? _NQty;
        private int? _NUnitID;
        private string _NUnitMsg;
        private int? _MUnitID;
        private decimal? _MQty;
        private decimal? _MUnitRate;
        private string _MUnitMsg;
        private int? _ItemID;
        private int? _IsCombined;
        private int? _GoodsOrder;
        private string _GoodsNumber;
        /// <summary>
        /// ProduceDate and ValidDate are kept as text, not as DateTime. Comparisons or sorting on
        /// them in a query run on strings, so the order depends on the format whoever writes them
        /// uses.
        /// </summary>
        private string _ProduceDate;
        private string _ValidDate;
        private int? _CargoID;
        private int? _FromBillID;
        private int? _FromBillNumberID;
        private int? _FromBillType;
        private string _Serial;
        private string _comment;
        private string _entryCode;
        private DateTime? _BillDate;
        private string _STypeId;
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build an instance for each row
        /// it reads, so this constructor must stay even though it is empty.
        /// </summary>
        public FactDepotInOut()
        {
        }
        /// <summary>
        /// Unlike Id, this column is neither generated nor nullable, so the caller must set it
        /// before insert; if it is left alone, the int default 0 is what gets stored. It is an int
        /// here, while FactIndex.BillNumberId is decimal(10,0).
        /// </summary>
        [Column(Storage = "_BillNumberID", DbType = "Int NOT NULL")]
        public int BillNumberID
        {
            get
            {
                return this._BillNumberID;
            }
            set
            {
                // The != on these values compares contents, and for string a different instance
                // with the same characters leaves the stored reference unchanged. Writing the
                // field without the check would give the same visible result.
                if (this._BillNumberID != value)
                {
                    this._BillNumberID = value;
                }
            }
        }
        [Column(Storage = "_BillType", DbType = "Int")]
        public int? BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if (this._BillType != value)
                {
                    this._BillType = value;
                }
            }
        }
        /// <summary>
        /// IsDbGenerated means the server fills this identity column, and LINQ to SQL leaves it out
        /// of the INSERT. AutoSync.Always reads the server value back into _Id after each insert
        /// and update, so Id is only meaningful after SubmitChanges has run.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            // A value assigned here before insert is overwritten by the generated identity when
            // AutoSync runs, so callers cannot choose the Id of a new row.
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                }
            }
        }
        /// <summary>
        /// VarChar(50) is a non-Unicode string of at most 50 characters. A longer value or
        /// characters outside the database code page do not survive the trip to the server as they
        /// were in .NET.
        /// </summary>
        [Column(Storage = "_ptypeid", DbType = "VarChar(50)")]
        public string ptypeid
        {
            get
            {
                return this._ptypeid;
            }
            set
            {
                if (this._ptypeid != value)
                {
                    this._ptypeid = value;
                }
            }
        }
        [Column(Storage = "_ktypeid", DbType = "VarChar(50)")]
        public string ktypeid
        {
            get
            {
                return this._ktypeid;
            }
            set
            {
                if (this._ktypeid != value)
                {
                    this._ktypeid = value;
                }
            }
        }
        /// <summary>
        /// qty is nullable, so a row may carry no quantity at all. Code that sums or multiplies it
        /// must handle null, because lifted decimal arithmetic turns the whole result null when any
        /// operand is null.
        /// </summary>
        [Column(Storage = "_qty", DbType = "Decimal(24,10)")]
        public decimal? qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                if (this._qty != value)
                {
                    this._qty = value;
                }
            }
        }
        [Column(Storage = "_UnitID", DbType = "Int")]
        public int? UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if (this._UnitID != value)
                {
                    this._UnitID = value;
                }
            }
        }
        /// <summary>
        /// The unit rate uses the same Decimal(24,10) precision as qty. A rate such as 0.0833333333
        /// keeps exactly ten decimal places, and any further digits in the .NET value are not kept
        /// by the column.
        /// </summary>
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
                    this._UnitRate = value;
                }
            }
        }
        /// <summary>
        /// NQty, NUnitID and NUnitMsg form a second quantity, unit and text set, and MQty, MUnitID,
        /// MUnitRate and MUnitMsg form a third. No code in this class derives them from qty and
        /// UnitRate, so keeping them consistent is left to whatever fills them.
        /// </summary>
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
                    this._NQty = value;
                }
            }
        }
        [Column(Storage = "_NUnitID", DbType = "Int")]
        public int? NUnitID
        {
            get
            {
                return this._NUnitID;
            }
            set
            {
                if (this._NUnitID != value)
                {
                    this._NUnitID = value;
                }
            }
        }
        [Column(Storage = "_NUnitMsg", DbType = "VarChar(50)")]
        public string NUnitMsg
        {
            get
            {
                return this._NUnitMsg;
            }
            set
            {
                if (this._NUnitMsg != value)
                {
                    this._NUnitMsg = value;
                }
            }
        }
        [Column(Storage = "_MUnitID", DbType = "Int")]
        public int? MUnitID
        {
            get
            {
                return this._MUnitID;
            }
            set
            {
                if (this._MUnitID != value)
                {
                    this._MUnitID = value;
                }
            }
        }
        [Column(Storage = "_MQty", DbType = "Decimal(24,10)")]
        public decimal? MQty
        {
            get
            {
                return this._MQty;
            }
            set
            {
                if (this._MQty != value)
                {
                    this._MQty = value;
                }
            }
        }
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
                    this._MUnitRate = value;
                }
            }
        }
        [Column(Storage = "_MUnitMsg", DbType = "VarChar(50)")]
        public string MUnitMsg
        {
            get
            {
                return this._MUnitMsg;
            }
            set
            {
                if (this._MUnitMsg != value)
                {
                    this._MUnitMsg = value;
                }
            }
        }
        [Column(Storage = "_ItemID", DbType = "Int")]
        public int? ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if (this._ItemID != value)
                {
                    this._ItemID = value;
                }
            }
        }
        /// <summary>
        /// IsCombined is an int? column rather than a Bit. Any integer or null is accepted, and no
        /// code here limits it to two values.
        /// </summary>
        [Column(Storage = "_IsCombined", DbType = "Int")]
        public int? IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if (this._IsCombined != value)
                {
                    this._IsCombined = value;
                }
            }
        }
        [Column(Storage = "_GoodsOrder", DbType = "Int")]
        public int? GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if (this._GoodsOrder != value)
                {
                    this._GoodsOrder = value;
                }
            }
        }
        /// <summary>
        /// GoodsNumber allows up to 100 non-Unicode characters, twice the length of the other
        /// identifier columns in this class.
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
                    this._GoodsNumber = value;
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
                    this._ProduceDate = value;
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
                    this._ValidDate = value;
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
                    this._CargoID = value;
                }
            }
        }
        /// <summary>
        /// FromBillID, FromBillNumberID and FromBillType are plain nullable ints with no
        /// Association attribute. They load no related object, and nothing here checks that they
        /// point at an existing row.
        /// </summary>
        [Column(Storage = "_FromBillID", DbType = "Int")]
        public int? FromBillID
        {
            get
            {
                return this._FromBillID;
            }
            set
            {
                if (this._FromBillID != value)
                {
                    this._FromBillID = value;
                }
            }
        }
        [Column(Storage = "_FromBillNumberID", DbType = "Int")]
        public int? FromBillNumberID
        {
            get
            {
                return this._FromBillNumberID;
            }
            set
            {
                if (this._FromBillNumberID != value)
                {
                    this._FromBillNumberID = value;
                }
            }
        }
        [Column(Storage = "_FromBillType", DbType = "Int")]
        public int? FromBillType
        {
            get
            {
                return this._FromBillType;
            }
            set
            {
                if (this._FromBillType != value)
                {
                    this._FromBillType = value;
                }
            }
        }
        /// <summary>
        /// Serial is the only Unicode column in this class, and NVarChar(MAX) sets no length limit.
        /// It can hold text that the VarChar columns cannot keep.
        /// </summary>
        [Column(Storage = "_Serial", DbType = "NVarChar(MAX)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if (this._Serial != value)
                {
                    this._Serial = value;
                }
            }
        }
        /// <summary>
        /// comment allows 250 non-Unicode characters, while FactIndex.Comment allows 256.
        /// </summary>
        [Column(Storage = "_comment", DbType = "VarChar(250)")]
        public string comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if (this._comment != value)
                {
                    this._comment = value;
                }
            }
        }
        [Column(Storage = "_entryCode", DbType = "VarChar(50)")]
        public string entryCode
        {
            get
            {
                return this._entryCode;
            }
            set
            {
                if (this._entryCode != value)
                {
                    this._entryCode = value;
                }
            }
        }
        /// <summary>
        /// BillDate may be null in this table, unlike FactIndex.BillDate, which is NOT NULL. Code
        /// that copies a date between the two must handle the null case.
        /// </summary>
        [Column(Storage = "_BillDate", DbType = "DateTime")]
        public DateTime? BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                if (this._BillDate != value)
                {
                    this._BillDate = value;
                }
            }
        }
        [Column(Storage = "_STypeId", DbType = "VarChar(50)")]
        public string STypeId
        {
            get
            {
                return this._STypeId;
            }
            set
            {
                if (this._STypeId != value)
                {
                    this._STypeId = value;
                }
            }
        }
    }
    /// <summary>
    /// Each instance stands for one row of dbo.FactIndex, with a decimal identity key and several
    /// non-nullable columns that must be set before insert.
    /// </summary>
    [Table(Name = "dbo.FactIndex")]
    public class FactIndex
    {
        /// <summary>
        /// The key field is decimal rather than int because the column is Decimal(10,0). That type
        /// holds whole numbers of up to ten digits, so values can reach 9999999999, beyond
        /// int.MaxValue of 2147483647.
        /// </summary>
        private decimal _BillNumberId;
        private DateTime _BillDate;
        private string _BillCode;
        private decimal _OtherType;
        private decimal _BillType;
        private string _Stypeid;
        private string _dtypeId;
        private string _etypeid;
        private string _ktypeid;
        private string _ktypeid2;
        private char? _ifcheck;
        private string _checke;
        private DateTime? _checkTime;
        private int? _RedWord;
        private string _RedReason;
        private bool _draft;
        private decimal? _totalqty;
        private bool? _IsIni;
        private string _EntryCode;
        private string _Comment;
        private string _explain;
        private string _updateE;
        private string _DealBTypeID;
        private DateTime? _LastUpdateTime;
        private string _Poster;
        private DateTime? _PostTime;
        private int? _FromBillType;
        public FactIndex()
        {
        }
        /// <summary>
        /// As with FactDepotInOut.Id, the server generates this identity, INSERT statements omit
        /// it, and AutoSync.Always copies it back after each insert and update. A caller that needs
        /// the new number must read it after SubmitChanges.
        /// </summary>
        [Column(Storage = "_BillNumberId", AutoSync = AutoSync.Always, DbType = "Decimal(10,0) NOT NULL IDENTITY", IsDbGenerated = true)]
        public decimal BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                if (this._BillNumberId != value)
                {
                    this._BillNumberId = value;
                }
            }
        }
        /// <summary>
        /// This column is NOT NULL and the property is a plain DateTime, so an unset instance holds
        /// DateTime.MinValue (year 1). SQL Server datetime starts in 1753, so BillDate must be
        /// assigned before insert.
        /// </summary>
        [Column(Storage = "_BillDate", DbType = "DateTime NOT NULL")]
        public DateTime BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                if (this._BillDate != value)
                {
                    this._BillDate = value;
                }
            }
        }
        [Column(Storage = "_BillCode", DbType = "VarChar(200)")]
        public string BillCode
        {
            get
            {
                return this._BillCode;
            }
            set
            {
                if (this._BillCode != value)
                {
                    this._BillCode = value;
                }
            }
        }
        /// <summary>
        /// OtherType and BillType are Decimal(4,0) NOT NULL, which holds whole numbers from -9999
        /// to 9999. Unset instances store 0, since that is the decimal default.
        /// </summary>
        [Column(Storage = "_OtherType", DbType = "Decimal(4,0) NOT NULL")]
        public decimal OtherType
        {
            get
            {
                return this._OtherType;
            }
            set
            {
                if (this._OtherType != value)
                {
                    this._OtherType = value;
                }
            }
        }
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
                    this._BillType = value;
                }
            }
        }
        [Column(Storage = "_Stypeid", DbType = "VarChar(50)")]
        public string Stypeid
        {
            get
            {
                return this._Stypeid;
            }
            set
            {
                if (this._Stypeid != value)
                {
                    this._Stypeid = value;
                }
            }
        }
        [Column(Storage = "_dtypeId", DbType = "VarChar(50)")]
        public string dtypeId
        {
            get
            {
                return this._dtypeId;
            }
            set
            {
                if (this._dtypeId != value)
                {
                    this._dtypeId = value;
                }
            }
        }
        [Column(Storage = "_etypeid", DbType = "VarChar(50)")]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                if (this._etypeid != value)
                {
                    this._etypeid = value;
                }
            }
        }
        [Column(Storage = "_ktypeid", DbType = "VarChar(50)")]
        public string ktypeid
        {
            get
            {
                return this._ktypeid;
            }
            set
            {
                if (this._ktypeid != value)
                {
                    this._ktypeid = value;
                }
            }
        }
        /// <summary>
        /// ktypeid2 is a second identifier of the same width as ktypeid, stored in a separate
        /// column. Nothing in this class relates the two.
        /// </summary>
        [Column(Storage = "_ktypeid2", DbType = "VarChar(50)")]
        public string ktypeid2
        {
            get
            {
                return this._ktypeid2;
            }
            set
            {
                if (this._ktypeid2 != value)
                {
                    this._ktypeid2 = value;
                }
            }
        }
        /// <summary>
        /// Char(1) holds one non-Unicode character and maps to char?. Null stays null, and a value
        /// such as '1' is stored as the single character, not as a number.
        /// </summary>
        [Column(Storage = "_ifcheck", DbType = "Char(1)")]
        public char? ifcheck
        {
            get
            {
                return this._ifcheck;
            }
            set
            {
                if (this._ifcheck != value)
                {
                    this._ifcheck = value;
                }
            }
        }
        [Column(Storage = "_checke", DbType = "VarChar(50)")]
        public string checke
        {
            get
            {
                return this._checke;
            }
            set
            {
                if (this._checke != value)
                {
                    this._checke = value;
                }
            }
        }
        [Column(Storage = "_checkTime", DbType = "DateTime")]
        public DateTime? checkTime
        {
            get
            {
                return this._checkTime;
            }
            set
            {
                if (this._checkTime != value)
                {
                    this._checkTime = value;
                }
            }
        }
        /// <summary>
        /// RedWord is a nullable int with no range check here, and RedReason beside it allows up to
        /// 500 characters.
        /// </summary>
        [Column(Storage = "_RedWord", DbType = "Int")]
        public int? RedWord
        {
            get
            {
                return this._RedWord;
            }
            set
            {
                if (this._RedWord != value)
                {
                    this._RedWord = value;
                }
            }
        }
        [Column(Storage = "_RedReason", DbType = "VarChar(500)")]
        public string RedReason
        {
            get
            {
                return this._RedReason;
            }
            set
            {
                if (this._RedReason != value)
                {
                    this._RedReason = value;
                }
            }
        }
        /// <summary>
        /// draft is Bit NOT NULL mapped to bool, so an instance that never sets it is inserted with
        /// false.
        /// </summary>
        [Column(Storage = "_draft", DbType = "Bit NOT NULL")]
        public bool draft
        {
            get
            {
                return this._draft;
            }
            set
            {
                if (this._draft != value)
                {
                    this._draft = value;
                }
            }
        }
        /// <summary>
        /// totalqty is stored, not computed. No code in this class sums FactDepotInOut quantities,
        /// so it only matches the line rows if the writing code keeps it that way.
        /// </summary>
        [Column(Storage = "_totalqty", DbType = "Decimal(24,10)")]
        public decimal? totalqty
        {
            get
            {
                return this._totalqty;
            }
            set
            {
                if (this._totalqty != value)
                {
                    this._totalqty = value;
                }
            }
        }
        /// <summary>
        /// IsIni is a nullable Bit, so it has three states (true, false and null), and a null check
        /// is needed before treating it as a plain bool.
        /// </summary>
        [Column(Storage = "_IsIni", DbType = "Bit")]
        public bool? IsIni
        {
            get
            {
                return this._IsIni;
            }
            set
            {
                if (this._IsIni != value)
                {
                    this._IsIni = value;
                }
            }
        }
        /// <summary>
        /// EntryCode here allows 200 characters, while FactDepotInOut.entryCode allows 50. Copying
        /// a long value from this table into that one does not fit.
        /// </summary>
        [Column(Storage = "_EntryCode", DbType = "VarChar(200)")]
        public string EntryCode
        {
            get
            {
                return this._EntryCode;
            }
            set
            {
                if (this._EntryCode != value)
                {
                    this._EntryCode = value;
                }
            }
        }
        [Column(Storage = "_Comment", DbType = "VarChar(256)")]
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
                    this._Comment = value;
                }
            }
        }
        [Column(Storage = "_explain", DbType = "VarChar(256)")]
        public string explain
        {
            get
            {
                return this._explain;
            }
            set
            {
                if (this._explain != value)
                {
                    this._explain = value;
                }
            }
        }
        [Column(Storage = "_updateE", DbType = "VarChar(50)")]
        public string updateE
        {
            get
            {
                return this._updateE;
            }
            set
            {
                if (this._updateE != value)
                {
                    this._updateE = value;
                }
            }
        }
        [Column(Storage = "_DealBTypeID", DbType = "VarChar(50)")]
        public string DealBTypeID
        {
            get
            {
                return this._DealBTypeID;
            }
            set
            {
                if (this._DealBTypeID != value)
                {
                    this._DealBTypeID = value;
                }
            }
        }
        /// <summary>
        /// LastUpdateTime is an ordinary nullable column with no version or AutoSync setting. It
        /// changes only when calling code assigns it, not on each SubmitChanges.
        /// </summary>
        [Column(Storage = "_LastUpdateTime", DbType = "DateTime")]
        public DateTime? LastUpdateTime
        {
            get
            {
                return this._LastUpdateTime;
            }
            set
            {
                if (this._LastUpdateTime != value)
                {
                    this._LastUpdateTime = value;
                }
            }
        }
        [Column(Storage = "_Poster", DbType = "VarChar(100)")]
        public string Poster
        {
            get
            {
                return this._Poster;
            }
            set
            {
                if (this._Poster != value)
                {
                    this._Poster = value;
                }
            }
        }
        /// <summary>
        /// PostTime and Poster are plain nullable columns. Nothing here sets them together or
        /// checks that one is present when the other is.
        /// </summary>
        [Column(Storage = "_PostTime", DbType = "DateTime")]
        public DateTime? PostTime
        {
            get
            {
                return this._PostTime;
            }
            set
            {
                if (this._PostTime != value)
                {
                    this._PostTime = value;
                }
            }
        }
        /// <summary>
        /// FromBillType is an int? column, while BillType in this same class is a non-nullable
        /// decimal. Comparing the two in code needs a conversion and a null check.
        /// </summary>
        [Column(Storage = "_FromBillType", DbType = "Int")]
        public int? FromBillType
        {
            get
            {
                return this._FromBillType;
            }
            set
            {
                if (this._FromBillType != value)
                {
                    this._FromBillType = value;
                }
            }
        }
    }
}
