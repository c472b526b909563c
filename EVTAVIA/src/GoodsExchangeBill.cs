/*
 * Maps each row of the dbo.GoodsExchangeBill table to one object through LINQ to SQL attributes,
 * with one private field and one public property per column. When LINQ to SQL loads a row, it
 * writes column values straight into the fields named by each Storage setting and skips the
 * property setters. Application code reads and writes through the properties. Every setter only
 * assigns when the new value differs from the stored one. The class implements no
 * change-notification interface, so a DataContext finds edits by comparing objects against the
 * original values it kept.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA {
    /// <summary>
    /// The Name here must match the database table exactly. Queries and submitted changes from a
    /// DataContext target this table.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name = "dbo.GoodsExchangeBill")]
    public class GoodsExchangeBill {

        /// <summary>
        /// Each field below is the Storage target of one column attribute. Renaming a field without
        /// updating its Storage string breaks materialization of that column.
        /// </summary>
        private decimal _BillNumberId;
        private System.Nullable<char> _InOrOut;
        private string _PtypeId;
        private System.Nullable<decimal> _Qty;
        private System.Nullable<decimal> _SalePrice;
        private System.Nullable<decimal> _discount;
        private System.Nullable<decimal> _DiscountPrice;
        private System.Nullable<decimal> _costprice;
        private string _jobnumber;
        private System.Nullable<decimal> _goodsno;
        private System.Nullable<decimal> _total;
        private System.Nullable<System.DateTime> _OutFactoryDate;
        private System.Nullable<decimal> _TaxPrice;
        private System.Nullable<decimal> _TaxTotal;
        private string _comment;
        private System.Nullable<int> _OrderID;
        private System.Nullable<int> _TeamNo;
        private int _ID;
        private System.Nullable<int> _TeamNO1;
        private int _IsUnit2;
        private string _Serial;
        private System.Nullable<decimal> _InputCostPrice;
        private System.Nullable<int> _GoodsOrder;

        /// <summary>
        /// Decimal(10,0) holds whole numbers of up to ten digits. A fractional decimal assigned
        /// here has no exact counterpart in the column. Because the type is non-nullable, a new
        /// object carries 0 here until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillNumberId", DbType = "Decimal(10,0) NOT NULL")]
        public decimal BillNumberId {
            get {
                return this._BillNumberId;
            }
            set {
                // The equality guard only skips redundant writes. No event is raised either way,
                // so removing it changes nothing observable.
                if ((this._BillNumberId != value)) {
                    this._BillNumberId = value;
                }
            }
        }
        /// <summary>
        /// Char(1) maps to a nullable char, so a missing database value reads back as null rather
        /// than a default character.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InOrOut", DbType = "Char(1)")]
        public System.Nullable<char> InOrOut {
            get {
                return this._InOrOut;
            }
            set {
                // Lifted nullable comparison treats null and null as equal, and null and any value
                // as different. For example, changing null to 'I' assigns, while changing null to
                // null does not.
                if ((this._InOrOut != value)) {
                    this._InOrOut = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(50) limit is only stated in the mapping. The setter accepts a string of any
        /// length, and the database rejects or handles overlong values at submit time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PtypeId", DbType = "VarChar(50)")]
        public string PtypeId {
            get {
                return this._PtypeId;
            }
            set {
                // String != compares contents ordinally and allows null on either side. Assigning
                // an equal but separate string instance therefore does not reassign the field.
                if ((this._PtypeId != value)) {
                    this._PtypeId = value;
                }
            }
        }
        /// <summary>
        /// Decimal(24,10) allows 14 digits before the point and 10 after. A quantity such as 1.5
        /// round-trips exactly, while digits beyond the tenth decimal place cannot be kept by the
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> Qty {
            get {
                return this._Qty;
            }
            set {
                if ((this._Qty != value)) {
                    this._Qty = value;
                }
            }
        }
        /// <summary>
        /// Shares the Decimal(24,10) mapping used by the other price and amount columns. null means
        /// the column holds no value, which is different from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SalePrice", DbType = "Decimal(24,10)")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_discount", DbType = "Decimal(24,10)")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscountPrice", DbType = "Decimal(24,10)")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_costprice", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> costprice {
            get {
                return this._costprice;
            }
            set {
                if ((this._costprice != value)) {
                    this._costprice = value;
                }
            }
        }
        /// <summary>
        /// Mapped as VarChar(20), a tighter limit than PtypeId. The setter does not enforce it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_jobnumber", DbType = "VarChar(20)")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_goodsno", DbType = "Decimal(24,10)")]
        public System.Nullable<decimal> goodsno {
            get {
                return this._goodsno;
            }
            set {
                if ((this._goodsno != value)) {
                    this._goodsno = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_total", DbType = "Decimal(24,10)")]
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
        /// The DateTime column maps to a nullable DateTime, so a row without a date materializes as
        /// null instead of DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutFactoryDate", DbType = "DateTime")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxPrice", DbType = "Decimal(24,10)")]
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
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaxTotal", DbType = "Decimal(24,10)")]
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
        /// Holds up to 255 characters per the mapping. A null comment is stored as a database null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_comment", DbType = "VarChar(255)")]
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
        /// A nullable int, so an absent value reads as null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderID", DbType = "Int")]
        public System.Nullable<int> OrderID {
            get {
                return this._OrderID;
            }
            set {
                if ((this._OrderID != value)) {
                    this._OrderID = value;
                }
            }
        }
        /// <summary>
        /// A separate column from TeamNO1 below. Each property has its own storage field, and
        /// neither is derived from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNo", DbType = "Int")]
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
        /// The database generates this identity value on insert, so anything assigned before
        /// inserting is ignored. With AutoSync.Always, LINQ to SQL reads the column back after
        /// inserts and updates and writes it into _ID through Storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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
        /// Kept independently of TeamNo, each with its own field and column mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TeamNO1", DbType = "Int")]
        public System.Nullable<int> TeamNO1 {
            get {
                return this._TeamNO1;
            }
            set {
                if ((this._TeamNO1 != value)) {
                    this._TeamNO1 = value;
                }
            }
        }
        /// <summary>
        /// Declared as Int NOT NULL with a non-nullable int property, so an object inserted without
        /// setting it sends 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsUnit2", DbType = "Int NOT NULL")]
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
        /// VarChar(MAX) puts no practical length limit on this text, unlike the other string
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Serial", DbType = "VarChar(MAX)")]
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
        /// A nullable Decimal(24,10) like costprice. It is stored as its own column, and nothing
        /// here computes one from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InputCostPrice", DbType = "Decimal(24,10)")]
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
        /// <summary>
        /// The last mapped column, a nullable int. Nothing in this class assigns it a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GoodsOrder", DbType = "Int")]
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

    }
}
