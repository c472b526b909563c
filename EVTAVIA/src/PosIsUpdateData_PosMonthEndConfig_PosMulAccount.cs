/*
 * Three plain entity classes that LINQ to SQL maps to the tables dbo.PosIsUpdateData,
 * dbo.PosMonthEndConfig and dbo.PosMulAccount through Table and Column attributes. Each mapped
 * property keeps its value in the private field named by its Storage argument, and LINQ to SQL
 * fills that field directly when it reads rows. The classes raise no change notifications, so a
 * DataContext finds edits by comparing each object with the copy it kept when the row was loaded.
 * Nullable column types map to Nullable<T> properties, and NOT NULL columns map to plain value
 * types.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

namespace EVTAVIA
{
    /// <summary>
    /// One row of dbo.PosIsUpdateData. Apart from the identity ID, every column here may be null,
    /// so a new object leaves them null until they are set.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PosIsUpdateData")]
    public class PosIsUpdateData
    {
        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create objects when it reads rows; this
        /// one leaves every field at its default.
        /// </summary>
        public PosIsUpdateData()
        {
        }

        private int _ID;

        private string _tbType;

        private System.Nullable<decimal> _Tid;

        private System.Nullable<int> _ifUpdate;

        private string _stypeid;

        /// <summary>
        /// The database assigns the identity on insert and AutoSync.Always reads it back into _ID
        /// afterwards, so a value set here before insert is replaced by the generated one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The assignment happens only when the value differs, so setting the same value
                // again does nothing.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_tbType", DbType = "VarChar(50)")]
        public string tbType
        {
            get
            {
                return this._tbType;
            }
            set
            {
                if ((this._tbType != value))
                {
                    this._tbType = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,0) keeps no fractional digits, so the column holds whole numbers of up to 18
        /// digits even though the property type is decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tid", DbType = "Decimal(18,0)")]
        public System.Nullable<decimal> Tid
        {
            get
            {
                return this._Tid;
            }
            set
            {
                if ((this._Tid != value))
                {
                    this._Tid = value;
                }
            }
        }

        /// <summary>
        /// With Nullable&lt;int&gt;, the != check is lifted: null against 1 counts as a change, and
        /// null against null does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifUpdate", DbType = "Int")]
        public System.Nullable<int> ifUpdate
        {
            get
            {
                return this._ifUpdate;
            }
            set
            {
                if ((this._ifUpdate != value))
                {
                    this._ifUpdate = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) has no length limit, but VarChar is non-Unicode, so characters outside the
        /// column's code page may not survive storage.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_stypeid", DbType = "VarChar(MAX)")]
        public string stypeid
        {
            get
            {
                return this._stypeid;
            }
            set
            {
                if ((this._stypeid != value))
                {
                    this._stypeid = value;
                }
            }
        }
    }

    /// <summary>
    /// One row of dbo.PosMonthEndConfig. All five columns are NOT NULL, so each property uses a
    /// non-nullable type, and unset fields go to the database as 0 or as DateTime's default.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PosMonthEndConfig")]
    public class PosMonthEndConfig
    {
        public PosMonthEndConfig()
        {
        }

        private int _PosId;

        private int _Year;

        private int _Month;

        private System.DateTime _EndDate;

        private System.DateTime _EndTime;

        /// <summary>
        /// PosId, Year and Month are plain ints; a new object that is inserted without setting them
        /// stores 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PosId", DbType = "Int NOT NULL")]
        public int PosId
        {
            get
            {
                return this._PosId;
            }
            set
            {
                if ((this._PosId != value))
                {
                    this._PosId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Year", DbType = "Int NOT NULL")]
        public int Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                if ((this._Year != value))
                {
                    this._Year = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Month", DbType = "Int NOT NULL")]
        public int Month
        {
            get
            {
                return this._Month;
            }
            set
            {
                if ((this._Month != value))
                {
                    this._Month = value;
                }
            }
        }

        /// <summary>
        /// DateTime's default value lies before the earliest value a SQL Server datetime column
        /// accepts, so EndDate and EndTime both need real values before an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndDate", DbType = "DateTime NOT NULL")]
        public System.DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this._EndDate = value;
                }
            }
        }

        /// <summary>
        /// Although the name suggests a time of day, this column has the same DateTime NOT NULL
        /// type as EndDate and stores a full date and time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndTime", DbType = "DateTime NOT NULL")]
        public System.DateTime EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                if ((this._EndTime != value))
                {
                    this._EndTime = value;
                }
            }
        }
    }
    /// <summary>
    /// One row of dbo.PosMulAccount. BillNumberId and paymoney are the only NOT NULL columns apart
    /// from the identity ID, and every other column is nullable.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosMulAccount")]
    public class PosMulAccount
    {
        
        private int _ID;
        
        private int _BillNumberId;
        
        private System.Nullable<int> _ATypeID;
        
        private string _PayStyle;
        
        private System.Nullable<decimal> _ATotal;
        
        private System.Nullable<int> _VipCardID;
        
        private string _Comment;
        
        private decimal _paymoney;
        
        public PosMulAccount()
        {
        }
        
        /// <summary>
        /// As in PosIsUpdateData, the database generates ID and AutoSync.Always copies it back
        /// after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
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
        /// BillNumberId is a non-nullable int, so a new object that never sets it is inserted with
        /// 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Int NOT NULL")]
        public int BillNumberId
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID", DbType="Int")]
        public System.Nullable<int> ATypeID
        {
            get
            {
                return this._ATypeID;
            }
            set
            {
                if ((this._ATypeID != value))
                {
                    this._ATypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayStyle", DbType="VarChar(200)")]
        public string PayStyle
        {
            get
            {
                return this._PayStyle;
            }
            set
            {
                if ((this._PayStyle != value))
                {
                    this._PayStyle = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(24,10) keeps ten digits after the point and fourteen before it; for example,
        /// 12345678901234.5 fits, but a value with fifteen integer digits does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATotal", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> ATotal
        {
            get
            {
                return this._ATotal;
            }
            set
            {
                if ((this._ATotal != value))
                {
                    this._ATotal = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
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
        /// Unlike ATotal, paymoney is NOT NULL and uses plain decimal, so a missing amount is
        /// stored as 0 rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paymoney", DbType="Decimal(24,10) NOT NULL")]
        public decimal paymoney
        {
            get
            {
                return this._paymoney;
            }
            set
            {
                // A value that differs only in trailing zeros, such as 1.0 against 1.00, compares
                // equal as a decimal, so the field keeps its old value.
                if ((this._paymoney != value))
                {
                    this._paymoney = value;
                }
            }
        }
    }
}
