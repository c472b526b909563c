/*
 * Maps rows of dbo.Ptype_CustomColumns for LINQ to SQL. Each row has a database-generated long ID,
 * an optional typeid of up to 100 bytes, and twenty free-text columns named Costom1 to Costom20,
 * each an optional VarChar(600). Every column names its private field as Storage, so rows read
 * from the database bypass the setters. The setters assign only when the new value differs and
 * serve program code alone. No column is marked IsPrimaryKey, so LINQ to SQL can read this type
 * but cannot submit changes for it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [Table(Name="dbo.Ptype_CustomColumns")]
    public class Ptype_CustomColumns
    {
        /// <summary>
        /// The database fills this as an IDENTITY value, and a new instance holds 0 until a row is
        /// read.
        /// </summary>
        private long _ID;
        
        /// <summary>
        /// No Association attribute links this id to the other tables, and the mapping allows null
        /// here.
        /// </summary>
        private string _typeid;
        
        /// <summary>
        /// All twenty Costom fields are strings that default to null, which stands for a column
        /// with no value in that row.
        /// </summary>
        private string _Costom1;
        
        private string _Costom2;
        
        private string _Costom3;
        
        private string _Costom4;
        
        private string _Costom5;
        
        private string _Costom6;
        
        private string _Costom7;
        
        private string _Costom8;
        
        private string _Costom9;
        
        private string _Costom10;
        
        private string _Costom11;
        
        private string _Costom12;
        
        private string _Costom13;
        
        private string _Costom14;
        
        private string _Costom15;
        
        private string _Costom16;
        
        private string _Costom17;
        
        private string _Costom18;
        
        private string _Costom19;
        
        private string _Costom20;
        
        public Ptype_CustomColumns()
        {
        }

        /// <summary>
        /// IsDbGenerated tells LINQ to SQL never to send this value on insert. AutoSync.Always asks
        /// for it to be read back after each insert or update.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Comparing long values is exact, so the assignment is skipped only when the same
                // number is set again.
                if ((_ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(100) holds up to 100 bytes of non-Unicode text, twice the 50 allowed for Ptypeid
        /// in PType_EntryCode and PType_InventoryType.
        /// </summary>
        [Column(Storage="_typeid", DbType="VarChar(100)")]
        public string typeid
        {
            get
            {
                return this._typeid;
            }
            set
            {
                // String inequality decides here as in the Costom setters, so setting null over
                // null is skipped.
                if ((_typeid != value))
                {
                    this._typeid = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(600) stores non-Unicode text of at most 600 bytes. The class does not check
        /// length, so longer text reaches the database unshortened.
        /// </summary>
        [Column(Storage="_Costom1", DbType="VarChar(600)")]
        public string Costom1
        {
            get
            {
                return this._Costom1;
            }
            set
            {
                // String != compares by value, ordinal and case-sensitive. Replacing "abc" with
                // "ABC" assigns, while setting another "abc" does not.
                if ((this._Costom1 != value))
                {
                    this._Costom1 = value;
                }
            }
        }
        
        /// <summary>
        /// The Column attribute sets no Name, so LINQ to SQL matches this property to the column
        /// named Costom2.
        /// </summary>
        [Column(Storage="_Costom2", DbType="VarChar(600)")]
        public string Costom2
        {
            get
            {
                return this._Costom2;
            }
            set
            {
                // Null and the empty string are different values, so switching between them
                // assigns.
                if ((this._Costom2 != value))
                {
                    this._Costom2 = value;
                }
            }
        }
        
        [Column(Storage="_Costom3", DbType="VarChar(600)")]
        public string Costom3
        {
            get
            {
                return this._Costom3;
            }
            set
            {
                // The class raises no change notification, so skipping an equal value saves only
                // the field write itself.
                if ((this._Costom3 != value))
                {
                    this._Costom3 = value;
                }
            }
        }
        
        [Column(Storage="_Costom4", DbType="VarChar(600)")]
        public string Costom4
        {
            get
            {
                return this._Costom4;
            }
            set
            {
                // The setter does no trimming or other normalizing, so leading and trailing spaces
                // are kept as given.
                if ((this._Costom4 != value))
                {
                    this._Costom4 = value;
                }
            }
        }
        
        [Column(Storage="_Costom5", DbType="VarChar(600)")]
        public string Costom5
        {
            get
            {
                return this._Costom5;
            }
            set
            {
                if ((this._Costom5 != value))
                {
                    this._Costom5 = value;
                }
            }
        }
        
        /// <summary>
        /// Storage points at _Costom6, so when rows are read the field is written directly and this
        /// setter does not run.
        /// </summary>
        [Column(Storage="_Costom6", DbType="VarChar(600)")]
        public string Costom6
        {
            get
            {
                return this._Costom6;
            }
            set
            {
                if ((this._Costom6 != value))
                {
                    this._Costom6 = value;
                }
            }
        }
        
        [Column(Storage="_Costom7", DbType="VarChar(600)")]
        public string Costom7
        {
            get
            {
                return this._Costom7;
            }
            set
            {
                // Each Costom column is independent, and setting one never touches another.
                if ((this._Costom7 != value))
                {
                    this._Costom7 = value;
                }
            }
        }
        
        [Column(Storage="_Costom8", DbType="VarChar(600)")]
        public string Costom8
        {
            get
            {
                return this._Costom8;
            }
            set
            {
                if ((this._Costom8 != value))
                {
                    this._Costom8 = value;
                }
            }
        }
        
        /// <summary>
        /// The class does not implement INotifyPropertyChanging, so a DataContext would find
        /// changes by comparing against a copy of the original values rather than through this
        /// setter.
        /// </summary>
        [Column(Storage="_Costom9", DbType="VarChar(600)")]
        public string Costom9
        {
            get
            {
                return this._Costom9;
            }
            set
            {
                if ((this._Costom9 != value))
                {
                    this._Costom9 = value;
                }
            }
        }
        
        [Column(Storage="_Costom10", DbType="VarChar(600)")]
        public string Costom10
        {
            get
            {
                return this._Costom10;
            }
            set
            {
                if ((this._Costom10 != value))
                {
                    this._Costom10 = value;
                }
            }
        }
        
        [Column(Storage="_Costom11", DbType="VarChar(600)")]
        public string Costom11
        {
            get
            {
                return this._Costom11;
            }
            set
            {
                if ((this._Costom11 != value))
                {
                    this._Costom11 = value;
                }
            }
        }
        
        /// <summary>
        /// The columns are separate properties, so code that handles all twenty must name each one
        /// or use reflection.
        /// </summary>
        [Column(Storage="_Costom12", DbType="VarChar(600)")]
        public string Costom12
        {
            get
            {
                return this._Costom12;
            }
            set
            {
                if ((this._Costom12 != value))
                {
                    this._Costom12 = value;
                }
            }
        }
        
        [Column(Storage="_Costom13", DbType="VarChar(600)")]
        public string Costom13
        {
            get
            {
                return this._Costom13;
            }
            set
            {
                if ((this._Costom13 != value))
                {
                    this._Costom13 = value;
                }
            }
        }
        
        [Column(Storage="_Costom14", DbType="VarChar(600)")]
        public string Costom14
        {
            get
            {
                return this._Costom14;
            }
            set
            {
                if ((this._Costom14 != value))
                {
                    this._Costom14 = value;
                }
            }
        }
        
        [Column(Storage="_Costom15", DbType="VarChar(600)")]
        public string Costom15
        {
            get
            {
                return this._Costom15;
            }
            set
            {
                if ((this._Costom15 != value))
                {
                    this._Costom15 = value;
                }
            }
        }
        
        [Column(Storage="_Costom16", DbType="VarChar(600)")]
        public string Costom16
        {
            get
            {
                return this._Costom16;
            }
            set
            {
                if ((this._Costom16 != value))
                {
                    this._Costom16 = value;
                }
            }
        }
        
        [Column(Storage="_Costom17", DbType="VarChar(600)")]
        public string Costom17
        {
            get
            {
                return this._Costom17;
            }
            set
            {
                if ((this._Costom17 != value))
                {
                    this._Costom17 = value;
                }
            }
        }
        
        [Column(Storage="_Costom18", DbType="VarChar(600)")]
        public string Costom18
        {
            get
            {
                return this._Costom18;
            }
            set
            {
                if ((this._Costom18 != value))
                {
                    this._Costom18 = value;
                }
            }
        }
        
        [Column(Storage="_Costom19", DbType="VarChar(600)")]
        public string Costom19
        {
            get
            {
                return this._Costom19;
            }
            set
            {
                if ((this._Costom19 != value))
                {
                    this._Costom19 = value;
                }
            }
        }
        
        /// <summary>
        /// This is the last of the twenty. Another column would need its own field, property and
        /// Column attribute in the same pattern.
        /// </summary>
        [Column(Storage="_Costom20", DbType="VarChar(600)")]
        public string Costom20
        {
            get
            {
                return this._Costom20;
            }
            set
            {
                if ((this._Costom20 != value))
                {
                    this._Costom20 = value;
                }
            }
        }
    }
}
