/*
 * Maps rows of dbo.Ac_Account_L for LINQ to SQL through four properties, each backed by a private
 * Storage field. Every column is declared nullable, so any property may hold null after a row is
 * read. Setters assign only when the value changes.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Account_L")]
    public class Ac_Account_L
    {
        private string _etypeid;

        private string _stypeid;

        private string _typeid;

        private System.Nullable<char> _flag;

        public Ac_Account_L()
        {
        }

        /// <summary>
        /// The three id columns are nullable VarChar(100); no length or format check is made here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stypeid", DbType="VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(100)")]
        public string typeid
        {
            get
            {
                return this._typeid;
            }
            set
            {
                if ((this._typeid != value))
                {
                    this._typeid = value;
                }
            }
        }

        /// <summary>
        /// flag is a nullable char so that it can hold a NULL value from the Char(1) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1)")]
        public System.Nullable<char> flag
        {
            get
            {
                return this._flag;
            }
            set
            {
                // Lifted comparison on nullable chars: null against null counts as equal and skips
                // the write, while null against 'A' or 'A' against 'B' differs and assigns.
                if ((this._flag != value))
                {
                    this._flag = value;
                }
            }
        }
    }
}
