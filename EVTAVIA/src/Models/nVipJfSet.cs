/*
 * Maps the dbo.nVipJfSet table through LINQ to SQL, pairing a database-generated integer ID with a
 * title, two nullable decimal amounts, a comment and an optional timestamp. Instances are filled
 * by writing the private fields named in each Storage setting, and the nullable properties carry
 * SQL NULL as null.
 */
using System.Data.Linq.Mapping;
namespace EVTAVIA.Models
{
    [Table(Name = "dbo.nVipJfSet")]
    public class nVipJfSet
    {
        public nVipJfSet()
        {
        }

        private int _ID;
        /// <summary>
        /// The database supplies this value, and AutoSync.Always reloads it into _ID after LINQ to
        /// SQL writes the row.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = System.Data.Linq.Mapping.AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }
        private string _Title;
        [Column(Storage = "_Title", DbType = "VarChar(100)")]
        public string Title
        {
            get { return this._Title; }
            set
            {
                if (this._Title != value)
                {
                    this._Title = value;
                }
            }
        }

        private decimal? _Total;

        /// <summary>
        /// Decimal(24,10) keeps 10 digits after the point and 14 before it, so 1234.5 is stored as
        /// 1234.5000000000 and the largest magnitude is 99999999999999.9999999999.
        /// </summary>
        [Column(Storage = "_Total", DbType = "Decimal(24,10)")]
        public decimal? Total
        {
            get { return this._Total; }
            set
            {
                // The lifted != is true when only one side is null, so setting null over a value,
                // or a value over null, still assigns.
                if (this._Total != value)
                {
                    this._Total = value;
                }
            }
        }

        private decimal? _Jf;

        /// <summary>
        /// Scale 0 means the column holds whole numbers of up to 18 digits, unlike the ten decimal
        /// places of Total.
        /// </summary>
        [Column(Storage = "_Jf", DbType = "Decimal(18,0)")]
        public decimal? Jf
        {
            get { return this._Jf; }
            set
            {
                if (this._Jf != value)
                {
                    this._Jf = value;
                }
            }
        }

        private string _Comment;

        [Column(Storage = "_Comment", DbType = "VarChar(256)")]
        public string Comment
        {
            get { return this._Comment; }
            set
            {
                if (this._Comment != value)
                {
                    this._Comment = value;
                }
            }
        }

        private System.Nullable<System.DateTime> _TimeValue;

        /// <summary>
        /// Maps to SQL Server DateTime, which keeps no time zone and rounds times to steps of about
        /// 3 milliseconds; null stores NULL.
        /// </summary>
        [Column(Storage = "_TimeValue", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TimeValue
        {
            get { return this._TimeValue; }
            set
            {
                if (this._TimeValue != value)
                {
                    this._TimeValue = value;
                }
            }
        }
    }
}
