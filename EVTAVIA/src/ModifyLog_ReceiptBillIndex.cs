/*
 * Maps one row of the dbo.ModifyLog_ReceiptBillIndex table to a plain LINQ to SQL entity with one
 * private field per column and a public property over each field. A DataContext fills the fields
 * when it reads query results, and code then reads or assigns the properties. The getters return
 * their field unchanged. Each setter writes its field only when the new value differs from the
 * stored one. The class holds no other state and raises no change notifications, so nothing here
 * depends on the order in which properties are set.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// No column attribute in this class sets IsPrimaryKey, so LINQ to SQL can query rows of this
	/// type but cannot track them for insert, update or delete through a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModifyLog_ReceiptBillIndex")]
	public class ModifyLog_ReceiptBillIndex
	{
		
		/// <summary>
		/// Backs a Decimal(10,0) NOT NULL column, which holds whole numbers of at most 10 digits,
		/// although the C# decimal type can also carry fractional digits.
		/// </summary>
		private decimal _BillNumberID;
		
		/// <summary>
		/// Defaults to DateTime.MinValue until assigned, and that value lies below the range of the
		/// SQL DateTime type the column uses.
		/// </summary>
		private System.DateTime _BillDate;
		
		/// <summary>
		/// BillCode is the only string column here marked CanBeNull=false, matching its NOT NULL
		/// type; every other NOT NULL column is backed by a value type.
		/// </summary>
		private string _BillCode;
		
		/// <summary>
		/// Decimal(4,0) allows whole numbers up to 9999 in magnitude.
		/// </summary>
		private decimal _BillType;
		
		/// <summary>
		/// A Char(1) column that allows null maps to Nullable&lt;char&gt;, so "no value" stays
		/// distinct from any character.
		/// </summary>
		private System.Nullable<char> _FaPiaoType;
		
		private string _FaPiaoCode;
		
		private string _Comment;
		
		private string _Explain;
		
		private string _BTypeID;
		
		private string _ETypeID;
		
		private string _DTypeID;
		
		private string _checke;
		
		private string _Assessor;
		
		/// <summary>
		/// Every Decimal(24,10) column in this class allows 14 digits before the point and 10 after
		/// it.
		/// </summary>
		private System.Nullable<decimal> _Tax;
		
		private System.Nullable<decimal> _TotalQty;
		
		private System.Nullable<decimal> _TotalMoney;
		
		private System.Nullable<decimal> _TaxTotalMoney;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _OtherTotal;
		
		private System.Nullable<int> _ifYearBill;
		
		private System.Nullable<bool> _IsIni;
		
		private System.Nullable<int> _CID;
		
		private System.Nullable<decimal> _Rate;
		
		private System.Nullable<decimal> _NTotalMoney;
		
		private System.Nullable<decimal> _NTaxTotalMoney;
		
		private string _DealBTypeID;
		
		private System.Nullable<byte> _TaskType;
		
		private System.Nullable<int> _AlertDay;
		
		/// <summary>
		/// RedWord, ifcheck, IfStopMoney and Draft back NOT NULL columns with non-nullable types,
		/// so before assignment they hold 0, '\0', 0 and false rather than null.
		/// </summary>
		private int _RedWord;
		
		private char _ifcheck;
		
		private int _IfStopMoney;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		private System.Nullable<decimal> _NCompleteTotal;
		
		private bool _Draft;
		
		private System.Nullable<char> _JSState;
		
		private System.Nullable<char> _JSStyle;
		
		private string _Poster;
		
		private System.Nullable<System.DateTime> _LastUpdateTime;
		
		private System.Nullable<System.DateTime> _checkTime;
		
		private System.Nullable<System.DateTime> _Posttime;
		
		private string _UpdateE;
		
		private System.Nullable<char> _IfAudit;
		
		private string _ATypeID1;
		
		private string _ATypeID2;
		
		private System.Nullable<short> _Period;
		
		private string _RedReason;
		
		private System.Nullable<int> _ATID;
		
		private System.Nullable<char> _Reconciliation;
		
		private System.Nullable<int> _TeamNo;
		
		private string _TallyId;
		
		private System.Nullable<decimal> _ChargeOffTotal;
		
		private System.Nullable<decimal> _NChargeOffTotal;
		
		/// <summary>
		/// ModifyTime and ModifyCount are nullable, like most of the other columns in this table.
		/// </summary>
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyCount;
		
		/// <summary>
		/// Sets no field, so every field starts at its type's default: null for strings and
		/// Nullable values, zero, '\0' or false for the rest.
		/// </summary>
		public ModifyLog_ReceiptBillIndex()
		{
		}
		
		/// <summary>
		/// Storage names the private field, so when LINQ to SQL materializes a row it writes
		/// _BillNumberID directly and this setter does not run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// Decimal equality ignores scale. If the field holds 5.0m and 5.00m is assigned,
				// the test sees them as equal and the field keeps 5.0m, which still prints as
				// "5.0".
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime NOT NULL")]
		public System.DateTime BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. If a Local value is
				// stored and a Utc value with the same ticks is assigned, the field keeps its
				// Local Kind.
				if ((this._BillDate != value))
				{
					this._BillDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				// String != compares characters ordinally and handles null on either side, so
				// assigning null over null, or an equal string, leaves the field as it is.
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Decimal(4,0) NOT NULL")]
		public decimal BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				// Because of the scale-blind decimal comparison, 12m and 12.0m count as the same
				// bill type here.
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaPiaoType", DbType="Char(1)")]
		public System.Nullable<char> FaPiaoType
		{
			get
			{
				return this._FaPiaoType;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal and null against any character as
				// unequal. That gives the same result as the lifted != used by the other nullable
				// setters.
				if ((Nullable.Equals(this._FaPiaoType, value) == false))
				{
					this._FaPiaoType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaPiaoCode", DbType="VarChar(256)")]
		public string FaPiaoCode
		{
			get
			{
				return this._FaPiaoCode;
			}
			set
			{
				// Strings longer than the 256 characters declared for this column are not cut
				// short here; the setter stores whatever it is given.
				if ((this._FaPiaoCode != value))
				{
					this._FaPiaoCode = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(256)")]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this._Explain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID", DbType="VarChar(100)")]
		public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(100)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID", DbType="VarChar(100)")]
		public string DTypeID
		{
			get
			{
				return this._DTypeID;
			}
			set
			{
				if ((this._DTypeID != value))
				{
					this._DTypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checke", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				// Lifted != on Nullable<decimal> treats null and 0m as different, so assigning 0m
				// over null stores 0m. Assigning null over null changes nothing.
				if ((this._Tax != value))
				{
					this._Tax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalQty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalQty
		{
			get
			{
				return this._TotalQty;
			}
			set
			{
				// This follows the same decimal rule as Tax: 3m assigned over a stored 3.000m is
				// seen as equal and is not written.
				if ((this._TotalQty != value))
				{
					this._TotalQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TotalMoney
		{
			get
			{
				return this._TotalMoney;
			}
			set
			{
				if ((this._TotalMoney != value))
				{
					this._TotalMoney = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxTotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TaxTotalMoney
		{
			get
			{
				return this._TaxTotalMoney;
			}
			set
			{
				if ((this._TaxTotalMoney != value))
				{
					this._TaxTotalMoney = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OtherTotal
		{
			get
			{
				return this._OtherTotal;
			}
			set
			{
				if ((this._OtherTotal != value))
				{
					this._OtherTotal = value;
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
				// Nullable<int> maps to a nullable Int column; null means the column holds no
				// value, which is not the same as 0.
				if ((this._ifYearBill != value))
				{
					this._ifYearBill = value;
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
				// IsIni can hold three states, null, false or true, and the lifted comparison
				// counts null as different from both.
				if ((this._IsIni != value))
				{
					this._IsIni = value;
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
				// Like every setter here, the guard only skips writing an equal value; nothing is
				// recorded about the change.
				if ((this._CID != value))
				{
					this._CID = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NTaxTotalMoney", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NTaxTotalMoney
		{
			get
			{
				return this._NTaxTotalMoney;
			}
			set
			{
				if ((this._NTaxTotalMoney != value))
				{
					this._NTaxTotalMoney = value;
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
		
		/// <summary>
		/// TinyInt maps to byte, so values run from 0 to 255 and a wider int must be cast before it
		/// is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskType", DbType="TinyInt")]
		public System.Nullable<byte> TaskType
		{
			get
			{
				return this._TaskType;
			}
			set
			{
				if ((this._TaskType != value))
				{
					this._TaskType = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedWord", DbType="Int NOT NULL")]
		public int RedWord
		{
			get
			{
				return this._RedWord;
			}
			set
			{
				// RedWord is a plain int, so the comparison here is direct and has no null case.
				if ((this._RedWord != value))
				{
					this._RedWord = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifcheck", DbType="Char(1) NOT NULL")]
		public char ifcheck
		{
			get
			{
				return this._ifcheck;
			}
			set
			{
				// Char comparison is by code unit and is case-sensitive, so 'a' and 'A' count as
				// different values.
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IfStopMoney", DbType="Int NOT NULL")]
		public int IfStopMoney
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Bit NOT NULL")]
		public bool Draft
		{
			get
			{
				return this._Draft;
			}
			set
			{
				// Draft is a non-nullable bool; a NULL coming from the column could not be held in
				// this field.
				if ((this._Draft != value))
				{
					this._Draft = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JSState", DbType="Char(1)")]
		public System.Nullable<char> JSState
		{
			get
			{
				return this._JSState;
			}
			set
			{
				// Lifted != on Nullable<char> matches the Nullable.Equals test used by FaPiaoType,
				// so both styles of setter treat null the same way.
				if ((this._JSState != value))
				{
					this._JSState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JSStyle", DbType="Char(1)")]
		public System.Nullable<char> JSStyle
		{
			get
			{
				return this._JSStyle;
			}
			set
			{
				if ((this._JSStyle != value))
				{
					this._JSStyle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poster", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdateTime
		{
			get
			{
				return this._LastUpdateTime;
			}
			set
			{
				// Because of the tick-only DateTime comparison, a value that differs from the
				// stored one only in Kind is not written.
				if ((this._LastUpdateTime != value))
				{
					this._LastUpdateTime = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posttime", DbType="DateTime")]
		public System.Nullable<System.DateTime> Posttime
		{
			get
			{
				return this._Posttime;
			}
			set
			{
				if ((this._Posttime != value))
				{
					this._Posttime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateE", DbType="VarChar(100)")]
		public string UpdateE
		{
			get
			{
				return this._UpdateE;
			}
			set
			{
				if ((this._UpdateE != value))
				{
					this._UpdateE = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID2", DbType="VarChar(50)")]
		public string ATypeID2
		{
			get
			{
				return this._ATypeID2;
			}
			set
			{
				if ((this._ATypeID2 != value))
				{
					this._ATypeID2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="SmallInt")]
		public System.Nullable<short> Period
		{
			get
			{
				return this._Period;
			}
			set
			{
				// SmallInt maps to short, so Period ranges from -32768 to 32767, or null.
				if ((this._Period != value))
				{
					this._Period = value;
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
				// RedReason backs the longest string column in this class, VarChar(500).
				if ((this._RedReason != value))
				{
					this._RedReason = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeOffTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ChargeOffTotal
		{
			get
			{
				return this._ChargeOffTotal;
			}
			set
			{
				// ChargeOffTotal and NChargeOffTotal use the same Decimal(24,10) type and the same
				// scale-blind guard as the other totals.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				// Assigning null over a stored time writes null, because the lifted comparison
				// counts null as different from any DateTime.
				if ((this._ModifyTime != value))
				{
					this._ModifyTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public System.Nullable<int> ModifyCount
		{
			get
			{
				return this._ModifyCount;
			}
			set
			{
				// This setter only stores the value it is given and never increments or checks it;
				// any counting happens in the code that assigns the property.
				if ((this._ModifyCount != value))
				{
					this._ModifyCount = value;
				}
			}
		}
	}
}
