#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BillIndex")]
	public partial class BillIndex
	{
		
		/// <summary>
		/// Holds 0 on a freshly constructed object; a real value only arrives from the database's
		/// identity column when a row is loaded or synced back.
		/// </summary>
		private decimal _BillNumberId;
		
		/// <summary>
		/// Defaults to DateTime.MinValue (year 1), which lies below the earliest date the SQL
		/// Server DateTime type accepts (1753), so it must be assigned before a row is written.
		/// </summary>
		private System.DateTime _BillDate;
		
		/// <summary>
		/// Starts null although its column is NOT NULL, so code that builds a new row has to fill
		/// it in.
		/// </summary>
		private string _BillCode;
		
		/// <summary>
		/// Decimal(4,0) in the database limits this to whole numbers of at most four digits; the C#
		/// decimal accepts far more, so the range is only enforced by the column.
		/// </summary>
		private decimal _BillType;
		
		private string _Comment;
		
		/// <summary>
		/// The lowercase type-id strings from here through _ktypeid2 are all nullable VarChar(50)
		/// columns, so null is an ordinary state and no format is checked at this layer.
		/// </summary>
		private string _atypeid;
		
		private string _ptypeid;
		
		private string _btypeid;
		
		private string _etypeid;
		
		private string _ktypeid;
		
		private string _ktypeid2;
		
		/// <summary>
		/// Nullable char for a Char(1) column: null stands for SQL NULL and is distinct from every
		/// character, including a space.
		/// </summary>
		private System.Nullable<char> _ifcheck;
		
		private string _checke;
		
		/// <summary>
		/// The Decimal(24,10) amounts from here on stay null until set; lifted arithmetic then
		/// propagates null, e.g. null + 5m yields null rather than 5.
		/// </summary>
		private System.Nullable<decimal> _totalmoney;
		
		private System.Nullable<decimal> _totalinmoney;
		
		private System.Nullable<decimal> _totalqty;
		
		private System.Nullable<decimal> _tax;
		
		/// <summary>
		/// SmallInt maps to short, so the C# type already confines values to -32768 through 32767.
		/// </summary>
		private System.Nullable<short> _period;
		
		private string _explain;
		
		/// <summary>
		/// Plain int for an Int NOT NULL column; a new object starts at 0, which cannot be told
		/// apart from a deliberately stored zero.
		/// </summary>
		private int _RedWord;
		
		/// <summary>
		/// Plain bool for a Bit NOT NULL column; false until set.
		/// </summary>
		private bool _draft;
		
		/// <summary>
		/// Whole-number id kept nullable, so a row with no value reads back as null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _OrderId;
		
		private string _waybillcode;
		
		private string _goodsnumber;
		
		private string _packway;
		
		private string _TEL;
		
		private bool _Uploaded;
		
		/// <summary>
		/// Nullable Guid for a UniqueIdentifier column; null here means the column held SQL NULL.
		/// </summary>
		private System.Nullable<System.Guid> _OFF_ID;
		
		private System.Nullable<int> _TeamNo;
		
		private System.Nullable<int> _AlertDay;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		/// <summary>
		/// Decimal(10,0) NOT NULL, but unlike _BillNumberId it is not database-generated, so its
		/// value comes entirely from code.
		/// </summary>
		private decimal _ID;
		
		private string _Assessor;
		
		private System.Nullable<char> _IfAudit;
		
		private string _Audit_explain;
		
		private System.Nullable<char> _IfStopMoney;
		
		private System.Nullable<decimal> _preferencemoney;
		
		private string _DTypeId;
		
		private System.Nullable<int> _JF;
		
		private System.Nullable<int> _VipCardID;
		
		private System.Nullable<decimal> _vipCZMoney;
		
		private System.Nullable<char> _jsStyle;
		
		private System.Nullable<char> _jsState;
		
		private string _KTypeID3;
		
		private string _LinkMan;
		
		private string _LinkTel;
		
		private string _LinkAddr;
		
		private string _wxManID;
		
		private System.Nullable<int> _JieJianBillNumberID;
		
		private System.Nullable<int> _JieJianID;
		
		private System.Nullable<int> _JieJianState;
		
		private System.Nullable<int> _BaoXiuBillNumberID;
		
		private System.Nullable<int> _BaoXiuID;
		
		/// <summary>
		/// Kept as VarChar(50) text rather than a DateTime, so any string up to 50 characters is
		/// accepted and no date parsing happens at this layer.
		/// </summary>
		private string _BuyDate;
		
		private string _Serial;
		
		private System.Nullable<decimal> _wxTotal;
		
		/// <summary>
		/// The widest text column in the mapping, taking up to 3000 characters.
		/// </summary>
		private string _ErrDes;
		
		private System.Nullable<int> _ifHideJieJian;
		
		private System.Nullable<int> _ifWX;
		
		private System.Nullable<int> _ifYearBill;
		
		private string _Poster;
		
		/// <summary>
		/// Nullable DateTime: left null it is written as SQL NULL, so it avoids the year-1 default
		/// that the non-nullable _BillDate carries.
		/// </summary>
		private System.Nullable<System.DateTime> _LastUpdateTime;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _FromBillNumberID;
		
		private System.Nullable<bool> _CostSale;
		
		private System.Nullable<int> _OtherInOutType;
		
		private System.Nullable<int> _PosBillType;
		
		private System.Nullable<System.DateTime> _checkTime;
		
		private System.Nullable<System.DateTime> _posttime;
		
		private string _updateE;
		
		/// <summary>
		/// TinyInt maps to byte, confining values to 0 through 255 with no negatives.
		/// </summary>
		private System.Nullable<byte> _ShareMode;
		
		/// <summary>
		/// VarChar(10) is the narrowest string column in this class.
		/// </summary>
		private string _TransportId;
		
		private System.Nullable<bool> _IsIni;
		
		private string _ATypeID1;
		
		private System.Nullable<decimal> _NCompleteTotal;
		
		private System.Nullable<int> _ATID;
		
		private System.Nullable<bool> _IfCargo;
		
		private System.Nullable<decimal> _InvoiceMoney;
		
		private System.Nullable<decimal> _NInvoiceMoney;
		
		private System.Nullable<decimal> _NARTotal;
		
		private System.Nullable<decimal> _NAPTotal;
		
		private System.Nullable<decimal> _NYSTotal;
		
		private System.Nullable<decimal> _NYFTotal;
		
		private string _RedReason;
		
		/// <summary>
		/// The int fields at this line, for PromoRuleId and for BeforePromoBillNumberId are NOT
		/// NULL and start at 0 on a new object.
		/// </summary>
		private int _PrePriceNum;
		
		private System.Nullable<int> _AssetBusinessTypeId;
		
		private int _PromoRuleId;
		
		private int _BeforePromoBillNumberId;
		
		/// <summary>
		/// Non-nullable byte for a TinyInt NOT NULL column, 0 by default.
		/// </summary>
		private byte _ImportType;
		
		private System.Nullable<byte> _NewPosBill;
		
		/// <summary>
		/// Backs the only NVarChar column in the class, so it keeps Unicode text that the VarChar
		/// columns, bound to a code page, may not hold.
		/// </summary>
		private string _PromotionMsg;
		
		private System.Nullable<char> _Reconciliation;
		
		private System.Nullable<decimal> _ARTOTAL;
		
		private System.Nullable<decimal> _APTOTAL;
		
		private System.Nullable<decimal> _YSTOTAL;
		
		private System.Nullable<decimal> _YFTOTAL;
		
		private System.Nullable<int> _IsAuto;
		
		private System.Nullable<bool> _IsYapi;
		
		/// <summary>
		/// Decimal(20,0) holds up to 20 whole digits, twice the width of the Decimal(10,0) ids; C#
		/// decimal covers that range without loss.
		/// </summary>
		private System.Nullable<decimal> _YapiOrderID;
		
		/// <summary>
		/// Another NOT NULL string that starts null and must be filled before a row is written.
		/// </summary>
		private string _DeliveryAddress;
		
		private int _AddDTypeETypeType;
		
		/// <summary>
		/// A time-like value stored as VarChar(20) text, with no parsing here.
		/// </summary>
		private string _BillTime;
		
		/// <summary>
		/// The int fields from here through _TransPortState back Int NOT NULL columns and all start
		/// at 0 on a new object.
		/// </summary>
		private int _citestate;
		
		private int _ShelveRefState;
		
		private int _progressstate;
		
		private int _ShelveState;
		
		private int _TransPortState;
		
		private System.Nullable<int> _WarehouseOutDay;
		
		private System.Nullable<int> _StockInDeadline;
		
		private string _shipper;
		
		private System.Nullable<decimal> _totalfreight;
		
		private System.Nullable<decimal> _Ntotalfreight;
		
		private string _transportno;
		
		private string _Transporterid;
		
		private string _Transporterfullname;
		
		private string _shipperfullname;
		
		private string _shipperperson;
		
		private string _shippertel;
		
		private string _FaPiaoCode;
		
		private System.Nullable<int> _InFactState;
		
		private System.Nullable<int> _InFactRefState;
		
		private System.Nullable<int> _OutFactState;
		
		private System.Nullable<int> _OutFactRefState;
		
		/// <summary>
		/// Int NOT NULL, 0 by default, unlike the nullable int fields around it.
		/// </summary>
		private int _CWCheck;
		
		private System.Nullable<int> _IfBargainOn;
		
		private System.Nullable<int> _IfMulAccount;
		
		private System.Nullable<int> _IsFreightMoney;
		
		private string _FreightAddr;
		
		private string _FreightPerson;
		
		private string _FreightTel;
		
		private System.Nullable<int> _IfInvoice;
		
		/// <summary>
		/// The fields from _UF1 through _UF5 back five identical nullable VarChar(200) columns.
		/// </summary>
		private string _UF1;
		
		private string _UF2;
		
		private string _UF3;
		
		private string _UF4;
		
		private string _UF5;
		
		private System.Nullable<byte> _iscombinationstyle;
		
		private string _DealBTypeID;
		
		private System.Nullable<int> _CID;
		
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<decimal> _NTotalMoney;
		
		private System.Nullable<decimal> _NTotalInMoney;
		
		private System.Nullable<decimal> _NPreferenceMoney;
		
		private System.Nullable<decimal> _NVIPCZMoney;
		
		private System.Nullable<int> _billproperty;
		
		private string _TallyId;
		
		private string _StypeID2;
		
		/// <summary>
		/// The three int fields starting here back Int NOT NULL columns and default to 0.
		/// </summary>
		private int _IfConfirm;
		
		private int _TransferType;
		
		private int _FeeDeductType;
		
		private System.Nullable<bool> _IsLend;
		
		private System.Nullable<decimal> _Discount;
		
		/// <summary>
		/// byte for TinyInt NOT NULL, so it always holds a value between 0 and 255.
		/// </summary>
		private byte _AdPriceType;
		
		private string _ChargeOffBtypeid;
		
		/// <summary>
		/// Int NOT NULL, starting at 0.
		/// </summary>
		private int _ChargeOffType;
		
		private System.Nullable<decimal> _ChargeOffTotal;
		
		private System.Nullable<decimal> _NChargeOffTotal;
		
		private string _cwchecker;
		
		/// <summary>
		/// Nullable bool for a Bit column has three states, null, false and true, so a test such as
		/// == true treats null the same as false.
		/// </summary>
		private System.Nullable<bool> _IsNeedTransport;
		
		/// <summary>
		/// Does nothing, so every field keeps its CLR default: null for strings and nullables, 0
		/// for numbers, false for bools and DateTime.MinValue for BillDate; callers fill the NOT
		/// NULL columns themselves.
		/// </summary>
		public BillIndex()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps this column out of INSERT statements, and AutoSync.Always makes LINQ
		/// to SQL read the database value back into _BillNumberId after both inserts and updates.
		/// No column in this class sets IsPrimaryKey, and LINQ to SQL requires one before a
		/// DataContext will insert, update or delete objects of a type, so as mapped the class
		/// serves queries.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", AutoSync=AutoSync.Always, DbType="Decimal(10,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// The value is stored only when it changes; with no change events on the class,
				// skipping an equal value has no other effect. The same compare-then-assign shape
				// repeats in every setter below.
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// SQL Server DateTime rounds to steps of about 3.33 ms, so a value read back can differ
		/// from the one written in its last milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different DateTimeKind leaves the old Kind in the field.
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapper this column admits no null; the column caps the text at
		/// 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				// String != compares content, so assigning an equal string held in a different
				// instance keeps the instance already stored.
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// Whole numbers up to four digits fit; 10000 does not, and a fractional value loses its
		/// fraction in a scale-0 column.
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
				// Decimal equality ignores trailing zeros, so setting 5.0m when 5m is stored
				// counts as no change and the stored scale stays as it was.
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable free text of up to 256 characters; null and an empty string are both valid and
		/// remain different values.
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
		/// Any text up to 50 characters is accepted here; nothing in this class checks that it
		/// refers to an existing record.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atypeid", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Same nullable VarChar(50) shape as the other lowercase type-id columns; an empty string
		/// and null are stored as different values.
		/// </summary>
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
					this._btypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// A second column of the same shape as ktypeid; the two are independent and nothing here
		/// keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ktypeid2", DbType="VarChar(50)")]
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
		/// Char(1) maps to Nullable&lt;char&gt;, so exactly one character or null fits, and a
		/// longer string cannot be assigned at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifcheck", DbType="Char(1)")]
		public System.Nullable<char> ifcheck
		{
			get
			{
				return this._ifcheck;
			}
			set
			{
				// Lifted != on Nullable<char>: null versus 'x' counts as a change, while null
				// versus null does not.
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50) text stored beside the ifcheck flag; nothing here ties the two
		/// values together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checke", DbType="VarChar(50)")]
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
		/// Decimal(24,10) allows 14 digits before the point and 10 after, e.g. 12345678901234.5
		/// fits while 123456789012345 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalmoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalmoney
		{
			get
			{
				return this._totalmoney;
			}
			set
			{
				// Lifted comparison means moving from null to 0m counts as a change, so an
				// explicit zero and an unset total stay distinguishable.
				if ((this._totalmoney != value))
				{
					this._totalmoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalinmoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalinmoney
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
		/// Quantities share the money columns' Decimal(24,10) type, so fractional quantities with
		/// up to 10 decimal places are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalqty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalqty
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
		/// Nullable like the other amounts; reading it needs a null check or GetValueOrDefault(),
		/// which yields 0m for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> tax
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
		/// The C# short already rules out values the SmallInt column cannot store, e.g. 40000 does
		/// not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_period", DbType="SmallInt")]
		public System.Nullable<short> period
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
		/// Nullable text of up to 256 characters, independent of the Comment column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_explain", DbType="VarChar(256)")]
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
		/// Int NOT NULL: a loaded row always has a number here, so reading it needs no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedWord", DbType="Int NOT NULL")]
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
		/// Bit NOT NULL read as plain bool: a stored 1 becomes true and 0 becomes false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_draft", DbType="Bit NOT NULL")]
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
		/// Decimal(10,0) reaches 9,999,999,999, a range wider than int.MaxValue (2,147,483,647),
		/// which decimal holds without loss.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> OrderId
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
		/// Nullable VarChar(50) code text; no format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_waybillcode", DbType="VarChar(50)")]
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
		/// Only 20 characters fit in this column, fewer than most other code columns in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_goodsnumber", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packway", DbType="VarChar(50)")]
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
		/// Up to 100 characters of text; no format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEL", DbType="VarChar(100)")]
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
		/// Non-nullable bool, so a new object reads false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uploaded", DbType="Bit NOT NULL")]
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
		/// Nullable Guid for a UniqueIdentifier column; when both sides hold a value, the setter
		/// compares the full Guid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFF_ID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OFF_ID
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
		/// Nullable Int; a new object reads null here, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNo", DbType="Int")]
		public System.Nullable<int> TeamNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlertDay", DbType="Int")]
		public System.Nullable<int> AlertDay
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
		/// Same Decimal(24,10) limits as totalmoney: 14 integer digits and 10 decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompleteTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> CompleteTotal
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
		/// Not generated by the database, unlike BillNumberId, so code must supply it; a new object
		/// would carry 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Decimal(10,0) NOT NULL")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assessor", DbType="VarChar(50)")]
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
		/// Single-character flag column; the set of characters stored here is not constrained by
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfAudit", DbType="Char(1)")]
		public System.Nullable<char> IfAudit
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
		/// Up to 256 characters of text, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Audit_explain", DbType="VarChar(256)")]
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
		/// Another Char(1) flag read as Nullable&lt;char&gt;; null is kept apart from every
		/// character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfStopMoney", DbType="Char(1)")]
		public System.Nullable<char> IfStopMoney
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
		/// Nullable amount; null and 0m stay distinguishable through the lifted setter comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preferencemoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> preferencemoney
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
		/// Mixed-case id column of the same VarChar(50) shape as the lowercase type ids.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeId", DbType="VarChar(50)")]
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
		/// Nullable Int; a loaded NULL reads as null, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JF", DbType="Int")]
		public System.Nullable<int> JF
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int")]
		public System.Nullable<int> VipCardID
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
		/// Decimal(24,10) amount, nullable like the other amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vipCZMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> vipCZMoney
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
		/// Char(1) column paired in shape with jsState below; each holds at most one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jsStyle", DbType="Char(1)")]
		public System.Nullable<char> jsStyle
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jsState", DbType="Char(1)")]
		public System.Nullable<char> jsState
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
		/// Another nullable VarChar(50) id of the same shape as ktypeid and ktypeid2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID3", DbType="VarChar(50)")]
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
		/// The three Link columns starting here are each nullable VarChar(256).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkMan", DbType="VarChar(256)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkTel", DbType="VarChar(256)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkAddr", DbType="VarChar(256)")]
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
		/// Nullable VarChar(50) id text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wxManID", DbType="VarChar(50)")]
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
		/// Int-typed id, narrower than the Decimal(10,0) BillNumberId, so a value above
		/// 2,147,483,647 cannot be held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JieJianBillNumberID", DbType="Int")]
		public System.Nullable<int> JieJianBillNumberID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JieJianID", DbType="Int")]
		public System.Nullable<int> JieJianID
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
		/// Nullable int; its values are not constrained by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JieJianState", DbType="Int")]
		public System.Nullable<int> JieJianState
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
		/// Int-typed id with the same int range limit as JieJianBillNumberID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoXiuBillNumberID", DbType="Int")]
		public System.Nullable<int> BaoXiuBillNumberID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaoXiuID", DbType="Int")]
		public System.Nullable<int> BaoXiuID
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
		/// Text column, so sorting by it orders values as strings, not as dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyDate", DbType="VarChar(50)")]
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
		/// Up to 200 characters, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="VarChar(200)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wxTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> wxTotal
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
		/// VarChar(3000) is the largest text column here; the field stays null until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrDes", DbType="VarChar(3000)")]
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
		/// The three ints from here through ifYearBill are nullable, so each may read null as well
		/// as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifHideJieJian", DbType="Int")]
		public System.Nullable<int> ifHideJieJian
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifWX", DbType="Int")]
		public System.Nullable<int> ifWX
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifYearBill", DbType="Int")]
		public System.Nullable<int> ifYearBill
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poster", DbType="VarChar(50)")]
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
		/// Nullable DateTime; null is written as SQL NULL, avoiding the year-1 default that
		/// non-nullable dates carry.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateTime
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
		/// Nullable VarChar(50) id, matched in shape by StypeID2 further down.
		/// </summary>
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
		/// Same Decimal(10,0) type as BillNumberId but nullable and not database-generated, so code
		/// must set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromBillNumberID", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> FromBillNumberID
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
		/// Nullable bool; GetValueOrDefault() reads null as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostSale", DbType="Bit")]
		public System.Nullable<bool> CostSale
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
		/// Nullable Int; null is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherInOutType", DbType="Int")]
		public System.Nullable<int> OtherInOutType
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosBillType", DbType="Int")]
		public System.Nullable<int> PosBillType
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
		/// Nullable DateTime with the same 3.33 ms rounding as BillDate once stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> checkTime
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
		/// Same shape as checkTime; the two are set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> posttime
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updateE", DbType="VarChar(50)")]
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
		/// Nullable TinyInt: null or a byte from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareMode", DbType="TinyInt")]
		public System.Nullable<byte> ShareMode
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
		/// Only ten characters fit this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportId", DbType="VarChar(10)")]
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
		/// Nullable bool: three states to test for.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsIni", DbType="Bit")]
		public System.Nullable<bool> IsIni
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
		/// Nullable VarChar(50) id of the same shape as atypeid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID1", DbType="VarChar(50)")]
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
		/// Nullable Decimal(24,10) amount; independent of CompleteTotal, and nothing here keeps the
		/// two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCompleteTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NCompleteTotal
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
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATID", DbType="Int")]
		public System.Nullable<int> ATID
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
		/// Nullable bool for a Bit column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfCargo", DbType="Bit")]
		public System.Nullable<bool> IfCargo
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> InvoiceMoney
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NInvoiceMoney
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
		/// The four N-prefixed totals from here through NYFTotal share the Decimal(24,10) nullable
		/// shape; nothing in this class keeps them in step with ARTOTAL and the others further
		/// down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NARTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NARTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAPTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NAPTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NYSTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NYSTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NYFTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NYFTotal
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
		/// Up to 500 characters of VarChar text, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedReason", DbType="VarChar(500)")]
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
		/// Int NOT NULL, 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrePriceNum", DbType="Int NOT NULL")]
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
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetBusinessTypeId", DbType="Int")]
		public System.Nullable<int> AssetBusinessTypeId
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
		/// Int NOT NULL; a new object carries 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoRuleId", DbType="Int NOT NULL")]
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
		/// Int NOT NULL, int-typed although BillNumberId is Decimal(10,0), so it holds only values
		/// up to 2,147,483,647.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BeforePromoBillNumberId", DbType="Int NOT NULL")]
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
		/// TinyInt NOT NULL: a byte from 0 to 255, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportType", DbType="TinyInt NOT NULL")]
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
		/// Nullable TinyInt, unlike the non-nullable ImportType above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewPosBill", DbType="TinyInt")]
		public System.Nullable<byte> NewPosBill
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
		/// NVarChar(500) counts UTF-16 code units, so 500 characters take up to 1000 bytes;
		/// CanBeNull=false and NOT NULL mean the starting null must be replaced before a row is
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionMsg", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		/// Char(1) column read as Nullable&lt;char&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reconciliation", DbType="Char(1)")]
		public System.Nullable<char> Reconciliation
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
		/// Nullable Decimal(24,10); its value is not tied to NARTotal by anything here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ARTOTAL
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> APTOTAL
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
		/// Same nullable Decimal(24,10) shape as ARTOTAL and APTOTAL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> YSTOTAL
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YFTOTAL", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> YFTOTAL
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
		/// Nullable Int rather than bool, so values other than 0 and 1 are possible.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAuto", DbType="Int")]
		public System.Nullable<int> IsAuto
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
		/// Nullable bool for a Bit column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsYapi", DbType="Bit")]
		public System.Nullable<bool> IsYapi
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
		/// Decimal(20,0) allows twenty whole digits, wider than any other id column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YapiOrderID", DbType="Decimal(20,0)")]
		public System.Nullable<decimal> YapiOrderID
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
		/// CanBeNull=false with NOT NULL, yet the field starts null, so new rows need a value, even
		/// an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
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
		/// Int NOT NULL, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddDTypeETypeType", DbType="Int NOT NULL")]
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
		/// Stored as VarChar(20) text, so no time parsing or validation occurs here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillTime", DbType="VarChar(20)")]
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
		/// Int NOT NULL; a loaded row always has a number, so no null handling is needed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_citestate", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelveRefState", DbType="Int NOT NULL")]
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
		/// Int NOT NULL; a new object carries 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_progressstate", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShelveState", DbType="Int NOT NULL")]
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
		/// Int NOT NULL, last of the non-nullable int state columns that start at citestate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransPortState", DbType="Int NOT NULL")]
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
		/// The two Int columns starting here are nullable, unlike the state columns just above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarehouseOutDay", DbType="Int")]
		public System.Nullable<int> WarehouseOutDay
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockInDeadline", DbType="Int")]
		public System.Nullable<int> StockInDeadline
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shipper", DbType="VarChar(50)")]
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
		/// Nullable Decimal(24,10) amount, paired in shape with Ntotalfreight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalfreight", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> totalfreight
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ntotalfreight", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Ntotalfreight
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
		/// Up to 200 characters of text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transportno", DbType="VarChar(200)")]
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
		/// Nullable VarChar(50) id; Transporterfullname below is stored separately, and nothing
		/// here keeps the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transporterid", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transporterfullname", DbType="VarChar(200)")]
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
		/// Three nullable VarChar(100) text columns start here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shipperfullname", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shipperperson", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shippertel", DbType="VarChar(100)")]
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
		/// Up to 256 characters, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaPiaoCode", DbType="VarChar(256)")]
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
		/// The four InFact and OutFact state columns are nullable Int, unlike the NOT NULL state
		/// columns earlier.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFactState", DbType="Int")]
		public System.Nullable<int> InFactState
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFactRefState", DbType="Int")]
		public System.Nullable<int> InFactRefState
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactState", DbType="Int")]
		public System.Nullable<int> OutFactState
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutFactRefState", DbType="Int")]
		public System.Nullable<int> OutFactRefState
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
		/// Int NOT NULL, 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CWCheck", DbType="Int NOT NULL")]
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
		/// Nullable Int; null is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfBargainOn", DbType="Int")]
		public System.Nullable<int> IfBargainOn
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfMulAccount", DbType="Int")]
		public System.Nullable<int> IfMulAccount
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
		/// Nullable Int rather than bool, so it can hold any integer or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFreightMoney", DbType="Int")]
		public System.Nullable<int> IsFreightMoney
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
		/// Up to 300 characters of text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreightAddr", DbType="VarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreightPerson", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreightTel", DbType="VarChar(100)")]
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
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfInvoice", DbType="Int")]
		public System.Nullable<int> IfInvoice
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
		/// UF1 through UF5 share the same nullable VarChar(200) shape and are read and written
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF1", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF2", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF3", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF4", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF5", DbType="VarChar(200)")]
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
		/// Nullable TinyInt: null or 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_iscombinationstyle", DbType="TinyInt")]
		public System.Nullable<byte> iscombinationstyle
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
		/// Nullable VarChar(50) id text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealBTypeID", DbType="VarChar(50)")]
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
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int")]
		public System.Nullable<int> CID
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
		/// Ten decimal places, e.g. 0.1234567891 is kept whole while 0.12345678912 loses its last
		/// digit once stored.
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
		/// The four N-prefixed amounts from here through NVIPCZMoney share the nullable
		/// Decimal(24,10) shape; nothing in this class computes them from the unprefixed ones or
		/// from Rate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotalMoney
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTotalInMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTotalInMoney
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NPreferenceMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NPreferenceMoney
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NVIPCZMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NVIPCZMoney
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
		/// Nullable Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billproperty", DbType="Int")]
		public System.Nullable<int> billproperty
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TallyId", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeID2", DbType="VarChar(50)")]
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
		/// The three int columns starting here are Int NOT NULL and default to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfConfirm", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferType", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeDeductType", DbType="Int NOT NULL")]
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
		/// Nullable bool: null, false or true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLend", DbType="Bit")]
		public System.Nullable<bool> IsLend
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
		/// Nullable Decimal(24,10); the class applies no range to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Discount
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
		/// TinyInt NOT NULL, so always a byte value, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdPriceType", DbType="TinyInt NOT NULL")]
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
		/// Nullable VarChar(50) id text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffBtypeid", DbType="VarChar(50)")]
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
		/// Int NOT NULL, 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffType", DbType="Int NOT NULL")]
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
		/// Nullable Decimal(24,10), paired in shape with NChargeOffTotal below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ChargeOffTotal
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NChargeOffTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NChargeOffTotal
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cwchecker", DbType="VarChar(50)")]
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
		/// Nullable bool for a Bit column, the last mapped column of the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNeedTransport", DbType="Bit")]
		public System.Nullable<bool> IsNeedTransport
		{
			get
			{
				return this._IsNeedTransport;
			}
			set
			{
				// Lifted != on bool?: moving from null to false counts as a change, so false and
				// unset remain different states.
				if ((this._IsNeedTransport != value))
				{
					this._IsNeedTransport = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
