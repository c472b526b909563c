/*
 * Maps one row of the dbo.BillIndex table to a LINQ to SQL entity. Each public property carries a
 * ColumnAttribute whose Storage names the private field behind it, so the DataContext fills and
 * reads those fields directly, without the setters, when it loads rows or builds INSERT and UPDATE
 * statements. The setters only store a value that differs from the current one and raise no change
 * events. Change tracking therefore relies on the DataContext keeping its own copy of the values
 * it loaded. BillNumberId is the only member marked database-generated; the DbType strings set
 * each value's range and length once submitted.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    /// <summary>
    /// Binds the class to dbo.BillIndex, so GetTable&lt;BillIndex&gt;() on a DataContext queries
    /// and writes that table. Only members carrying a ColumnAttribute take part in the generated
    /// SQL; any other column in the table is neither selected nor written.
    /// </summary>
    [Table(Name = "dbo.BillIndex")]
    public class BillIndex
    {
        #region 字段

        /// <summary>
        /// Holds 0 on a new object. After SubmitChanges inserts the row, LINQ to SQL writes the
        /// server's identity value into this field through Storage, bypassing the setter.
        /// </summary>
        private decimal _BillNumberId;

        /// <summary>
        /// A new object holds DateTime.MinValue here, which lies outside the range of SQL Server's
        /// DateTime type. The BillDate property must therefore be assigned before an insert, or the
        /// value cannot be converted for the NOT NULL column.
        /// </summary>
        private DateTime _BillDate;

        /// <summary>
        /// Null on a new object, but its column is NOT NULL. A value must be assigned before the
        /// row is inserted.
        /// </summary>
        private string _BillCode;

        /// <summary>
        /// Backs a Decimal(4,0) column, so only whole numbers of up to four digits survive the
        /// round trip through the database.
        /// </summary>
        private decimal _BillType;

        private string _Comment;

        private string _atypeid;

        private string _ptypeid;

        private string _btypeid;

        private string _etypeid;

        private string _ktypeid;

        private string _ktypeid2;

        /// <summary>
        /// Nullable char that pairs with a Char(1) column. It holds exactly one character when set,
        /// and null when the database value is NULL.
        /// </summary>
        private char? _ifcheck;

        private string _checke;

        private decimal? _totalmoney;

        private decimal? _totalinmoney;

        private decimal? _totalqty;

        private decimal? _tax;

        /// <summary>
        /// Nullable short that pairs with a SmallInt column, so every value a short can hold also
        /// fits the column.
        /// </summary>
        private short? _period;

        private string _explain;

        /// <summary>
        /// A plain int for an Int NOT NULL column. An object that never sets it inserts 0, not
        /// NULL.
        /// </summary>
        private int _RedWord;

        /// <summary>
        /// A plain bool for a Bit NOT NULL column. A new object inserts false (0) unless code sets
        /// it.
        /// </summary>
        private bool _draft;

        private decimal? _OrderId;

        private string _waybillcode;

        private string _goodsnumber;

        private string _packway;

        private string _TEL;

        /// <summary>
        /// Like _draft, a non-nullable bool for a Bit NOT NULL column, so it starts out as false.
        /// </summary>
        private bool _Uploaded;

        /// <summary>
        /// Nullable Guid for a UniqueIdentifier column. Nothing in this class creates a Guid, so it
        /// stays null until code or a loaded row supplies one.
        /// </summary>
        private Guid? _OFF_ID;

        private int? _TeamNo;

        private int? _AlertDay;

        private decimal? _CompleteTotal;

        /// <summary>
        /// A plain decimal for a NOT NULL column that is not database-generated. Whatever value
        /// code leaves here, 0 by default, goes into the INSERT as is.
        /// </summary>
        private decimal _ID;

        private string _Assessor;

        private char? _IfAudit;

        private string _Audit_explain;

        private char? _IfStopMoney;

        private decimal? _preferencemoney;

        private string _DTypeId;

        private int? _JF;

        private int? _VipCardID;

        private decimal? _vipCZMoney;

        private char? _jsStyle;

        private char? _jsState;

        private string _KTypeID3;

        private string _LinkMan;

        private string _LinkTel;

        private string _LinkAddr;

        private string _wxManID;

        private int? _JieJianBillNumberID;

        private int? _JieJianID;

        private int? _JieJianState;

        private int? _BaoXiuBillNumberID;

        private int? _BaoXiuID;

        private string _BuyDate;

        private string _Serial;

        private decimal? _wxTotal;

        private string _ErrDes;

        private int? _ifHideJieJian;

        private int? _ifWX;

        private int? _ifYearBill;

        private string _Poster;

        private DateTime? _LastUpdateTime;

        private string _Stypeid;

        private decimal? _FromBillNumberID;

        private bool? _CostSale;

        private int? _OtherInOutType;

        private int? _PosBillType;

        private DateTime? _checkTime;

        private DateTime? _posttime;

        private string _updateE;

        private byte? _ShareMode;

        private string _TransportId;

        private bool? _IsIni;

        private string _ATypeID1;

        private decimal? _NCompleteTotal;

        private int? _ATID;

        private bool? _IfCargo;

        private decimal? _InvoiceMoney;

        private decimal? _NInvoiceMoney;

        private decimal? _NARTotal;

        private decimal? _NAPTotal;

        private decimal? _NYSTotal;

        private decimal? _NYFTotal;

        private string _RedReason;

        /// <summary>
        /// One of several non-nullable int fields whose columns are Int NOT NULL; all of them
        /// default to 0 on a new object.
        /// </summary>
        private int _PrePriceNum;

        private int? _AssetBusinessTypeId;

        private int _PromoRuleId;

        private int _BeforePromoBillNumberId;

        /// <summary>
        /// A plain byte for a TinyInt NOT NULL column. The two types share the range 0 to 255, so
        /// any byte assigned here fits.
        /// </summary>
        private byte _ImportType;

        private byte? _NewPosBill;

        /// <summary>
        /// Null on a new object, while its NVarChar(500) column is NOT NULL. It must be given a
        /// value before insert.
        /// </summary>
        private string _PromotionMsg;

        private char? _Reconciliation;

        private decimal? _ARTOTAL;

        private decimal? _APTOTAL;

        private decimal? _YSTOTAL;

        private decimal? _YFTOTAL;

        private int? _IsAuto;

        private bool? _IsYapi;

        private decimal? _YapiOrderID;

        /// <summary>
        /// Another string that starts as null but maps to a NOT NULL column, so it must be assigned
        /// before the row is inserted.
        /// </summary>
        private string _DeliveryAddress;

        private int _AddDTypeETypeType;

        private string _BillTime;

        private int _citestate;

        private int _ShelveRefState;

        private int _progressstate;

        private int _ShelveState;

        private int _TransPortState;

        private int? _WarehouseOutDay;

        private int? _StockInDeadline;

        private string _shipper;

        private decimal? _totalfreight;

        private decimal? _Ntotalfreight;

        private string _transportno;

        private string _Transporterid;

        private string _Transporterfullname;

        private string _shipperfullname;

        private string _shipperperson;

        private string _shippertel;

        private string _FaPiaoCode;

        private int? _InFactState;

        private int? _InFactRefState;

        private int? _OutFactState;

        private int? _OutFactRefState;

        private int _CWCheck;

        private int? _IfBargainOn;

        private int? _IfMulAccount;

        private int? _IsFreightMoney;

        private string _FreightAddr;

        private string _FreightPerson;

        private string _FreightTel;

        private int? _IfInvoice;

        private string _UF1;

        private string _UF2;

        private string _UF3;

        private string _UF4;

        private string _UF5;

        private byte? _iscombinationstyle;

        private string _DealBTypeID;

        private int? _CID;

        private decimal? _Rate;

        private decimal? _NTotalMoney;

        private decimal? _NTotalInMoney;

        private decimal? _NPreferenceMoney;

        private decimal? _NVIPCZMoney;

        private int? _billproperty;

        private string _TallyId;

        private string _StypeID2;

        private int _IfConfirm;

        private int _TransferType;

        private int _FeeDeductType;

        private bool? _IsLend;

        private decimal? _Discount;

        /// <summary>
        /// Non-nullable byte for a TinyInt NOT NULL column; it starts at 0 like _ImportType.
        /// </summary>
        private byte _AdPriceType;

        private string _ChargeOffBtypeid;

        private int _ChargeOffType;

        private decimal? _ChargeOffTotal;

        private decimal? _NChargeOffTotal;

        private string _cwchecker;

        private bool? _IsNeedTransport; 
        #endregion


        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create objects for rows it reads. This
        /// one sets nothing, so each field starts at its type default: 0, false, null or
        /// DateTime.MinValue.
        /// </summary>
        public BillIndex()
        {
        }


        /// <summary>
        /// IsDbGenerated leaves this column out of the INSERT column list. AutoSync.Always reads it
        /// back after both inserts and updates, so the server's value replaces anything code set
        /// before submitting. Decimal(10,0) holds whole numbers up to 9,999,999,999, which a C#
        /// decimal carries without loss.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillNumberId", AutoSync = AutoSync.Always, DbType = "Decimal(10,0) NOT NULL IDENTITY", IsDbGenerated = true)]
        public decimal BillNumberId
        {
            // Returns whatever was last written, by code or by LINQ to SQL through Storage. Before
            // the first insert of a new object this is 0.
            get
            {
                return this._BillNumberId;
            }
            set
            {
                // The same value is not stored twice. No PropertyChanging or PropertyChanged event
                // is raised either way, so this check only avoids a redundant write to the field.
                if ((this._BillNumberId != value))
                {
                    this._BillNumberId = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL DateTime column backed by a non-nullable DateTime, so every loaded row yields
        /// a real date. SQL Server's DateTime type rounds the time to increments of .000, .003 or
        /// .007 seconds, so a value read back can differ in its last millisecond digit from the one
        /// written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillDate", DbType = "DateTime NOT NULL")]
        public System.DateTime BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                if ((this._BillDate != value))
                {
                    this._BillDate = value;
                }
            }
        }

        /// <summary>
        /// VarChar(200) is a non-Unicode column of at most 200 characters. CanBeNull = false
        /// declares that the member never holds null, which matches the column's NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillCode", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string BillCode
        {
            get
            {
                return this._BillCode;
            }
            set
            {
                // String != compares content rather than reference. Assigning an equal string that
                // is a different instance keeps the old instance in the field.
                if ((this._BillCode != value))
                {
                    this._BillCode = value;
                }
            }
        }

        /// <summary>
        /// Decimal(4,0) accepts whole numbers from -9999 to 9999. The property type is decimal, so
        /// a value such as 12.5 can be set here, but the column's zero scale cannot keep its .5.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillType", DbType = "Decimal(4,0) NOT NULL")]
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
        /// Nullable VarChar(256). The setter does not check length, so the 256-character limit is
        /// enforced only by the database at submit time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(256)")]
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
        /// Nullable VarChar(50), like the ptypeid, btypeid, etypeid, ktypeid and ktypeid2 columns
        /// that follow. A null here is written as SQL NULL; the mapping supplies no default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_atypeid", DbType = "VarChar(50)")]
        public string atypeid
        {
            get
            {
                return this._atypeid;
            }
            set
            {
                if ((this._atypeid != value))
                {
                    this._atypeid = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50). The mapping sets no CanBeNull, so LINQ to SQL treats null as a
        /// legal value for this string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ptypeid", DbType = "VarChar(50)")]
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

        /// <summary>
        /// Nullable VarChar(50) string; at most 50 characters reach the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_btypeid", DbType = "VarChar(50)")]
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
                    this._btypeid = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) string, stored and read back unchanged apart from the column's
        /// length limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_etypeid", DbType = "VarChar(50)")]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                if ((this._etypeid != value))
                {
                    this._etypeid = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50), one of several string columns of this width in the table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ktypeid", DbType = "VarChar(50)")]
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
        /// Nullable VarChar(50); it has the same shape as ktypeid and is mapped independently of
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ktypeid2", DbType = "VarChar(50)")]
        public string ktypeid2
        {
            get
            {
                return this._ktypeid2;
            }
            set
            {
                if ((this._ktypeid2 != value))
                {
                    this._ktypeid2 = value;
                }
            }
        }

        /// <summary>
        /// Char(1) maps to char?, so the column holds one character or NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifcheck", DbType = "Char(1)")]
        public char? ifcheck
        {
            get
            {
                return this._ifcheck;
            }
            set
            {
                // The lifted != treats null and any character as different and two nulls as equal.
                // Changing null to a character, or a character to null, is therefore stored.
                if ((this._ifcheck != value))
                {
                    this._ifcheck = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_checke", DbType = "VarChar(50)")]
        public string checke
        {
            get
            {
                return this._checke;
            }
            set
            {
                if ((this._checke != value))
                {
                    this._checke = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) leaves 14 digits before the point and 10 after it, so the largest
        /// magnitude it can hold is 99,999,999,999,999.9999999999. A C# decimal can carry more
        /// fractional digits than the column keeps; for example, 1.23456789012 has two digits
        /// beyond its scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_totalmoney", DbType = "Decimal(24,10)")]
        public decimal? totalmoney
        {
            get
            {
                return this._totalmoney;
            }
            set
            {
                // For decimal? the lifted != compares the values. Setting 0 over null counts as a
                // change and is later sent as 0, not as NULL.
                if ((this._totalmoney != value))
                {
                    this._totalmoney = value;
                }
            }
        }

        /// <summary>
        /// Same Decimal(24,10) shape as totalmoney. Null and 0 stay distinct here, because the
        /// property is decimal?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_totalinmoney", DbType = "Decimal(24,10)")]
        public decimal? totalinmoney
        {
            get
            {
                return this._totalinmoney;
            }
            set
            {
                if ((this._totalinmoney != value))
                {
                    this._totalinmoney = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10), so the smallest nonzero step it can represent is 0.0000000001.
        /// Quantities with more fractional digits do not keep them in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_totalqty", DbType = "Decimal(24,10)")]
        public decimal? totalqty
        {
            get
            {
                return this._totalqty;
            }
            set
            {
                if ((this._totalqty != value))
                {
                    this._totalqty = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10); the same precision limits as totalmoney apply.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_tax", DbType = "Decimal(24,10)")]
        public decimal? tax
        {
            get
            {
                return this._tax;
            }
            set
            {
                if ((this._tax != value))
                {
                    this._tax = value;
                }
            }
        }

        /// <summary>
        /// SmallInt maps to short?, covering -32768 to 32767. No value a C# short can hold can
        /// overflow the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_period", DbType = "SmallInt")]
        public short? period
        {
            get
            {
                return this._period;
            }
            set
            {
                if ((this._period != value))
                {
                    this._period = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(256), the same width as Comment and Audit_explain.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_explain", DbType = "VarChar(256)")]
        public string explain
        {
            get
            {
                return this._explain;
            }
            set
            {
                if ((this._explain != value))
                {
                    this._explain = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL backed by a non-nullable int, so it can never be read as null. It is
        /// submitted as 0 unless assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RedWord", DbType = "Int NOT NULL")]
        public int RedWord
        {
            get
            {
                return this._RedWord;
            }
            set
            {
                if ((this._RedWord != value))
                {
                    this._RedWord = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool and stored as 0 or 1. There is no third state, unlike the
        /// bool? members further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_draft", DbType = "Bit NOT NULL")]
        public bool draft
        {
            get
            {
                return this._draft;
            }
            set
            {
                if ((this._draft != value))
                {
                    this._draft = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(10,0), the same width as BillNumberId, so it holds whole numbers of up
        /// to 10 digits or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderId", DbType = "Decimal(10,0)")]
        public decimal? OrderId
        {
            get
            {
                return this._OrderId;
            }
            set
            {
                if ((this._OrderId != value))
                {
                    this._OrderId = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_waybillcode", DbType = "VarChar(50)")]
        public string waybillcode
        {
            get
            {
                return this._waybillcode;
            }
            set
            {
                if ((this._waybillcode != value))
                {
                    this._waybillcode = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(20); anything longer than 20 characters does not fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_goodsnumber", DbType = "VarChar(20)")]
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

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_packway", DbType = "VarChar(50)")]
        public string packway
        {
            get
            {
                return this._packway;
            }
            set
            {
                if ((this._packway != value))
                {
                    this._packway = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(100), twice the width of the VarChar(50) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TEL", DbType = "VarChar(100)")]
        public string TEL
        {
            get
            {
                return this._TEL;
            }
            set
            {
                if ((this._TEL != value))
                {
                    this._TEL = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to a plain bool, so a new object submits false here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Uploaded", DbType = "Bit NOT NULL")]
        public bool Uploaded
        {
            get
            {
                return this._Uploaded;
            }
            set
            {
                if ((this._Uploaded != value))
                {
                    this._Uploaded = value;
                }
            }
        }

        /// <summary>
        /// UniqueIdentifier maps to Guid?. The lifted != in the setter compares Guid values, so
        /// assigning an equal Guid is skipped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OFF_ID", DbType = "UniqueIdentifier")]
        public Guid? OFF_ID
        {
            get
            {
                return this._OFF_ID;
            }
            set
            {
                if ((this._OFF_ID != value))
                {
                    this._OFF_ID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; null and 0 are distinct values here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNo", DbType = "Int")]
        public int? TeamNo
        {
            get
            {
                return this._TeamNo;
            }
            set
            {
                if ((this._TeamNo != value))
                {
                    this._TeamNo = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; a C# int? covers the full range of SQL Int, so no assigned value
        /// overflows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AlertDay", DbType = "Int")]
        public int? AlertDay
        {
            get
            {
                return this._AlertDay;
            }
            set
            {
                if ((this._AlertDay != value))
                {
                    this._AlertDay = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount with the same range as totalmoney.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompleteTotal", DbType = "Decimal(24,10)")]
        public decimal? CompleteTotal
        {
            get
            {
                return this._CompleteTotal;
            }
            set
            {
                if ((this._CompleteTotal != value))
                {
                    this._CompleteTotal = value;
                }
            }
        }

        /// <summary>
        /// Decimal(10,0) NOT NULL, but with no IsDbGenerated flag. Unlike BillNumberId, the value
        /// set in code (0 by default) is what the INSERT sends, and nothing reads it back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "Decimal(10,0) NOT NULL")]
        public decimal ID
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

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Assessor", DbType = "VarChar(50)")]
        public string Assessor
        {
            get
            {
                return this._Assessor;
            }
            set
            {
                if ((this._Assessor != value))
                {
                    this._Assessor = value;
                }
            }
        }

        /// <summary>
        /// Char(1) mapped to char?, the same shape as ifcheck: one character or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfAudit", DbType = "Char(1)")]
        public char? IfAudit
        {
            get
            {
                return this._IfAudit;
            }
            set
            {
                if ((this._IfAudit != value))
                {
                    this._IfAudit = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(256) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Audit_explain", DbType = "VarChar(256)")]
        public string Audit_explain
        {
            get
            {
                return this._Audit_explain;
            }
            set
            {
                if ((this._Audit_explain != value))
                {
                    this._Audit_explain = value;
                }
            }
        }

        /// <summary>
        /// Another Char(1) column mapped to char?; the setter treats null and a character as
        /// different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfStopMoney", DbType = "Char(1)")]
        public char? IfStopMoney
        {
            get
            {
                return this._IfStopMoney;
            }
            set
            {
                if ((this._IfStopMoney != value))
                {
                    this._IfStopMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_preferencemoney", DbType = "Decimal(24,10)")]
        public decimal? preferencemoney
        {
            get
            {
                return this._preferencemoney;
            }
            set
            {
                if ((this._preferencemoney != value))
                {
                    this._preferencemoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50); the casing differs from the lower-case typeid columns, but the
        /// column shape is the same.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DTypeId", DbType = "VarChar(50)")]
        public string DTypeId
        {
            get
            {
                return this._DTypeId;
            }
            set
            {
                if ((this._DTypeId != value))
                {
                    this._DTypeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JF", DbType = "Int")]
        public int? JF
        {
            get
            {
                return this._JF;
            }
            set
            {
                if ((this._JF != value))
                {
                    this._JF = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int, so it holds values from -2,147,483,648 to 2,147,483,647, or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VipCardID", DbType = "Int")]
        public int? VipCardID
        {
            get
            {
                return this._VipCardID;
            }
            set
            {
                if ((this._VipCardID != value))
                {
                    this._VipCardID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_vipCZMoney", DbType = "Decimal(24,10)")]
        public decimal? vipCZMoney
        {
            get
            {
                return this._vipCZMoney;
            }
            set
            {
                if ((this._vipCZMoney != value))
                {
                    this._vipCZMoney = value;
                }
            }
        }

        /// <summary>
        /// Char(1) mapped to char?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_jsStyle", DbType = "Char(1)")]
        public char? jsStyle
        {
            get
            {
                return this._jsStyle;
            }
            set
            {
                if ((this._jsStyle != value))
                {
                    this._jsStyle = value;
                }
            }
        }

        /// <summary>
        /// Char(1) mapped to char?, the same shape as jsStyle.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_jsState", DbType = "Char(1)")]
        public char? jsState
        {
            get
            {
                return this._jsState;
            }
            set
            {
                if ((this._jsState != value))
                {
                    this._jsState = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50), the same width as ktypeid and ktypeid2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KTypeID3", DbType = "VarChar(50)")]
        public string KTypeID3
        {
            get
            {
                return this._KTypeID3;
            }
            set
            {
                if ((this._KTypeID3 != value))
                {
                    this._KTypeID3 = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(256), which allows longer text than the VarChar(50) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LinkMan", DbType = "VarChar(256)")]
        public string LinkMan
        {
            get
            {
                return this._LinkMan;
            }
            set
            {
                if ((this._LinkMan != value))
                {
                    this._LinkMan = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(256); the setter does no format checking, so any string up to the
        /// column length is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LinkTel", DbType = "VarChar(256)")]
        public string LinkTel
        {
            get
            {
                return this._LinkTel;
            }
            set
            {
                if ((this._LinkTel != value))
                {
                    this._LinkTel = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(256) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LinkAddr", DbType = "VarChar(256)")]
        public string LinkAddr
        {
            get
            {
                return this._LinkAddr;
            }
            set
            {
                if ((this._LinkAddr != value))
                {
                    this._LinkAddr = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_wxManID", DbType = "VarChar(50)")]
        public string wxManID
        {
            get
            {
                return this._wxManID;
            }
            set
            {
                if ((this._wxManID != value))
                {
                    this._wxManID = value;
                }
            }
        }

        /// <summary>
        /// Int, not Decimal(10,0) like BillNumberId. Its maximum of 2,147,483,647 is smaller than
        /// the 9,999,999,999 that Decimal(10,0) allows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JieJianBillNumberID", DbType = "Int")]
        public int? JieJianBillNumberID
        {
            get
            {
                return this._JieJianBillNumberID;
            }
            set
            {
                if ((this._JieJianBillNumberID != value))
                {
                    this._JieJianBillNumberID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JieJianID", DbType = "Int")]
        public int? JieJianID
        {
            get
            {
                return this._JieJianID;
            }
            set
            {
                if ((this._JieJianID != value))
                {
                    this._JieJianID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; a plain integer, with no enum attached to its values in this mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JieJianState", DbType = "Int")]
        public int? JieJianState
        {
            get
            {
                return this._JieJianState;
            }
            set
            {
                if ((this._JieJianState != value))
                {
                    this._JieJianState = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int, with the same 2,147,483,647 ceiling noted for JieJianBillNumberID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaoXiuBillNumberID", DbType = "Int")]
        public int? BaoXiuBillNumberID
        {
            get
            {
                return this._BaoXiuBillNumberID;
            }
            set
            {
                if ((this._BaoXiuBillNumberID != value))
                {
                    this._BaoXiuBillNumberID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaoXiuID", DbType = "Int")]
        public int? BaoXiuID
        {
            get
            {
                return this._BaoXiuID;
            }
            set
            {
                if ((this._BaoXiuID != value))
                {
                    this._BaoXiuID = value;
                }
            }
        }

        /// <summary>
        /// Stored as VarChar(50) text, not as a date type. No date parsing or validation happens
        /// here, and whatever string is assigned is written as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuyDate", DbType = "VarChar(50)")]
        public string BuyDate
        {
            get
            {
                return this._BuyDate;
            }
            set
            {
                if ((this._BuyDate != value))
                {
                    this._BuyDate = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Serial", DbType = "VarChar(200)")]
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
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_wxTotal", DbType = "Decimal(24,10)")]
        public decimal? wxTotal
        {
            get
            {
                return this._wxTotal;
            }
            set
            {
                if ((this._wxTotal != value))
                {
                    this._wxTotal = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3000), the widest text column in the mapping; it is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrDes", DbType = "VarChar(3000)")]
        public string ErrDes
        {
            get
            {
                return this._ErrDes;
            }
            set
            {
                if ((this._ErrDes != value))
                {
                    this._ErrDes = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int. Any integer is accepted, not only 0 and 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifHideJieJian", DbType = "Int")]
        public int? ifHideJieJian
        {
            get
            {
                return this._ifHideJieJian;
            }
            set
            {
                if ((this._ifHideJieJian != value))
                {
                    this._ifHideJieJian = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int, mapped like ifHideJieJian.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifWX", DbType = "Int")]
        public int? ifWX
        {
            get
            {
                return this._ifWX;
            }
            set
            {
                if ((this._ifWX != value))
                {
                    this._ifWX = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifYearBill", DbType = "Int")]
        public int? ifYearBill
        {
            get
            {
                return this._ifYearBill;
            }
            set
            {
                if ((this._ifYearBill != value))
                {
                    this._ifYearBill = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Poster", DbType = "VarChar(50)")]
        public string Poster
        {
            get
            {
                return this._Poster;
            }
            set
            {
                if ((this._Poster != value))
                {
                    this._Poster = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime that is not marked IsDbGenerated or IsVersion. LINQ to SQL neither
        /// fills nor refreshes it on submit; it changes only when code assigns it or a row is
        /// loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastUpdateTime", DbType = "DateTime")]
        public DateTime? LastUpdateTime
        {
            get
            {
                return this._LastUpdateTime;
            }
            set
            {
                if ((this._LastUpdateTime != value))
                {
                    this._LastUpdateTime = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Stypeid", DbType = "VarChar(50)")]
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
        /// Nullable Decimal(10,0), the same width as BillNumberId and OrderId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromBillNumberID", DbType = "Decimal(10,0)")]
        public decimal? FromBillNumberID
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

        /// <summary>
        /// Nullable Bit maps to bool?, giving three states: true, false and null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostSale", DbType = "Bit")]
        public bool? CostSale
        {
            get
            {
                return this._CostSale;
            }
            set
            {
                if ((this._CostSale != value))
                {
                    this._CostSale = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OtherInOutType", DbType = "Int")]
        public int? OtherInOutType
        {
            get
            {
                return this._OtherInOutType;
            }
            set
            {
                if ((this._OtherInOutType != value))
                {
                    this._OtherInOutType = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PosBillType", DbType = "Int")]
        public int? PosBillType
        {
            get
            {
                return this._PosBillType;
            }
            set
            {
                if ((this._PosBillType != value))
                {
                    this._PosBillType = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. When set, it is subject to the same .000, .003 or .007 second
        /// rounding as BillDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_checkTime", DbType = "DateTime")]
        public DateTime? checkTime
        {
            get
            {
                return this._checkTime;
            }
            set
            {
                if ((this._checkTime != value))
                {
                    this._checkTime = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime; null here is stored as NULL, not as a default date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_posttime", DbType = "DateTime")]
        public DateTime? posttime
        {
            get
            {
                return this._posttime;
            }
            set
            {
                if ((this._posttime != value))
                {
                    this._posttime = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_updateE", DbType = "VarChar(50)")]
        public string updateE
        {
            get
            {
                return this._updateE;
            }
            set
            {
                if ((this._updateE != value))
                {
                    this._updateE = value;
                }
            }
        }

        /// <summary>
        /// TinyInt maps to byte?, covering 0 to 255 or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShareMode", DbType = "TinyInt")]
        public byte? ShareMode
        {
            get
            {
                return this._ShareMode;
            }
            set
            {
                if ((this._ShareMode != value))
                {
                    this._ShareMode = value;
                }
            }
        }

        /// <summary>
        /// VarChar(10), the narrowest text column in the mapping; strings longer than 10 characters
        /// do not fit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransportId", DbType = "VarChar(10)")]
        public string TransportId
        {
            get
            {
                return this._TransportId;
            }
            set
            {
                if ((this._TransportId != value))
                {
                    this._TransportId = value;
                }
            }
        }

        /// <summary>
        /// Nullable Bit mapped to bool?, with three possible states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsIni", DbType = "Bit")]
        public bool? IsIni
        {
            get
            {
                return this._IsIni;
            }
            set
            {
                if ((this._IsIni != value))
                {
                    this._IsIni = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ATypeID1", DbType = "VarChar(50)")]
        public string ATypeID1
        {
            get
            {
                return this._ATypeID1;
            }
            set
            {
                if ((this._ATypeID1 != value))
                {
                    this._ATypeID1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount, the same shape as CompleteTotal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NCompleteTotal", DbType = "Decimal(24,10)")]
        public decimal? NCompleteTotal
        {
            get
            {
                return this._NCompleteTotal;
            }
            set
            {
                if ((this._NCompleteTotal != value))
                {
                    this._NCompleteTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ATID", DbType = "Int")]
        public int? ATID
        {
            get
            {
                return this._ATID;
            }
            set
            {
                if ((this._ATID != value))
                {
                    this._ATID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Bit mapped to bool?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfCargo", DbType = "Bit")]
        public bool? IfCargo
        {
            get
            {
                return this._IfCargo;
            }
            set
            {
                if ((this._IfCargo != value))
                {
                    this._IfCargo = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceMoney", DbType = "Decimal(24,10)")]
        public decimal? InvoiceMoney
        {
            get
            {
                return this._InvoiceMoney;
            }
            set
            {
                if ((this._InvoiceMoney != value))
                {
                    this._InvoiceMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10), mapped like InvoiceMoney.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NInvoiceMoney", DbType = "Decimal(24,10)")]
        public decimal? NInvoiceMoney
        {
            get
            {
                return this._NInvoiceMoney;
            }
            set
            {
                if ((this._NInvoiceMoney != value))
                {
                    this._NInvoiceMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10); NAPTotal, NYSTotal and NYFTotal below share this shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NARTotal", DbType = "Decimal(24,10)")]
        public decimal? NARTotal
        {
            get
            {
                return this._NARTotal;
            }
            set
            {
                if ((this._NARTotal != value))
                {
                    this._NARTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NAPTotal", DbType = "Decimal(24,10)")]
        public decimal? NAPTotal
        {
            get
            {
                return this._NAPTotal;
            }
            set
            {
                if ((this._NAPTotal != value))
                {
                    this._NAPTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NYSTotal", DbType = "Decimal(24,10)")]
        public decimal? NYSTotal
        {
            get
            {
                return this._NYSTotal;
            }
            set
            {
                if ((this._NYSTotal != value))
                {
                    this._NYSTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NYFTotal", DbType = "Decimal(24,10)")]
        public decimal? NYFTotal
        {
            get
            {
                return this._NYFTotal;
            }
            set
            {
                if ((this._NYFTotal != value))
                {
                    this._NYFTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(500) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RedReason", DbType = "VarChar(500)")]
        public string RedReason
        {
            get
            {
                return this._RedReason;
            }
            set
            {
                if ((this._RedReason != value))
                {
                    this._RedReason = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL on a plain int; a new object submits 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrePriceNum", DbType = "Int NOT NULL")]
        public int PrePriceNum
        {
            get
            {
                return this._PrePriceNum;
            }
            set
            {
                if ((this._PrePriceNum != value))
                {
                    this._PrePriceNum = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AssetBusinessTypeId", DbType = "Int")]
        public int? AssetBusinessTypeId
        {
            get
            {
                return this._AssetBusinessTypeId;
            }
            set
            {
                if ((this._AssetBusinessTypeId != value))
                {
                    this._AssetBusinessTypeId = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL; unlike the nullable Int columns, it can never come back from a query as
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PromoRuleId", DbType = "Int NOT NULL")]
        public int PromoRuleId
        {
            get
            {
                return this._PromoRuleId;
            }
            set
            {
                if ((this._PromoRuleId != value))
                {
                    this._PromoRuleId = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, so it tops out at 2,147,483,647, while BillNumberId's Decimal(10,0) allows
        /// up to 9,999,999,999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BeforePromoBillNumberId", DbType = "Int NOT NULL")]
        public int BeforePromoBillNumberId
        {
            get
            {
                return this._BeforePromoBillNumberId;
            }
            set
            {
                if ((this._BeforePromoBillNumberId != value))
                {
                    this._BeforePromoBillNumberId = value;
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL mapped to byte, whose 0 to 255 range matches the column exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImportType", DbType = "TinyInt NOT NULL")]
        public byte ImportType
        {
            get
            {
                return this._ImportType;
            }
            set
            {
                if ((this._ImportType != value))
                {
                    this._ImportType = value;
                }
            }
        }

        /// <summary>
        /// Nullable TinyInt mapped to byte?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewPosBill", DbType = "TinyInt")]
        public byte? NewPosBill
        {
            get
            {
                return this._NewPosBill;
            }
            set
            {
                if ((this._NewPosBill != value))
                {
                    this._NewPosBill = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(500) is the only Unicode text column in the mapping, so characters outside the
        /// database code page are kept as written. It is NOT NULL with CanBeNull = false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PromotionMsg", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
        public string PromotionMsg
        {
            get
            {
                return this._PromotionMsg;
            }
            set
            {
                if ((this._PromotionMsg != value))
                {
                    this._PromotionMsg = value;
                }
            }
        }

        /// <summary>
        /// Char(1) mapped to char?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reconciliation", DbType = "Char(1)")]
        public char? Reconciliation
        {
            get
            {
                return this._Reconciliation;
            }
            set
            {
                if ((this._Reconciliation != value))
                {
                    this._Reconciliation = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10); APTOTAL, YSTOTAL and YFTOTAL below share this shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ARTOTAL", DbType = "Decimal(24,10)")]
        public decimal? ARTOTAL
        {
            get
            {
                return this._ARTOTAL;
            }
            set
            {
                if ((this._ARTOTAL != value))
                {
                    this._ARTOTAL = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_APTOTAL", DbType = "Decimal(24,10)")]
        public decimal? APTOTAL
        {
            get
            {
                return this._APTOTAL;
            }
            set
            {
                if ((this._APTOTAL != value))
                {
                    this._APTOTAL = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_YSTOTAL", DbType = "Decimal(24,10)")]
        public decimal? YSTOTAL
        {
            get
            {
                return this._YSTOTAL;
            }
            set
            {
                if ((this._YSTOTAL != value))
                {
                    this._YSTOTAL = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_YFTOTAL", DbType = "Decimal(24,10)")]
        public decimal? YFTOTAL
        {
            get
            {
                return this._YFTOTAL;
            }
            set
            {
                if ((this._YFTOTAL != value))
                {
                    this._YFTOTAL = value;
                }
            }
        }

        /// <summary>
        /// An Int column rather than a Bit, so it can hold any integer or null, not only true and
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsAuto", DbType = "Int")]
        public int? IsAuto
        {
            get
            {
                return this._IsAuto;
            }
            set
            {
                if ((this._IsAuto != value))
                {
                    this._IsAuto = value;
                }
            }
        }

        /// <summary>
        /// Nullable Bit mapped to bool?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsYapi", DbType = "Bit")]
        public bool? IsYapi
        {
            get
            {
                return this._IsYapi;
            }
            set
            {
                if ((this._IsYapi != value))
                {
                    this._IsYapi = value;
                }
            }
        }

        /// <summary>
        /// Decimal(20,0) holds whole numbers of up to 20 digits. That exceeds the 19-digit range of
        /// long, and decimal carries it without loss.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_YapiOrderID", DbType = "Decimal(20,0)")]
        public decimal? YapiOrderID
        {
            get
            {
                return this._YapiOrderID;
            }
            set
            {
                if ((this._YapiOrderID != value))
                {
                    this._YapiOrderID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(256) NOT NULL with CanBeNull = false. The field starts as null, so a value must
        /// be assigned before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryAddress", DbType = "VarChar(256) NOT NULL", CanBeNull = false)]
        public string DeliveryAddress
        {
            get
            {
                return this._DeliveryAddress;
            }
            set
            {
                if ((this._DeliveryAddress != value))
                {
                    this._DeliveryAddress = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL on a plain int, submitted as 0 unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddDTypeETypeType", DbType = "Int NOT NULL")]
        public int AddDTypeETypeType
        {
            get
            {
                return this._AddDTypeETypeType;
            }
            set
            {
                if ((this._AddDTypeETypeType != value))
                {
                    this._AddDTypeETypeType = value;
                }
            }
        }

        /// <summary>
        /// VarChar(20) text rather than a time type. The mapping does no parsing, so the string is
        /// stored exactly as assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillTime", DbType = "VarChar(20)")]
        public string BillTime
        {
            get
            {
                return this._BillTime;
            }
            set
            {
                if ((this._BillTime != value))
                {
                    this._BillTime = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL; it starts at 0 on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_citestate", DbType = "Int NOT NULL")]
        public int citestate
        {
            get
            {
                return this._citestate;
            }
            set
            {
                if ((this._citestate != value))
                {
                    this._citestate = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, like citestate and the progressstate, ShelveState and TransPortState
        /// columns below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShelveRefState", DbType = "Int NOT NULL")]
        public int ShelveRefState
        {
            get
            {
                return this._ShelveRefState;
            }
            set
            {
                if ((this._ShelveRefState != value))
                {
                    this._ShelveRefState = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_progressstate", DbType = "Int NOT NULL")]
        public int progressstate
        {
            get
            {
                return this._progressstate;
            }
            set
            {
                if ((this._progressstate != value))
                {
                    this._progressstate = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShelveState", DbType = "Int NOT NULL")]
        public int ShelveState
        {
            get
            {
                return this._ShelveState;
            }
            set
            {
                if ((this._ShelveState != value))
                {
                    this._ShelveState = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransPortState", DbType = "Int NOT NULL")]
        public int TransPortState
        {
            get
            {
                return this._TransPortState;
            }
            set
            {
                if ((this._TransPortState != value))
                {
                    this._TransPortState = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int. A null is kept distinct from 0 in both the property and the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WarehouseOutDay", DbType = "Int")]
        public int? WarehouseOutDay
        {
            get
            {
                return this._WarehouseOutDay;
            }
            set
            {
                if ((this._WarehouseOutDay != value))
                {
                    this._WarehouseOutDay = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockInDeadline", DbType = "Int")]
        public int? StockInDeadline
        {
            get
            {
                return this._StockInDeadline;
            }
            set
            {
                if ((this._StockInDeadline != value))
                {
                    this._StockInDeadline = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_shipper", DbType = "VarChar(50)")]
        public string shipper
        {
            get
            {
                return this._shipper;
            }
            set
            {
                if ((this._shipper != value))
                {
                    this._shipper = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_totalfreight", DbType = "Decimal(24,10)")]
        public decimal? totalfreight
        {
            get
            {
                return this._totalfreight;
            }
            set
            {
                if ((this._totalfreight != value))
                {
                    this._totalfreight = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10), the same shape as totalfreight.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ntotalfreight", DbType = "Decimal(24,10)")]
        public decimal? Ntotalfreight
        {
            get
            {
                return this._Ntotalfreight;
            }
            set
            {
                if ((this._Ntotalfreight != value))
                {
                    this._Ntotalfreight = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_transportno", DbType = "VarChar(200)")]
        public string transportno
        {
            get
            {
                return this._transportno;
            }
            set
            {
                if ((this._transportno != value))
                {
                    this._transportno = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Transporterid", DbType = "VarChar(50)")]
        public string Transporterid
        {
            get
            {
                return this._Transporterid;
            }
            set
            {
                if ((this._Transporterid != value))
                {
                    this._Transporterid = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Transporterfullname", DbType = "VarChar(200)")]
        public string Transporterfullname
        {
            get
            {
                return this._Transporterfullname;
            }
            set
            {
                if ((this._Transporterfullname != value))
                {
                    this._Transporterfullname = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(100); shipperperson and shippertel below have the same width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_shipperfullname", DbType = "VarChar(100)")]
        public string shipperfullname
        {
            get
            {
                return this._shipperfullname;
            }
            set
            {
                if ((this._shipperfullname != value))
                {
                    this._shipperfullname = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(100) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_shipperperson", DbType = "VarChar(100)")]
        public string shipperperson
        {
            get
            {
                return this._shipperperson;
            }
            set
            {
                if ((this._shipperperson != value))
                {
                    this._shipperperson = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(100); the setter does not check its format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_shippertel", DbType = "VarChar(100)")]
        public string shippertel
        {
            get
            {
                return this._shippertel;
            }
            set
            {
                if ((this._shippertel != value))
                {
                    this._shippertel = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(256) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FaPiaoCode", DbType = "VarChar(256)")]
        public string FaPiaoCode
        {
            get
            {
                return this._FaPiaoCode;
            }
            set
            {
                if ((this._FaPiaoCode != value))
                {
                    this._FaPiaoCode = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; InFactRefState, OutFactState and OutFactRefState share this shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InFactState", DbType = "Int")]
        public int? InFactState
        {
            get
            {
                return this._InFactState;
            }
            set
            {
                if ((this._InFactState != value))
                {
                    this._InFactState = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InFactRefState", DbType = "Int")]
        public int? InFactRefState
        {
            get
            {
                return this._InFactRefState;
            }
            set
            {
                if ((this._InFactRefState != value))
                {
                    this._InFactRefState = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactState", DbType = "Int")]
        public int? OutFactState
        {
            get
            {
                return this._OutFactState;
            }
            set
            {
                if ((this._OutFactState != value))
                {
                    this._OutFactState = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactRefState", DbType = "Int")]
        public int? OutFactRefState
        {
            get
            {
                return this._OutFactRefState;
            }
            set
            {
                if ((this._OutFactRefState != value))
                {
                    this._OutFactRefState = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, so it is submitted as 0 on an object that never sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CWCheck", DbType = "Int NOT NULL")]
        public int CWCheck
        {
            get
            {
                return this._CWCheck;
            }
            set
            {
                if ((this._CWCheck != value))
                {
                    this._CWCheck = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfBargainOn", DbType = "Int")]
        public int? IfBargainOn
        {
            get
            {
                return this._IfBargainOn;
            }
            set
            {
                if ((this._IfBargainOn != value))
                {
                    this._IfBargainOn = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfMulAccount", DbType = "Int")]
        public int? IfMulAccount
        {
            get
            {
                return this._IfMulAccount;
            }
            set
            {
                if ((this._IfMulAccount != value))
                {
                    this._IfMulAccount = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int, which accepts any integer value despite the Is prefix in its name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsFreightMoney", DbType = "Int")]
        public int? IsFreightMoney
        {
            get
            {
                return this._IsFreightMoney;
            }
            set
            {
                if ((this._IsFreightMoney != value))
                {
                    this._IsFreightMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(300); that width appears on no other column here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FreightAddr", DbType = "VarChar(300)")]
        public string FreightAddr
        {
            get
            {
                return this._FreightAddr;
            }
            set
            {
                if ((this._FreightAddr != value))
                {
                    this._FreightAddr = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(100) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FreightPerson", DbType = "VarChar(100)")]
        public string FreightPerson
        {
            get
            {
                return this._FreightPerson;
            }
            set
            {
                if ((this._FreightPerson != value))
                {
                    this._FreightPerson = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(100) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FreightTel", DbType = "VarChar(100)")]
        public string FreightTel
        {
            get
            {
                return this._FreightTel;
            }
            set
            {
                if ((this._FreightTel != value))
                {
                    this._FreightTel = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfInvoice", DbType = "Int")]
        public int? IfInvoice
        {
            get
            {
                return this._IfInvoice;
            }
            set
            {
                if ((this._IfInvoice != value))
                {
                    this._IfInvoice = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200), like UF2 through UF5 below; each of the five is mapped
        /// separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UF1", DbType = "VarChar(200)")]
        public string UF1
        {
            get
            {
                return this._UF1;
            }
            set
            {
                if ((this._UF1 != value))
                {
                    this._UF1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UF2", DbType = "VarChar(200)")]
        public string UF2
        {
            get
            {
                return this._UF2;
            }
            set
            {
                if ((this._UF2 != value))
                {
                    this._UF2 = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UF3", DbType = "VarChar(200)")]
        public string UF3
        {
            get
            {
                return this._UF3;
            }
            set
            {
                if ((this._UF3 != value))
                {
                    this._UF3 = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UF4", DbType = "VarChar(200)")]
        public string UF4
        {
            get
            {
                return this._UF4;
            }
            set
            {
                if ((this._UF4 != value))
                {
                    this._UF4 = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(200) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UF5", DbType = "VarChar(200)")]
        public string UF5
        {
            get
            {
                return this._UF5;
            }
            set
            {
                if ((this._UF5 != value))
                {
                    this._UF5 = value;
                }
            }
        }

        /// <summary>
        /// Nullable TinyInt mapped to byte?, with a range of 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_iscombinationstyle", DbType = "TinyInt")]
        public byte? iscombinationstyle
        {
            get
            {
                return this._iscombinationstyle;
            }
            set
            {
                if ((this._iscombinationstyle != value))
                {
                    this._iscombinationstyle = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DealBTypeID", DbType = "VarChar(50)")]
        public string DealBTypeID
        {
            get
            {
                return this._DealBTypeID;
            }
            set
            {
                if ((this._DealBTypeID != value))
                {
                    this._DealBTypeID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CID", DbType = "Int")]
        public int? CID
        {
            get
            {
                return this._CID;
            }
            set
            {
                if ((this._CID != value))
                {
                    this._CID = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10), so up to 10 fractional digits are kept, for example
        /// 6.5432109876.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Rate", DbType = "Decimal(24,10)")]
        public decimal? Rate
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
        /// Nullable Decimal(24,10); NTotalInMoney, NPreferenceMoney and NVIPCZMoney below share
        /// this shape.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTotalMoney", DbType = "Decimal(24,10)")]
        public decimal? NTotalMoney
        {
            get
            {
                return this._NTotalMoney;
            }
            set
            {
                if ((this._NTotalMoney != value))
                {
                    this._NTotalMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NTotalInMoney", DbType = "Decimal(24,10)")]
        public decimal? NTotalInMoney
        {
            get
            {
                return this._NTotalInMoney;
            }
            set
            {
                if ((this._NTotalInMoney != value))
                {
                    this._NTotalInMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NPreferenceMoney", DbType = "Decimal(24,10)")]
        public decimal? NPreferenceMoney
        {
            get
            {
                return this._NPreferenceMoney;
            }
            set
            {
                if ((this._NPreferenceMoney != value))
                {
                    this._NPreferenceMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NVIPCZMoney", DbType = "Decimal(24,10)")]
        public decimal? NVIPCZMoney
        {
            get
            {
                return this._NVIPCZMoney;
            }
            set
            {
                if ((this._NVIPCZMoney != value))
                {
                    this._NVIPCZMoney = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billproperty", DbType = "Int")]
        public int? billproperty
        {
            get
            {
                return this._billproperty;
            }
            set
            {
                if ((this._billproperty != value))
                {
                    this._billproperty = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TallyId", DbType = "VarChar(50)")]
        public string TallyId
        {
            get
            {
                return this._TallyId;
            }
            set
            {
                if ((this._TallyId != value))
                {
                    this._TallyId = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50), the same width as Stypeid.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StypeID2", DbType = "VarChar(50)")]
        public string StypeID2
        {
            get
            {
                return this._StypeID2;
            }
            set
            {
                if ((this._StypeID2 != value))
                {
                    this._StypeID2 = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, with a default of 0 when unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IfConfirm", DbType = "Int NOT NULL")]
        public int IfConfirm
        {
            get
            {
                return this._IfConfirm;
            }
            set
            {
                if ((this._IfConfirm != value))
                {
                    this._IfConfirm = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransferType", DbType = "Int NOT NULL")]
        public int TransferType
        {
            get
            {
                return this._TransferType;
            }
            set
            {
                if ((this._TransferType != value))
                {
                    this._TransferType = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FeeDeductType", DbType = "Int NOT NULL")]
        public int FeeDeductType
        {
            get
            {
                return this._FeeDeductType;
            }
            set
            {
                if ((this._FeeDeductType != value))
                {
                    this._FeeDeductType = value;
                }
            }
        }

        /// <summary>
        /// Nullable Bit mapped to bool?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLend", DbType = "Bit")]
        public bool? IsLend
        {
            get
            {
                return this._IsLend;
            }
            set
            {
                if ((this._IsLend != value))
                {
                    this._IsLend = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10). A value such as 0.85 comes back from the database with scale
        /// 10, so its ToString() shows 0.8500000000.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Discount", DbType = "Decimal(24,10)")]
        public decimal? Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                if ((this._Discount != value))
                {
                    this._Discount = value;
                }
            }
        }

        /// <summary>
        /// TinyInt NOT NULL mapped to a plain byte, so a new object submits 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AdPriceType", DbType = "TinyInt NOT NULL")]
        public byte AdPriceType
        {
            get
            {
                return this._AdPriceType;
            }
            set
            {
                if ((this._AdPriceType != value))
                {
                    this._AdPriceType = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChargeOffBtypeid", DbType = "VarChar(50)")]
        public string ChargeOffBtypeid
        {
            get
            {
                return this._ChargeOffBtypeid;
            }
            set
            {
                if ((this._ChargeOffBtypeid != value))
                {
                    this._ChargeOffBtypeid = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChargeOffType", DbType = "Int NOT NULL")]
        public int ChargeOffType
        {
            get
            {
                return this._ChargeOffType;
            }
            set
            {
                if ((this._ChargeOffType != value))
                {
                    this._ChargeOffType = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10) amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChargeOffTotal", DbType = "Decimal(24,10)")]
        public decimal? ChargeOffTotal
        {
            get
            {
                return this._ChargeOffTotal;
            }
            set
            {
                if ((this._ChargeOffTotal != value))
                {
                    this._ChargeOffTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(24,10), the same shape as ChargeOffTotal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NChargeOffTotal", DbType = "Decimal(24,10)")]
        public decimal? NChargeOffTotal
        {
            get
            {
                return this._NChargeOffTotal;
            }
            set
            {
                if ((this._NChargeOffTotal != value))
                {
                    this._NChargeOffTotal = value;
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50) text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cwchecker", DbType = "VarChar(50)")]
        public string cwchecker
        {
            get
            {
                return this._cwchecker;
            }
            set
            {
                if ((this._cwchecker != value))
                {
                    this._cwchecker = value;
                }
            }
        }

        /// <summary>
        /// Nullable Bit mapped to bool?, with the same three states as the other nullable Bit
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsNeedTransport", DbType = "Bit")]
        public bool? IsNeedTransport
        {
            get
            {
                return this._IsNeedTransport;
            }
            set
            {
                if ((this._IsNeedTransport != value))
                {
                    this._IsNeedTransport = value;
                }
            }
        }        
    }
}
