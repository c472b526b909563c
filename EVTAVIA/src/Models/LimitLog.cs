/*
 * Maps each row of the dbo.LimitLog table to an object for LINQ to SQL, with one property per
 * column. Each Column attribute names its private field in Storage, so the mapper reads and writes
 * the values through the fields directly instead of through the property setters.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    /// <summary>
    /// Queries written against this type are translated into SQL over the dbo.LimitLog table named
    /// here.
    /// </summary>
    [Table(Name = "dbo.LimitLog")]
    public class LimitLog
    {
        /// <summary>
        /// Each field name must match a Storage string below; renaming one without its attribute
        /// breaks the mapping when the mapper looks the field up.
        /// </summary>
        private string _Operator;

        private string _Etypeid;

        private string _oldlim;

        private string _newlim;

        private Nullable<System.DateTime> _ChangeDatetime;

        private string _ChangeEvent;

        public LimitLog()
        {
        }

        [Column(Storage = "_Operator", DbType = "VarChar(100)")]
        public string Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                // A value equal to the current one is not reassigned; no change notification is
                // raised either way.
                if ((this._Operator != value))
                {
                    this._Operator = value;
                }
            }
        }

        [Column(Storage = "_Etypeid", DbType = "VarChar(100)")]
        public string Etypeid
        {
            get
            {
                return this._Etypeid;
            }
            set
            {
                if ((this._Etypeid != value))
                {
                    this._Etypeid = value;
                }
            }
        }

        /// <summary>
        /// At VarChar(5000), oldlim and newlim are the widest text columns in this table.
        /// </summary>
        [Column(Storage = "_oldlim", DbType = "VarChar(5000)")]
        public string oldlim
        {
            get
            {
                return this._oldlim;
            }
            set
            {
                if ((this._oldlim != value))
                {
                    this._oldlim = value;
                }
            }
        }

        [Column(Storage = "_newlim", DbType = "VarChar(5000)")]
        public string newlim
        {
            get
            {
                return this._newlim;
            }
            set
            {
                if ((this._newlim != value))
                {
                    this._newlim = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so a NULL in the DateTime column loads as null rather than failing conversion.
        /// </summary>
        [Column(Storage = "_ChangeDatetime", DbType = "DateTime")]
        public Nullable<System.DateTime> ChangeDatetime
        {
            get
            {
                return this._ChangeDatetime;
            }
            set
            {
                if ((this._ChangeDatetime != value))
                {
                    this._ChangeDatetime = value;
                }
            }
        }

        [Column(Storage = "_ChangeEvent", DbType = "VarChar(200)")]
        public string ChangeEvent
        {
            get
            {
                return this._ChangeEvent;
            }
            set
            {
                if ((this._ChangeEvent != value))
                {
                    this._ChangeEvent = value;
                }
            }
        }
    }
}
