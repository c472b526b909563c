/*
 * Maps rows of the dbo.A8ZTInfo table onto plain objects for LINQ to SQL, with one property per
 * column. Each property reads and writes a private field that its ColumnAttribute names as
 * Storage, so the mapper can fill that field directly when it loads a row. Setters assign only
 * when the new value differs, and no change event is raised.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    /// <summary>
    /// None of the columns below is marked IsPrimaryKey, so LINQ to SQL has no identity to key
    /// updates or deletes of these rows on.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.A8ZTInfo")]
    public class A8ZTInfo
    {
        private string _ZTCode;

        private string _ZTName;

        private string _Display;

        private string _Deleted;

        private int _DispOrder;

        private string _Actived;

        public A8ZTInfo()
        {
        }

        /// <summary>
        /// CanBeNull=false tells the mapper this VarChar(100) column is NOT NULL; the setter itself
        /// does not reject null or longer strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZTCode", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string ZTCode
        {
            get
            {
                return this._ZTCode;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string leaves the
                // field untouched.
                if ((this._ZTCode != value))
                {
                    this._ZTCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZTName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string ZTName
        {
            get
            {
                return this._ZTName;
            }
            set
            {
                if ((this._ZTName != value))
                {
                    this._ZTName = value;
                }
            }
        }

        /// <summary>
        /// Display, Deleted and Actived are one-character NOT NULL columns; nothing here checks
        /// which characters are stored in them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
        public string Display
        {
            get
            {
                return this._Display;
            }
            set
            {
                if ((this._Display != value))
                {
                    this._Display = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
        public string Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                if ((this._Deleted != value))
                {
                    this._Deleted = value;
                }
            }
        }

        /// <summary>
        /// There is no CanBeNull here because an int cannot hold null; a new instance keeps 0 until
        /// the property is set or a row is loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispOrder", DbType="Int NOT NULL")]
        public int DispOrder
        {
            get
            {
                return this._DispOrder;
            }
            set
            {
                if ((this._DispOrder != value))
                {
                    this._DispOrder = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actived", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
        public string Actived
        {
            get
            {
                return this._Actived;
            }
            set
            {
                if ((this._Actived != value))
                {
                    this._Actived = value;
                }
            }
        }
    }
}
