/*
 * Maps each row of the dbo.AssetIncChangeBill table to one object for LINQ to SQL, with one
 * property per column and a private field behind each property. When a DataContext loads rows, it
 * fills the fields directly through the Storage names in each ColumnAttribute, so setter code does
 * not run on load. Every setter assigns only when the new value differs from the stored one. No
 * setter raises change events or checks a value against the other columns. The before, current and
 * difference amounts sit side by side, and the class computes none of them from another.
 */
namespace EVTAVIA.Models
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    /// <summary>
    /// The class implements neither INotifyPropertyChanging nor INotifyPropertyChanged. A
    /// DataContext that tracks these objects therefore keeps a copy of each loaded object's
    /// original values, and at SubmitChanges it finds changes by comparing against that copy.
    /// Queries start from GetTable&lt;AssetIncChangeBill&gt;() on a DataContext.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AssetIncChangeBill")]
    public class AssetIncChangeBill
    {
        /// <summary>
        /// Holds 0 from construction until an insert stores the identity value read back from the
        /// database.
        /// </summary>
        private int _Id;

        private string _TypeId;

        private string _Parid;

        private string _AcAsTypeid;

        private string _AcAsUserCode;

        private string _AcAsFullName;

        /// <summary>
        /// A new object holds DateTime.MinValue here. That is earlier than the earliest value SQL
        /// Server's DateTime type accepts, so an object inserted without setting BillDate is
        /// rejected by the database.
        /// </summary>
        private System.DateTime _BillDate;

        /// <summary>
        /// Starts as null even though the column is NOT NULL, so it must be assigned before an
        /// insert.
        /// </summary>
        private string _BillCode;

        private string _Stypeid;

        private string _ChangeReasonID;

        private string _ETypeId;

        private string _DTypeId;

        private System.Nullable<int> _CID;

        private System.Nullable<decimal> _Rate;

        private System.Nullable<int> _BusinessTypeId;

        private string _BtypeId;

        private System.Nullable<decimal> _OldF_Total;

        private System.Nullable<decimal> _OldTotal;

        private System.Nullable<decimal> _OldNetValue;

        private System.Nullable<decimal> _OldRate;

        private System.Nullable<decimal> _OldDepTotal;

        private System.Nullable<decimal> _OldDevalueReady;

        private System.Nullable<decimal> _OldNetSalvage;

        private System.Nullable<decimal> _F_Total;

        private System.Nullable<decimal> _Total;

        private System.Nullable<decimal> _DepTotal;

        private System.Nullable<decimal> _NetValue;

        private System.Nullable<decimal> _F_TotalDif;

        private System.Nullable<decimal> _TotalDif;

        private System.Nullable<decimal> _DepTotalDif;

        private System.Nullable<decimal> _NetValueDif;

        private System.Nullable<decimal> _ZalteLioNumber;

        private System.Nullable<int> _Draft;

        private System.Nullable<int> _DELETE;

        private System.Nullable<int> _AssetsState;

        /// <summary>
        /// Leaves every field at its default: Id 0, BillDate DateTime.MinValue, and each string and
        /// nullable number null. Callers set the columns themselves, because nothing here fills
        /// BillCode or BillDate.
        /// </summary>
        public AssetIncChangeBill()
        {
        }

        /// <summary>
        /// The database assigns Id through IDENTITY on insert. Because of IsDbGenerated, a value
        /// set here before insert is not sent. AutoSync.OnInsert reads the stored value back into the
        /// object after every insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Once a DataContext tracks this object, assigning a different Id changes its
                // identity key, and LINQ to SQL rejects that change with an exception at
                // SubmitChanges. On a new object the value is ignored at insert anyway.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// No column in this class sets UpdateCheck, so LINQ to SQL uses its default of Always. An
        /// update's WHERE clause then compares every column with the value originally loaded. If
        /// any of those values changed in the database in the meantime, SubmitChanges raises a
        /// ChangeConflictException instead of overwriting the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
        public string TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                // String inequality compares contents ordinally, so replacing "ab" with "AB"
                // counts as a change even where the column's collation treats the two as equal.
                // Assigning an equal but separate string instance leaves the field untouched.
                if ((this._TypeId != value))
                {
                    this._TypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parid", DbType="VarChar(50)")]
        public string Parid
        {
            get
            {
                return this._Parid;
            }
            set
            {
                if ((this._Parid != value))
                {
                    this._Parid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsTypeid", DbType="VarChar(50)")]
        public string AcAsTypeid
        {
            get
            {
                return this._AcAsTypeid;
            }
            set
            {
                if ((this._AcAsTypeid != value))
                {
                    this._AcAsTypeid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsUserCode", DbType="VarChar(200)")]
        public string AcAsUserCode
        {
            get
            {
                return this._AcAsUserCode;
            }
            set
            {
                if ((this._AcAsUserCode != value))
                {
                    this._AcAsUserCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcAsFullName", DbType="VarChar(200)")]
        public string AcAsFullName
        {
            get
            {
                return this._AcAsFullName;
            }
            set
            {
                if ((this._AcAsFullName != value))
                {
                    this._AcAsFullName = value;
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
                // DateTime equality compares ticks only and ignores Kind. A new value with the
                // same ticks but a different Kind (Utc instead of Local) therefore counts as
                // unchanged, and the old Kind stays in the field.
                if ((this._BillDate != value))
                {
                    this._BillDate = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, but the setter still accepts null, so a
        /// null here is only caught when the row is submitted.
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
                if ((this._BillCode != value))
                {
                    this._BillCode = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeReasonID", DbType="VarChar(50)")]
        public string ChangeReasonID
        {
            get
            {
                return this._ChangeReasonID;
            }
            set
            {
                if ((this._ChangeReasonID != value))
                {
                    this._ChangeReasonID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeId", DbType="VarChar(50)")]
        public string ETypeId
        {
            get
            {
                return this._ETypeId;
            }
            set
            {
                if ((this._ETypeId != value))
                {
                    this._ETypeId = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int")]
        public System.Nullable<int> CID
        {
            get
            {
                return this._CID;
            }
            set
            {
                // Nullable comparison is lifted. Null against null counts as equal and leaves the
                // field unchanged, while null against 5, or 5 against null, counts as a change and
                // is assigned.
                if ((this._CID != value))
                {
                    this._CID = value;
                }
            }
        }

        /// <summary>
        /// Decimal(24,10) allows at most 14 digits before the decimal point and 10 after it. Every
        /// amount and rate column below uses this same type except ZalteLioNumber.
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
                // Decimal equality ignores scale. With 1.5 stored, assigning 1.50 compares equal,
                // so the field keeps 1.5 and the extra trailing zero is dropped.
                if ((this._Rate != value))
                {
                    this._Rate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessTypeId", DbType="Int")]
        public System.Nullable<int> BusinessTypeId
        {
            get
            {
                return this._BusinessTypeId;
            }
            set
            {
                if ((this._BusinessTypeId != value))
                {
                    this._BusinessTypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
        public string BtypeId
        {
            get
            {
                return this._BtypeId;
            }
            set
            {
                if ((this._BtypeId != value))
                {
                    this._BtypeId = value;
                }
            }
        }

        /// <summary>
        /// The Old* values have no link to the current ones. Nothing in the class copies the
        /// current amounts into these properties before a change, so callers must fill them
        /// explicitly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldF_Total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldF_Total
        {
            get
            {
                return this._OldF_Total;
            }
            set
            {
                if ((this._OldF_Total != value))
                {
                    this._OldF_Total = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldTotal
        {
            get
            {
                return this._OldTotal;
            }
            set
            {
                if ((this._OldTotal != value))
                {
                    this._OldTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNetValue", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldNetValue
        {
            get
            {
                return this._OldNetValue;
            }
            set
            {
                if ((this._OldNetValue != value))
                {
                    this._OldNetValue = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldRate", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldRate
        {
            get
            {
                return this._OldRate;
            }
            set
            {
                if ((this._OldRate != value))
                {
                    this._OldRate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDepTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldDepTotal
        {
            get
            {
                return this._OldDepTotal;
            }
            set
            {
                if ((this._OldDepTotal != value))
                {
                    this._OldDepTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDevalueReady", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldDevalueReady
        {
            get
            {
                return this._OldDevalueReady;
            }
            set
            {
                if ((this._OldDevalueReady != value))
                {
                    this._OldDevalueReady = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNetSalvage", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> OldNetSalvage
        {
            get
            {
                return this._OldNetSalvage;
            }
            set
            {
                if ((this._OldNetSalvage != value))
                {
                    this._OldNetSalvage = value;
                }
            }
        }

        /// <summary>
        /// F_Total through NetValue are plain stored values. Setting one of them does not update
        /// any Old* or *Dif property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_Total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> F_Total
        {
            get
            {
                return this._F_Total;
            }
            set
            {
                if ((this._F_Total != value))
                {
                    this._F_Total = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> Total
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepTotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> DepTotal
        {
            get
            {
                return this._DepTotal;
            }
            set
            {
                if ((this._DepTotal != value))
                {
                    this._DepTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValue", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NetValue
        {
            get
            {
                return this._NetValue;
            }
            set
            {
                if ((this._NetValue != value))
                {
                    this._NetValue = value;
                }
            }
        }

        /// <summary>
        /// Each *Dif column is stored exactly as given, and the class never checks it against the
        /// matching pair. For example, F_Total 120 and OldF_Total 100 can sit beside an F_TotalDif
        /// of any value, so the caller must keep the three consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_TotalDif", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> F_TotalDif
        {
            get
            {
                return this._F_TotalDif;
            }
            set
            {
                if ((this._F_TotalDif != value))
                {
                    this._F_TotalDif = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDif", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> TotalDif
        {
            get
            {
                return this._TotalDif;
            }
            set
            {
                if ((this._TotalDif != value))
                {
                    this._TotalDif = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepTotalDif", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> DepTotalDif
        {
            get
            {
                return this._DepTotalDif;
            }
            set
            {
                if ((this._DepTotalDif != value))
                {
                    this._DepTotalDif = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetValueDif", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> NetValueDif
        {
            get
            {
                return this._NetValueDif;
            }
            set
            {
                if ((this._NetValueDif != value))
                {
                    this._NetValueDif = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,0) keeps no digits after the decimal point, unlike the Decimal(24,10) amounts
        /// above. The property type still lets callers assign fractional values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Decimal(18,0)")]
        public System.Nullable<decimal> ZalteLioNumber
        {
            get
            {
                return this._ZalteLioNumber;
            }
            set
            {
                if ((this._ZalteLioNumber != value))
                {
                    this._ZalteLioNumber = value;
                }
            }
        }

        /// <summary>
        /// Draft, DELETE and AssetsState are nullable ints with no range check, so any int or null
        /// passes through to the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Draft", DbType="Int")]
        public System.Nullable<int> Draft
        {
            get
            {
                return this._Draft;
            }
            set
            {
                if ((this._Draft != value))
                {
                    this._Draft = value;
                }
            }
        }

        /// <summary>
        /// Name="[DELETE]" brackets the column name because DELETE is a reserved word in T-SQL, and
        /// generated SQL would otherwise fail to parse. The property keeps the bare name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[DELETE]", Storage="_DELETE", DbType="Int")]
        public System.Nullable<int> DELETE
        {
            get
            {
                return this._DELETE;
            }
            set
            {
                if ((this._DELETE != value))
                {
                    this._DELETE = value;
                }
            }
        }

        /// <summary>
        /// Null and 0 are different values here, and the setter's lifted comparison treats changing
        /// one to the other as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetsState", DbType="Int")]
        public System.Nullable<int> AssetsState
        {
            get
            {
                return this._AssetsState;
            }
            set
            {
                if ((this._AssetsState != value))
                {
                    this._AssetsState = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
