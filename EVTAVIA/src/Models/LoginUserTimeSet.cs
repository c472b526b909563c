/*
 * Maps rows of the dbo.LoginUserTimeSet table onto objects through LINQ to SQL attributes: two
 * text columns, EtypeId and Etype, a start and end time, a start and end date, and one nullable
 * integer per weekday. Every column is declared nullable, and a freshly constructed object has
 * every field null. Times and dates are held as short strings rather than DateTime, so this class
 * does no parsing, format or range checking. Each setter stores a value only when it differs from
 * the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginUserTimeSet")]
    public class LoginUserTimeSet
    {
        /// <summary>
        /// Backs EtypeId; like every field here, it is filled by the data context through the
        /// Storage mapping, which bypasses the setter.
        /// </summary>
        private string _EtypeId;
        
        private string _StartTime;
        
        private string _EndTime;
        
        private System.Nullable<int> _Mon;
        
        private System.Nullable<int> _Tue;
        
        private System.Nullable<int> _Wed;
        
        private System.Nullable<int> _Thu;
        
        private System.Nullable<int> _Fri;
        
        private System.Nullable<int> _Sat;
        
        private System.Nullable<int> _Sun;
        
        private string _StartDate;
        
        private string _EndDate;
        
        private string _Etype;
        /// <summary>
        /// Leaves every field null; no defaults are supplied.
        /// </summary>
        public LoginUserTimeSet()
        {

        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeId", DbType="VarChar(50)")]
        public string EtypeId
        {
            get
            {
                return this._EtypeId;
            }
            set
            {
                if ((this._EtypeId != value))
                {
                    this._EtypeId = value;
                }
            }
        }
        
        /// <summary>
        /// The column holds at most five characters, so a value such as "08:30" fills it exactly,
        /// while the property itself accepts a string of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="NVarChar(5)")]
        public string StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                if ((this._StartTime != value))
                {
                    this._StartTime = value;
                }
            }
        }
        
        /// <summary>
        /// Has the same five-character limit as StartTime; nothing here relates EndTime to
        /// StartTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="NVarChar(5)")]
        public string EndTime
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
        
        /// <summary>
        /// The weekday columns are nullable ints, so null and 0 are distinct values and either can
        /// be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mon", DbType="Int")]
        public System.Nullable<int> Mon
        {
            get
            {
                return this._Mon;
            }
            set
            {
                // The lifted != treats null and a number as different, so setting 0 over null
                // stores 0, while setting null over null leaves the field unchanged.
                if ((this._Mon != value))
                {
                    this._Mon = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tue", DbType="Int")]
        public System.Nullable<int> Tue
        {
            get
            {
                return this._Tue;
            }
            set
            {
                if ((this._Tue != value))
                {
                    this._Tue = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wed", DbType="Int")]
        public System.Nullable<int> Wed
        {
            get
            {
                return this._Wed;
            }
            set
            {
                if ((this._Wed != value))
                {
                    this._Wed = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thu", DbType="Int")]
        public System.Nullable<int> Thu
        {
            get
            {
                return this._Thu;
            }
            set
            {
                if ((this._Thu != value))
                {
                    this._Thu = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fri", DbType="Int")]
        public System.Nullable<int> Fri
        {
            get
            {
                return this._Fri;
            }
            set
            {
                if ((this._Fri != value))
                {
                    this._Fri = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sat", DbType="Int")]
        public System.Nullable<int> Sat
        {
            get
            {
                return this._Sat;
            }
            set
            {
                if ((this._Sat != value))
                {
                    this._Sat = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sun", DbType="Int")]
        public System.Nullable<int> Sun
        {
            get
            {
                return this._Sun;
            }
            set
            {
                if ((this._Sun != value))
                {
                    this._Sun = value;
                }
            }
        }
        
        /// <summary>
        /// Held as text of at most ten characters rather than as a date, so comparing two StartDate
        /// values in C# compares strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="VarChar(10)")]
        public string StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }
        
        /// <summary>
        /// Has the same ten-character limit as StartDate; nothing here keeps EndDate at or after
        /// StartDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="VarChar(10)")]
        public string EndDate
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
        /// A separate column from EtypeId, with a 100-character limit; the class neither links nor
        /// compares the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etype", DbType="VarChar(100)")]
        public string Etype
        {
            get
            {
                return this._Etype;
            }
            set
            {
                if ((this._Etype != value))
                {
                    this._Etype = value;
                }
            }
        }
    }
}
