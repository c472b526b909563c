/*
 * Maps rows of the dbo.ModifyLog_BillIndex SQL Server table onto plain objects that LINQ to SQL
 * can build from query results. Each column has a private backing field and a public property
 * whose ColumnAttribute names that field as Storage, so the DataContext fills the fields directly
 * when it loads a row. The setters only matter for code that assigns values itself, and each one
 * compares before assigning and does nothing else. The class raises no change events, shares no
 * state and needs no call order. No column is marked as a primary key, so rows of this type can be
 * queried but not inserted, updated or deleted through a DataContext.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// TableAttribute binds the class to dbo.ModifyLog_BillIndex, so a
	/// DataContext.GetTable&lt;ModifyLog_BillIndex&gt;() query selects from that table and maps
	/// each column through the ColumnAttribute on the matching property. The schema prefix is part
	/// of the name, so a table in another schema needs this string changed. No ColumnAttribute
	/// below sets IsPrimaryKey, so LINQ to SQL keeps no object identity for these rows and throws
	/// if insert, update or delete is attempted through them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModifyLog_BillIndex")]
	public class ModifyLog_BillIndex
	{
		
		/// <summary>
		/// LINQ to SQL writes straight into these backing fields when it builds an object from a
		/// result row, because every ColumnAttribute names one of them as Storage. On an object
		/// made with new, _BillDate holds default(DateTime), which lies below the smallest value
		/// SQL Server's DateTime type can store.
		/// </summary>
		private System.DateTime _BillDate;
		
		private string _BillCode;
		
		/// <summary>
		/// A plain decimal backs a Decimal(4,0) NOT NULL column, so it starts at 0 and can hold a
		/// fraction in memory even though the column keeps only whole numbers from -9999 to 9999.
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
		/// Char(1) columns map to Nullable&lt;char&gt;. Null stands for a database NULL and any
		/// single character stands for itself. A fresh object starts with null here, as it does in
		/// every other Nullable field.
		/// </summary>
		private System.Nullable<char> _ifcheck;
		
		private string _checke;
		
		private System.Nullable<decimal> _totalmoney;
		
		private System.Nullable<decimal> _totalinmoney;
		
		private System.Nullable<decimal> _totalqty;
		
		private System.Nullable<decimal> _tax;
		
		private System.Nullable<short> _period;
		
		private string _explain;
		
		private int _RedWord;
		
		private bool _draft;
		
		private System.Nullable<decimal> _OrderId;
		
		private string _waybillcode;
		
		private string _goodsnumber;
		
		private string _packway;
		
		private string _TEL;
		
		private bool _Uploaded;
		
		/// <summary>
		/// A nullable Guid backs a UniqueIdentifier column. Null and Guid.Empty are different
		/// values here, so a row with NULL reads back as null and not as an all-zero Guid.
		/// </summary>
		private System.Nullable<System.Guid> _OFF_ID;
		
		private System.Nullable<int> _TeamNo;
		
		private System.Nullable<int> _AlertDay;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		/// <summary>
		/// The decimal CLR type backs a Decimal(10,0) NOT NULL column because ten digits reach
		/// 9,999,999,999, which is past int.MaxValue of 2,147,483,647. The column is not flagged as
		/// a key, so LINQ to SQL does not use it to tell rows apart.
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
		
		private string _BuyDate;
		
		private string _Serial;
		
		private System.Nullable<decimal> _wxTotal;

		private string _ErrDes;

		private System.Nullable<int> _ifHideJieJian;

		private System.Nullable<int> _ifWX;
		
		private System.Nullable<int> _ifYearBill;
		
		private string _Poster;
		
		private System.Nullable<System.DateTime> _LastUpdateTime;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _FromBillNumberID;
		
		private System.Nullable<bool> _CostSale;
		
		private System.Nullable<int> _OtherInOutType;

        private System.Nullable<int> _PosBillType;

		private System.Nullable<System.DateTime> _checkTime;
		
		private System.Nullable<System.DateTime> _posttime;
		
		private string _updateE;
		
		private System.Nullable<byte> _ShareMode;
		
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

		private int _PrePriceNum;

		private System.Nullable<int> _AssetBusinessTypeId;

		private int _PromoRuleId;

		private int _BeforePromoBillNumberId;

		private byte _ImportType;

		private System.Nullable<byte> _NewPosBill;
		
		private string _PromotionMsg;
		
		private System.Nullable<char> _Reconciliation;
		
		private System.Nullable<decimal> _ARTOTAL;
		
		private System.Nullable<decimal> _APTOTAL;
		
		private System.Nullable<decimal> _YSTOTAL;
		
		private System.Nullable<decimal> _YFTOTAL;
		
		private System.Nullable<int> _IsAuto;
		
		private System.Nullable<bool> _IsYapi;
		
		private System.Nullable<decimal> _YapiOrderID;
		
		private string _DeliveryAddress;

		private int _AddDTypeETypeType;

		private string _BillTime;

		private int _CWCheck;

		private System.Nullable<int> _IfBargainOn;

		private System.Nullable<int> _IfMulAccount;

		private System.Nullable<int> _IsFreightMoney;

		private string _FreightAddr;

		private string _FreightPerson;

		private string _FreightTel;

		private System.Nullable<int> _IfInvoice;

		private string _UF1;

		private string _UF2;

		private string _UF3;

		private string _UF4;

		private string _UF5;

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

		private int _IfConfirm;
		
		private int _TransferType;

		private int _FeeDeductType;

		private System.Nullable<decimal> _Discount;

		private byte _AdPriceType;

		private System.Nullable<bool> _IsLend;

		private string _ChargeOffBtypeid;

		private int _ChargeOffType;

		private System.Nullable<decimal> _ChargeOffTotal;
		
		private System.Nullable<decimal> _NChargeOffTotal;

		/// <summary>
		/// Unlike _ID, this field backs a nullable Int column, so its values stop at 2,147,483,647
		/// and a missing value is null rather than 0.
		/// </summary>
		private System.Nullable<int> _BillNumberID;

		private System.Nullable<System.DateTime> _ModifyTime;

		private System.Nullable<int> _ModifyCount;

		/// <summary>
		/// Sets nothing, so each field keeps its CLR default: null for strings and Nullable types,
		/// 0 for int, byte and decimal, false for bool, and default(DateTime) for _BillDate. LINQ
		/// to SQL creates instances through a parameterless constructor before filling fields from
		/// a row, so adding required parameters here would stop query results from loading.
		/// </summary>
		public ModifyLog_BillIndex()
		{
		}
		
		/// <summary>
		/// DbType describes the column for DataContext.CreateDatabase and for typing query
		/// parameters; values read from the table still arrive through the Storage field. SQL
		/// Server's DateTime keeps time in steps of about 3.33 milliseconds, so a value read back
		/// can differ in its last digits from one built in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			// The getters return the field unchanged. Inside a LINQ to SQL query, a reference such
			// as x.BillDate is not executed; the provider translates it into the mapped column.
			// Logic added to a getter would therefore affect loaded objects but not the SQL that
			// filters them.
			get
			{
				return this._BillDate;
			}
			set
			{
				// The inequality test skips the assignment when the new value equals the stored
				// one. The class implements no change-notification interface and nothing else runs
				// in the setter, so the test only decides which of two equal values is kept, as
				// the decimal and DateTime cases further down show.
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL in DbType and lets LINQ to SQL treat the column as
		/// non-nullable when it translates queries, for example comparisons with null. The property
		/// itself still accepts null, and a newly constructed object holds null here until
		/// something is assigned.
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
				// On strings, != compares content ordinally and case-sensitively. Changing "A1" to
				// "a1" assigns, while assigning an equal string from another instance is skipped.
				// Null and the empty string count as different, so both reach the field.
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) keeps at most four digits and no fraction. A value such as 12.5 stays 12.5
		/// in memory, while SQL Server rounds it to 13 when it stores the value in this column.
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
				// Decimal equality ignores scale. With 5 stored, assigning 5.00m compares equal
				// and is skipped, so the field keeps 5 and ToString() gives "5" rather than
				// "5.00".
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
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
		/// Char(1) holds a single non-Unicode character, while a .NET char is a UTF-16 unit. A
		/// character outside the column's code page does not survive the round trip unchanged.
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
				// The != operator is lifted for Nullable<char>. Going from null to '1' is unequal
				// and assigns, null to null is equal and skips, and '1' to '2' assigns.
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
		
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
		/// Decimal(24,10) allows 14 digits before the point and 10 after, so the largest magnitude
		/// the column stores is 99,999,999,999,999.9999999999. A value with more decimals, such as
		/// 1.23456789015, is rounded by SQL Server to 1.2345678902, while System.Decimal keeps up
		/// to 28 digits in memory. Every Decimal(24,10) property in the class has the same limits.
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
				// For a Nullable<decimal>, assigning null over 3.5 is unequal and stores null.
				// Going from null to 0 also assigns, so 0 and a database NULL stay distinct
				// values.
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
		/// SmallInt and short share the exact range -32,768 to 32,767, so any short value fits the
		/// column and any column value fits the property.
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
		/// NOT NULL Int columns use plain int, so a loaded value is never missing and an object
		/// that was never loaded or assigned reads 0. The SQL Int and CLR int ranges coincide.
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
		/// Bit NOT NULL maps to plain bool, which starts as false on a new object. Compare
		/// CostSale, IsIni and the other Bit columns without NOT NULL, which use
		/// Nullable&lt;bool&gt; and so have a third state.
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
		/// Decimal(10,0) stores whole numbers up to 9,999,999,999. A nullable decimal holds them
		/// without loss, and null marks a database NULL.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packway", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OFF_ID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OFF_ID
		{
			get
			{
				return this._OFF_ID;
			}
			set
			{
				// Guid comparison covers all 16 bytes. Replacing null with Guid.Empty is therefore
				// unequal and assigns.
				if ((this._OFF_ID != value))
				{
					this._OFF_ID = value;
				}
			}
		}
		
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
		/// This column is text, not a date type. Whatever string is assigned is kept as is, and
		/// nothing here parses it. Ordering on it in a query sorts by characters under the column's
		/// collation, not by time.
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
		/// At VarChar(3000) this is the widest text column in the class. The property enforces no
		/// length; the limit applies only in the database.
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
		/// A nullable DateTime backs a DateTime column without NOT NULL, so null means the row
		/// holds no value, which differs from _BillDate where a value is required.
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
				// DateTime equality compares ticks only and ignores Kind. A Utc value with the
				// same ticks as the stored Local value is equal and is skipped, so the stored Kind
				// is kept.
				if ((this._LastUpdateTime != value))
				{
					this._LastUpdateTime = value;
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
		/// Nullable&lt;bool&gt; for a Bit column gives three states. Assigning false over null is
		/// unequal and stores false, so a database NULL and 0 stay apart.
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
		/// TinyInt and byte share the range 0 to 255. A nullable byte adds null for a database
		/// NULL, so the property cannot hold a value the column would reject.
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
		/// VarChar(10) is the narrowest text column here. The property itself accepts any length,
		/// so only the database holds values to 10 characters.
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
		/// Int NOT NULL again. The field starts at 0 on a new object, and a loaded row always
		/// supplies a number.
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
		/// TinyInt NOT NULL maps to plain byte. A new object holds 0, and every loaded value lies
		/// between 0 and 255.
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
		/// Unlike the VarChar columns, NVarChar stores Unicode, so text outside the database code
		/// page survives a round trip here. CanBeNull=false with NOT NULL makes this the second
		/// string column declared non-nullable.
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
		/// Decimal(20,0) allows 20 whole digits, up to 99,999,999,999,999,999,999, which is past
		/// long.MaxValue of 9,223,372,036,854,775,807. For that reason the property uses decimal
		/// rather than an integer type.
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
		/// The third string column declared NOT NULL with CanBeNull=false. As with BillCode, a new
		/// object holds null here until a value is assigned or a row is loaded.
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
		/// Stored as VarChar(20) text rather than a time type. The string is kept exactly as
		/// assigned, with no parsing or formatting.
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
		/// UF1 through UF5 share one mapping: nullable VarChar(200) columns, each with its own
		/// backing field and the same compare-then-assign setter.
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
		/// A nullable Decimal(24,10) column. Ten fractional digits are kept in the database, and
		/// the in-memory value may carry more until it is stored.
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
		
		/// <summary>
		/// Several Int NOT NULL columns (IfConfirm, TransferType, FeeDeductType, ChargeOffType) use
		/// plain int. Each reads 0 on an object that was not loaded from a row.
		/// </summary>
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
		/// TinyInt NOT NULL maps to byte, which cannot exceed 255, so the property cannot hold a
		/// value outside the column's range.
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
		/// A nullable Int column, unlike ID, which is Decimal(10,0) NOT NULL. Values here stop at
		/// 2,147,483,647, and null marks a missing value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="Int")]
		public System.Nullable<int> BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}

		/// <summary>
		/// A nullable DateTime column. The setter stores whatever it is given; nothing in the class
		/// stamps the current time here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				if ((this._ModifyTime != value))
				{
					this._ModifyTime = value;
				}
			}
		}

		/// <summary>
		/// A nullable Int column. The property only stores the value: it neither increments nor
		/// validates it, so null, zero or negative counts are kept as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public System.Nullable<int> ModifyCount
		{
			get
			{
				return this._ModifyCount;
			}
			set
			{
				// As in every setter above, an equal value is skipped and an unequal one is stored
				// with no further effect. For Nullable<int>, going from 3 to null or from null to
				// 0 assigns.
				if ((this._ModifyCount != value))
				{
					this._ModifyCount = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
