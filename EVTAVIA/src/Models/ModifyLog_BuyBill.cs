/*
 * Maps each row of the dbo.ModifyLog_BuyBill table to one object for LINQ to SQL: the Table
 * attribute binds the class to the table, and each Column attribute ties a public property to the
 * column of the same name and points Storage at the private field that holds its value. When a
 * DataContext reads rows, it builds an instance with the parameterless constructor and writes the
 * fields named in Storage directly, so the property setters run only when other code assigns a
 * property. Each setter writes its field only when the new value differs under the type's !=
 * operator, and no setter raises an event, checks a range or touches another field. No value here
 * is computed from another: quantities, prices, totals and their N-, M- and CurM-prefixed
 * counterparts are kept side by side exactly as given. No Column sets IsPrimaryKey, and LINQ to
 * SQL needs a primary key member to insert, update or delete through SubmitChanges, so this
 * mapping serves for reading rows through queries.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    /// <summary>
    /// The schema prefix is part of the name, so the SQL that LINQ to SQL generates names dbo
    /// explicitly instead of relying on the connecting login's default schema.
    /// </summary>
    [Table(Name="dbo.ModifyLog_BuyBill")]
	public class ModifyLog_BuyBill 
    {
        /// <summary>
        /// Non-nullable because the column is NOT NULL; a freshly constructed object holds 0 here
        /// until assigned, while a row read from the table always supplies a value.
        /// </summary>
        private decimal _BillNumberId;
		
		/// <summary>
		/// String columns without NOT NULL map to plain string, so null here stands for SQL NULL
		/// and an empty string is a separate, stored value.
		/// </summary>
		private string _PtypeId;
		
		/// <summary>
		/// Nullable decimal keeps SQL NULL apart from zero: null means the column had no value,
		/// while 0 is a real quantity of zero.
		/// </summary>
		private System.Nullable<decimal> _Qty;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _discount;
		
		private System.Nullable<decimal> _DiscountPrice;
		
		private string _jobnumber;
		
		private System.Nullable<decimal> _total;
		
		/// <summary>
		/// Held as a DateTime, unlike _ProduceDate and _ValidDate, which the table stores as text.
		/// </summary>
		private System.Nullable<System.DateTime> _OutFactoryDate;
		
		private System.Nullable<decimal> _TaxPrice;
		
		private System.Nullable<decimal> _TaxTotal;
		
		private string _comment;
		
		private System.Nullable<int> _TeamNo1;
		
		private System.Nullable<int> _TeamNo;
		
		/// <summary>
		/// Despite its name this field is mapped as an ordinary column; LINQ to SQL does not infer
		/// a key from a member name, only from IsPrimaryKey.
		/// </summary>
		private int _ID;
		
		private int _orderid;
		
		/// <summary>
		/// An int rather than a bool, so any integer the column holds comes through unchanged, not
		/// just 0 and 1.
		/// </summary>
		private int _IsUnit2;
		
		private string _Serial;
		
		private System.Nullable<decimal> _InputCostPrice;
		
		private System.Nullable<int> _GoodsOrder;
		
		private System.Nullable<decimal> _BackQty;
		
		private string _GoodsNumber;
		
		/// <summary>
		/// Kept as text, so no date parsing or validation happens on read or assignment.
		/// </summary>
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _GoodsBTypeID;
		
		private System.Nullable<decimal> _CompleteQTY;
		
		private System.Nullable<decimal> _GoodsCostPrice;
		
		private System.Nullable<decimal> _GoodsCostTotal;
		
		private System.Nullable<int> _HandZeroCost;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<decimal> _Tax;
		
		private string _KTypeID;
		
		private string _Stypeid;
		
		/// <summary>
		/// Same Decimal(10,0) shape as _BillNumberId but nullable; no association is declared, so
		/// nothing checks that a matching row exists.
		/// </summary>
		private System.Nullable<decimal> _FromBillNumberID;
		
		private System.Nullable<decimal> _FromBillID;
		
		private System.Nullable<decimal> _ShareFee;
		
		private System.Nullable<decimal> _TaxMoney;
		
		private System.Nullable<decimal> _NSalePrice;
		
		private System.Nullable<decimal> _NSaleTotal;
		
		private System.Nullable<decimal> _NDiscountPrice;
		
		private System.Nullable<decimal> _NTotal;
		
		private System.Nullable<decimal> _NTaxPrice;
		
		private System.Nullable<decimal> _NTaxTotal;
		
		private System.Nullable<decimal> _NTaxMoney;
		
		private System.Nullable<int> _UnitID;
		
		private System.Nullable<int> _NUnitID;
		
		private System.Nullable<decimal> _NQty;
		
		private System.Nullable<decimal> _UnitRate;
		
		private string _NUnitMsg;
		
		private System.Nullable<int> _MUnitID;
		
		private System.Nullable<decimal> _MQty;
		
		private System.Nullable<decimal> _MUnitRate;
		
		private string _MUnitMsg;
		
		private System.Nullable<decimal> _MSalePrice;
		
		private System.Nullable<decimal> _MDiscountPrice;
		
		private System.Nullable<decimal> _MTaxPrice;
		
		private System.Nullable<decimal> _CurMSalePrice;
		
		private System.Nullable<decimal> _CurMDiscountPrice;
		
		private System.Nullable<decimal> _CurMTaxPrice;
		
		private System.Nullable<int> _CargoID;
		
		/// <summary>
		/// long because the column is BigInt, whose values can exceed the int range of
		/// 2,147,483,647.
		/// </summary>
		private System.Nullable<long> _ItemID;
		
		private System.Nullable<int> _IsCombined;
		
		private string _entryCode;
		
		private System.Nullable<decimal> _InvoiceQty;
		
		private System.Nullable<decimal> _InvoiceMoney;
		
		private System.Nullable<decimal> _NInvoiceMoney;
		
		private int _IsGift;
		
		private System.Nullable<decimal> _CompleteTotal;
		
		private System.Nullable<decimal> _NCompleteTotal;
		
		private System.Nullable<decimal> _LendBillNumberID;
		
		private System.Nullable<decimal> _LendBillID;
		
		private System.Nullable<int> _ShowOrder;
		
		/// <summary>
		/// Nothing in this class sets this field when other properties change; it holds whatever
		/// the row or the caller gave it.
		/// </summary>
		private System.Nullable<System.DateTime> _ModifyTime;
		
		/// <summary>
		/// Not incremented by any setter here; the value is stored only as read or assigned.
		/// </summary>
		private System.Nullable<int> _ModifyCount;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to materialize rows; with an empty
		/// body every field starts at its CLR default: 0 for the non-nullable int and decimal
		/// fields, null for the nullable ones and the strings.
		/// </summary>
		public ModifyLog_BuyBill()
		{
			
		}

        /// <summary>
        /// The attribute gives no Name, so the column name is the property name; renaming the
        /// property changes which column it maps to, and renaming the field breaks the Storage
        /// string, which must match the field name exactly.
        /// </summary>
        [Column(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
        public decimal BillNumberId {
            get {
                return this._BillNumberId;
            }
            set {
                // The guard skips writing an equal value; for decimal, equality ignores scale, so
                // with the field holding 5.00 an assignment of 5 leaves 5.00 in place and ToString
                // still prints "5.00".
                if ((this._BillNumberId != value)) {
                    this._BillNumberId = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar is a non-Unicode type limited to 50 characters; SQL Server rejects longer
        /// strings on a write, and characters outside the column's code page cannot be stored as
        /// given.
        /// </summary>
        [Column(Storage="_PtypeId", DbType="VarChar(50)")]
        public string PtypeId {
            get {
                return this._PtypeId;
            }
            set {
                // String != compares content, not references, so assigning an equal string built
                // elsewhere keeps the existing instance and makes no write.
                if ((this._PtypeId != value)) {
                    this._PtypeId = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after, so values must stay below
        /// 100,000,000,000,000 in magnitude; a value read from this column comes back with scale
        /// 10, e.g. 1.5 reads as 1.5000000000.
        /// </summary>
        [Column(Storage="_Qty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Qty {
            get {
                return this._Qty;
            }
            set {
                // The lifted != treats two nulls as equal and null as different from 0: assigning
                // null over null writes nothing, while assigning 0 over null stores 0.
                if ((this._Qty != value)) {
                    this._Qty = value;
                }
            }
        }
        
        /// <summary>
        /// Only the raw price is stored; nothing here relates it to the discounted or taxed prices
        /// below.
        /// </summary>
        [Column(Storage="_SalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SalePrice {
            get {
                return this._SalePrice;
            }
            set {
                if ((this._SalePrice != value)) {
                    this._SalePrice = value;
                }
            }
        }
        
        /// <summary>
        /// The lowercase property name is used as the column name, since the attribute sets no
        /// Name.
        /// </summary>
        [Column(Storage="_discount", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> discount {
            get {
                return this._discount;
            }
            set {
                if ((this._discount != value)) {
                    this._discount = value;
                }
            }
        }
        
        /// <summary>
        /// Not derived from SalePrice and discount in this class; whatever writes the row decides
        /// whether the three agree.
        /// </summary>
        [Column(Storage="_DiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> DiscountPrice {
            get {
                return this._DiscountPrice;
            }
            set {
                if ((this._DiscountPrice != value)) {
                    this._DiscountPrice = value;
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters by the column type, the shortest string column in this mapping.
        /// </summary>
        [Column(Storage="_jobnumber", DbType="VarChar(20)")]
        public string jobnumber {
            get {
                return this._jobnumber;
            }
            set {
                if ((this._jobnumber != value)) {
                    this._jobnumber = value;
                }
            }
        }
        
        /// <summary>
        /// Not recomputed from Qty and a price; assigning Qty leaves this value as it was.
        /// </summary>
        [Column(Storage="_total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> total {
            get {
                return this._total;
            }
            set {
                if ((this._total != value)) {
                    this._total = value;
                }
            }
        }
        
        /// <summary>
        /// SQL DateTime stores time in steps of about 1/300 second, so 12:00:00.001 is read back as
        /// 12:00:00.000; the setter's != compares ticks only and ignores Kind, so a value equal in
        /// ticks but with another Kind is not written.
        /// </summary>
        [Column(Storage="_OutFactoryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> OutFactoryDate {
            get {
                return this._OutFactoryDate;
            }
            set {
                if ((this._OutFactoryDate != value)) {
                    this._OutFactoryDate = value;
                }
            }
        }
        
        /// <summary>
        /// Stored with the same Decimal(24,10) range as the other prices; no tax is applied to
        /// SalePrice or DiscountPrice here.
        /// </summary>
        [Column(Storage="_TaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TaxPrice {
            get {
                return this._TaxPrice;
            }
            set {
                if ((this._TaxPrice != value)) {
                    this._TaxPrice = value;
                }
            }
        }
        
        [Column(Storage="_TaxTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TaxTotal {
            get {
                return this._TaxTotal;
            }
            set {
                if ((this._TaxTotal != value)) {
                    this._TaxTotal = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(255): longer text is refused by SQL Server on a write rather than shortened
        /// here, since the setter applies no length check.
        /// </summary>
        [Column(Storage="_comment", DbType="VarChar(255)")]
        public string comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this._comment = value;
                }
            }
        }
        
        /// <summary>
        /// TeamNo1 and TeamNo are separate columns; setting one does not change the other.
        /// </summary>
        [Column(Storage="_TeamNo1", DbType="Int")]
        public System.Nullable<int> TeamNo1 {
            get {
                return this._TeamNo1;
            }
            set {
                if ((this._TeamNo1 != value)) {
                    this._TeamNo1 = value;
                }
            }
        }
        
        [Column(Storage="_TeamNo", DbType="Int")]
        public System.Nullable<int> TeamNo {
            get {
                return this._TeamNo;
            }
            set {
                if ((this._TeamNo != value)) {
                    this._TeamNo = value;
                }
            }
        }
        
        /// <summary>
        /// Maps an Int NOT NULL column, so a new object reports 0 until assigned; no uniqueness is
        /// enforced by this class.
        /// </summary>
        [Column(Storage="_ID", DbType="Int NOT NULL")]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL, so a value is always present when read from the table; the lowercase name
        /// is used as the column name.
        /// </summary>
        [Column(Storage="_orderid", DbType="Int NOT NULL")]
        public int orderid {
            get {
                return this._orderid;
            }
            set {
                if ((this._orderid != value)) {
                    this._orderid = value;
                }
            }
        }
        
        /// <summary>
        /// Any int is accepted; the setter does not restrict the value to 0 or 1.
        /// </summary>
        [Column(Storage="_IsUnit2", DbType="Int NOT NULL")]
        public int IsUnit2 {
            get {
                return this._IsUnit2;
            }
            set {
                if ((this._IsUnit2 != value)) {
                    this._IsUnit2 = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) has no fixed length limit, unlike the other string columns in this mapping.
        /// </summary>
        [Column(Storage="_Serial", DbType="VarChar(MAX)")]
        public string Serial {
            get {
                return this._Serial;
            }
            set {
                if ((this._Serial != value)) {
                    this._Serial = value;
                }
            }
        }
        
        /// <summary>
        /// Stored with the same Decimal(24,10) range as the other prices and not linked to
        /// GoodsCostPrice in this class.
        /// </summary>
        [Column(Storage="_InputCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InputCostPrice {
            get {
                return this._InputCostPrice;
            }
            set {
                if ((this._InputCostPrice != value)) {
                    this._InputCostPrice = value;
                }
            }
        }
        
        [Column(Storage="_GoodsOrder", DbType="Int")]
        public System.Nullable<int> GoodsOrder {
            get {
                return this._GoodsOrder;
            }
            set {
                if ((this._GoodsOrder != value)) {
                    this._GoodsOrder = value;
                }
            }
        }
        
        /// <summary>
        /// Kept apart from Qty; no check here holds it at or below Qty.
        /// </summary>
        [Column(Storage="_BackQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> BackQty {
            get {
                return this._BackQty;
            }
            set {
                if ((this._BackQty != value)) {
                    this._BackQty = value;
                }
            }
        }
        
        /// <summary>
        /// Allows up to 100 characters, more than the VarChar(50) identifier columns.
        /// </summary>
        [Column(Storage="_GoodsNumber", DbType="VarChar(100)")]
        public string GoodsNumber {
            get {
                return this._GoodsNumber;
            }
            set {
                if ((this._GoodsNumber != value)) {
                    this._GoodsNumber = value;
                }
            }
        }
        
        /// <summary>
        /// Compared as text in queries, so ordering or range filters follow characters rather than
        /// calendar order unless the stored format happens to sort that way.
        /// </summary>
        [Column(Storage="_ProduceDate", DbType="VarChar(50)")]
        public string ProduceDate {
            get {
                return this._ProduceDate;
            }
            set {
                if ((this._ProduceDate != value)) {
                    this._ProduceDate = value;
                }
            }
        }
        
        /// <summary>
        /// Text like ProduceDate; it is neither parsed nor checked against ProduceDate.
        /// </summary>
        [Column(Storage="_ValidDate", DbType="VarChar(50)")]
        public string ValidDate {
            get {
                return this._ValidDate;
            }
            set {
                if ((this._ValidDate != value)) {
                    this._ValidDate = value;
                }
            }
        }
        
        [Column(Storage="_GoodsBTypeID", DbType="VarChar(50)")]
        public string GoodsBTypeID {
            get {
                return this._GoodsBTypeID;
            }
            set {
                if ((this._GoodsBTypeID != value)) {
                    this._GoodsBTypeID = value;
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Qty and BackQty; no relation among the three is kept here.
        /// </summary>
        [Column(Storage="_CompleteQTY", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CompleteQTY {
            get {
                return this._CompleteQTY;
            }
            set {
                if ((this._CompleteQTY != value)) {
                    this._CompleteQTY = value;
                }
            }
        }
        
        [Column(Storage="_GoodsCostPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostPrice {
            get {
                return this._GoodsCostPrice;
            }
            set {
                if ((this._GoodsCostPrice != value)) {
                    this._GoodsCostPrice = value;
                }
            }
        }
        
        /// <summary>
        /// Not computed from GoodsCostPrice and a quantity in this class.
        /// </summary>
        [Column(Storage="_GoodsCostTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> GoodsCostTotal {
            get {
                return this._GoodsCostTotal;
            }
            set {
                if ((this._GoodsCostTotal != value)) {
                    this._GoodsCostTotal = value;
                }
            }
        }
        
        /// <summary>
        /// An int, not a bool, so the full int range passes through unchanged.
        /// </summary>
        [Column(Storage="_HandZeroCost", DbType="Int")]
        public System.Nullable<int> HandZeroCost {
            get {
                return this._HandZeroCost;
            }
            set {
                if ((this._HandZeroCost != value)) {
                    this._HandZeroCost = value;
                }
            }
        }
        
        /// <summary>
        /// Kept alongside total and TaxTotal with no arithmetic linking them here.
        /// </summary>
        [Column(Storage="_SaleTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleTotal {
            get {
                return this._SaleTotal;
            }
            set {
                if ((this._SaleTotal != value)) {
                    this._SaleTotal = value;
                }
            }
        }
        
        [Column(Storage="_Tax", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Tax {
            get {
                return this._Tax;
            }
            set {
                if ((this._Tax != value)) {
                    this._Tax = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) like the other string identifiers; null and empty are distinct values.
        /// </summary>
        [Column(Storage="_KTypeID", DbType="VarChar(50)")]
        public string KTypeID {
            get {
                return this._KTypeID;
            }
            set {
                if ((this._KTypeID != value)) {
                    this._KTypeID = value;
                }
            }
        }
        
        [Column(Storage="_Stypeid", DbType="VarChar(50)")]
        public string Stypeid {
            get {
                return this._Stypeid;
            }
            set {
                if ((this._Stypeid != value)) {
                    this._Stypeid = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(10,0) holds whole numbers of up to ten digits, e.g. 9,999,999,999, beyond what
        /// an int can store, which is why this and the other bill-number columns use decimal.
        /// </summary>
        [Column(Storage="_FromBillNumberID", DbType="Decimal(10,0)")]
        public System.Nullable<decimal> FromBillNumberID {
            get {
                return this._FromBillNumberID;
            }
            set {
                if ((this._FromBillNumberID != value)) {
                    this._FromBillNumberID = value;
                }
            }
        }
        
        /// <summary>
        /// Paired with FromBillNumberID only by shape; either may be null while the other has a
        /// value.
        /// </summary>
        [Column(Storage="_FromBillID", DbType="Decimal(10,0)")]
        public System.Nullable<decimal> FromBillID {
            get {
                return this._FromBillID;
            }
            set {
                if ((this._FromBillID != value)) {
                    this._FromBillID = value;
                }
            }
        }
        
        [Column(Storage="_ShareFee", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> ShareFee {
            get {
                return this._ShareFee;
            }
            set {
                if ((this._ShareFee != value)) {
                    this._ShareFee = value;
                }
            }
        }
        
        /// <summary>
        /// Independent of Tax and TaxTotal; no product or sum is checked here.
        /// </summary>
        [Column(Storage="_TaxMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TaxMoney {
            get {
                return this._TaxMoney;
            }
            set {
                if ((this._TaxMoney != value)) {
                    this._TaxMoney = value;
                }
            }
        }
        
        /// <summary>
        /// The N-prefixed values are stored independently of their unprefixed counterparts;
        /// assigning SalePrice does not change NSalePrice.
        /// </summary>
        [Column(Storage="_NSalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NSalePrice {
            get {
                return this._NSalePrice;
            }
            set {
                if ((this._NSalePrice != value)) {
                    this._NSalePrice = value;
                }
            }
        }
        
        [Column(Storage="_NSaleTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NSaleTotal {
            get {
                return this._NSaleTotal;
            }
            set {
                if ((this._NSaleTotal != value)) {
                    this._NSaleTotal = value;
                }
            }
        }
        
        [Column(Storage="_NDiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NDiscountPrice {
            get {
                return this._NDiscountPrice;
            }
            set {
                if ((this._NDiscountPrice != value)) {
                    this._NDiscountPrice = value;
                }
            }
        }
        
        /// <summary>
        /// Like total, not derived from NQty and an N-prefixed price here.
        /// </summary>
        [Column(Storage="_NTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTotal {
            get {
                return this._NTotal;
            }
            set {
                if ((this._NTotal != value)) {
                    this._NTotal = value;
                }
            }
        }
        
        [Column(Storage="_NTaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTaxPrice {
            get {
                return this._NTaxPrice;
            }
            set {
                if ((this._NTaxPrice != value)) {
                    this._NTaxPrice = value;
                }
            }
        }
        
        [Column(Storage="_NTaxTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTaxTotal {
            get {
                return this._NTaxTotal;
            }
            set {
                if ((this._NTaxTotal != value)) {
                    this._NTaxTotal = value;
                }
            }
        }
        
        [Column(Storage="_NTaxMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NTaxMoney {
            get {
                return this._NTaxMoney;
            }
            set {
                if ((this._NTaxMoney != value)) {
                    this._NTaxMoney = value;
                }
            }
        }
        
        /// <summary>
        /// UnitID, NUnitID and MUnitID are separate nullable ints; none is required to match
        /// another.
        /// </summary>
        [Column(Storage="_UnitID", DbType="Int")]
        public System.Nullable<int> UnitID {
            get {
                return this._UnitID;
            }
            set {
                if ((this._UnitID != value)) {
                    this._UnitID = value;
                }
            }
        }
        
        [Column(Storage="_NUnitID", DbType="Int")]
        public System.Nullable<int> NUnitID {
            get {
                return this._NUnitID;
            }
            set {
                if ((this._NUnitID != value)) {
                    this._NUnitID = value;
                }
            }
        }
        
        /// <summary>
        /// Not converted from Qty through UnitRate in this class; each quantity holds what was read
        /// or assigned.
        /// </summary>
        [Column(Storage="_NQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NQty {
            get {
                return this._NQty;
            }
            set {
                if ((this._NQty != value)) {
                    this._NQty = value;
                }
            }
        }
        
        /// <summary>
        /// Only stored; no multiplication or division by this rate happens in the mapping.
        /// </summary>
        [Column(Storage="_UnitRate", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> UnitRate {
            get {
                return this._UnitRate;
            }
            set {
                if ((this._UnitRate != value)) {
                    this._UnitRate = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) text kept as given, without being built from NUnitID or UnitRate.
        /// </summary>
        [Column(Storage="_NUnitMsg", DbType="VarChar(50)")]
        public string NUnitMsg {
            get {
                return this._NUnitMsg;
            }
            set {
                if ((this._NUnitMsg != value)) {
                    this._NUnitMsg = value;
                }
            }
        }
        
        [Column(Storage="_MUnitID", DbType="Int")]
        public System.Nullable<int> MUnitID {
            get {
                return this._MUnitID;
            }
            set {
                if ((this._MUnitID != value)) {
                    this._MUnitID = value;
                }
            }
        }
        
        /// <summary>
        /// Stored independently of Qty and NQty; no rate is applied here.
        /// </summary>
        [Column(Storage="_MQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MQty {
            get {
                return this._MQty;
            }
            set {
                if ((this._MQty != value)) {
                    this._MQty = value;
                }
            }
        }
        
        /// <summary>
        /// Held apart from UnitRate; the two can differ or be null on their own.
        /// </summary>
        [Column(Storage="_MUnitRate", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MUnitRate {
            get {
                return this._MUnitRate;
            }
            set {
                if ((this._MUnitRate != value)) {
                    this._MUnitRate = value;
                }
            }
        }
        
        [Column(Storage="_MUnitMsg", DbType="VarChar(50)")]
        public string MUnitMsg {
            get {
                return this._MUnitMsg;
            }
            set {
                if ((this._MUnitMsg != value)) {
                    this._MUnitMsg = value;
                }
            }
        }
        
        /// <summary>
        /// The M-prefixed prices are separate columns and are not computed from the unprefixed or
        /// N-prefixed prices.
        /// </summary>
        [Column(Storage="_MSalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MSalePrice {
            get {
                return this._MSalePrice;
            }
            set {
                if ((this._MSalePrice != value)) {
                    this._MSalePrice = value;
                }
            }
        }
        
        [Column(Storage="_MDiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MDiscountPrice {
            get {
                return this._MDiscountPrice;
            }
            set {
                if ((this._MDiscountPrice != value)) {
                    this._MDiscountPrice = value;
                }
            }
        }
        
        [Column(Storage="_MTaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> MTaxPrice {
            get {
                return this._MTaxPrice;
            }
            set {
                if ((this._MTaxPrice != value)) {
                    this._MTaxPrice = value;
                }
            }
        }
        
        /// <summary>
        /// The CurM-prefixed prices are kept alongside the M-prefixed ones with no link enforced
        /// between them.
        /// </summary>
        [Column(Storage="_CurMSalePrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CurMSalePrice {
            get {
                return this._CurMSalePrice;
            }
            set {
                if ((this._CurMSalePrice != value)) {
                    this._CurMSalePrice = value;
                }
            }
        }
        
        [Column(Storage="_CurMDiscountPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CurMDiscountPrice {
            get {
                return this._CurMDiscountPrice;
            }
            set {
                if ((this._CurMDiscountPrice != value)) {
                    this._CurMDiscountPrice = value;
                }
            }
        }
        
        [Column(Storage="_CurMTaxPrice", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CurMTaxPrice {
            get {
                return this._CurMTaxPrice;
            }
            set {
                if ((this._CurMTaxPrice != value)) {
                    this._CurMTaxPrice = value;
                }
            }
        }
        
        [Column(Storage="_CargoID", DbType="Int")]
        public System.Nullable<int> CargoID {
            get {
                return this._CargoID;
            }
            set {
                if ((this._CargoID != value)) {
                    this._CargoID = value;
                }
            }
        }
        
        /// <summary>
        /// BigInt maps to long, so values beyond the int range are read without overflow.
        /// </summary>
        [Column(Storage="_ItemID", DbType="BigInt")]
        public System.Nullable<long> ItemID {
            get {
                return this._ItemID;
            }
            set {
                if ((this._ItemID != value)) {
                    this._ItemID = value;
                }
            }
        }
        
        /// <summary>
        /// An int, not a bool, so any integer the column holds is returned.
        /// </summary>
        [Column(Storage="_IsCombined", DbType="Int")]
        public System.Nullable<int> IsCombined {
            get {
                return this._IsCombined;
            }
            set {
                if ((this._IsCombined != value)) {
                    this._IsCombined = value;
                }
            }
        }
        
        /// <summary>
        /// Allows up to 200 characters; the setter applies no length check.
        /// </summary>
        [Column(Storage="_entryCode", DbType="VarChar(200)")]
        public string entryCode {
            get {
                return this._entryCode;
            }
            set {
                if ((this._entryCode != value)) {
                    this._entryCode = value;
                }
            }
        }
        
        /// <summary>
        /// Kept apart from Qty; nothing here limits it to the bill quantity.
        /// </summary>
        [Column(Storage="_InvoiceQty", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceQty {
            get {
                return this._InvoiceQty;
            }
            set {
                if ((this._InvoiceQty != value)) {
                    this._InvoiceQty = value;
                }
            }
        }
        
        [Column(Storage="_InvoiceMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> InvoiceMoney {
            get {
                return this._InvoiceMoney;
            }
            set {
                if ((this._InvoiceMoney != value)) {
                    this._InvoiceMoney = value;
                }
            }
        }
        
        /// <summary>
        /// Like the other N-prefixed amounts, stored without reference to InvoiceMoney.
        /// </summary>
        [Column(Storage="_NInvoiceMoney", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NInvoiceMoney {
            get {
                return this._NInvoiceMoney;
            }
            set {
                if ((this._NInvoiceMoney != value)) {
                    this._NInvoiceMoney = value;
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL, so a new object reports 0 until assigned, and the setter accepts any int.
        /// </summary>
        [Column(Storage="_IsGift", DbType="Int NOT NULL")]
        public int IsGift {
            get {
                return this._IsGift;
            }
            set {
                if ((this._IsGift != value)) {
                    this._IsGift = value;
                }
            }
        }
        
        /// <summary>
        /// Stored independently of CompleteQTY and a price; no total is computed here.
        /// </summary>
        [Column(Storage="_CompleteTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> CompleteTotal {
            get {
                return this._CompleteTotal;
            }
            set {
                if ((this._CompleteTotal != value)) {
                    this._CompleteTotal = value;
                }
            }
        }
        
        [Column(Storage="_NCompleteTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NCompleteTotal {
            get {
                return this._NCompleteTotal;
            }
            set {
                if ((this._NCompleteTotal != value)) {
                    this._NCompleteTotal = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(10,0) like the other bill-number columns, with no declared association to the
        /// bill it names.
        /// </summary>
        [Column(Storage="_LendBillNumberID", DbType="Decimal(10,0)")]
        public System.Nullable<decimal> LendBillNumberID {
            get {
                return this._LendBillNumberID;
            }
            set {
                if ((this._LendBillNumberID != value)) {
                    this._LendBillNumberID = value;
                }
            }
        }
        
        /// <summary>
        /// Paired with LendBillNumberID only by shape; each may be null on its own.
        /// </summary>
        [Column(Storage="_LendBillID", DbType="Decimal(10,0)")]
        public System.Nullable<decimal> LendBillID {
            get {
                return this._LendBillID;
            }
            set {
                if ((this._LendBillID != value)) {
                    this._LendBillID = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable, so rows may lack an order value; sorting on it in a query places nulls
        /// according to SQL Server rules.
        /// </summary>
        [Column(Storage="_ShowOrder", DbType="Int")]
        public System.Nullable<int> ShowOrder {
            get {
                return this._ShowOrder;
            }
            set {
                if ((this._ShowOrder != value)) {
                    this._ShowOrder = value;
                }
            }
        }
        
        /// <summary>
        /// Subject to the same SQL DateTime precision as OutFactoryDate; nothing in the setters
        /// refreshes it on other changes.
        /// </summary>
        [Column(Storage="_ModifyTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> ModifyTime {
            get {
                return this._ModifyTime;
            }
            set {
                if ((this._ModifyTime != value)) {
                    this._ModifyTime = value;
                }
            }
        }
        
        /// <summary>
        /// Holds only the stored count; no setter in this class increments it.
        /// </summary>
        [Column(Storage="_ModifyCount", DbType="Int")]
        public System.Nullable<int> ModifyCount {
            get {
                return this._ModifyCount;
            }
            set {
                if ((this._ModifyCount != value)) {
                    this._ModifyCount = value;
                }
            }
        }
    }
}
