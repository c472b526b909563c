/*
 * Maps rows of the dbo.nVipWashCarTimesConfig table to objects through LINQ to SQL, using the same
 * four nullable varchar(50) string columns as nVipConfiscateConfig but a separate table. Each
 * property reads and writes a private backing field, and a DataContext fills those fields directly
 * through their Storage settings when loading rows.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    /// <summary>
    /// Without any column marked IsPrimaryKey, LINQ to SQL can query this table but throws on
    /// inserts, updates or deletes submitted through a DataContext.
    /// </summary>
    [Table(Name = "dbo.nVipWashCarTimesConfig")]
    public class nVipWashCarTimesConfig
    {
        public nVipWashCarTimesConfig()
        {
        }

        private string _OperatorID;

        [Column(Storage = "_OperatorID", DbType = "VarChar(50)")]
        public string OperatorID
        {
            get { return this._OperatorID; }
            set
            {
                if (this._OperatorID != value)
                {
                    this._OperatorID = value;
                }
            }
        }

        private string _ETypeID;

        [Column(Storage = "_ETypeID", DbType = "VarChar(50)")]
        public string ETypeID
        {
            get { return this._ETypeID; }
            set
            {
                if (this._ETypeID != value)
                {
                    this._ETypeID = value;
                }
            }
        }

        private string _DTypeID;

        [Column(Storage = "_DTypeID", DbType = "VarChar(50)")]
        public string DTypeID
        {
            get { return this._DTypeID; }
            set
            {
                if (this._DTypeID != value)
                {
                    this._DTypeID = value;
                }
            }
        }

        private string _STypeID;

        [Column(Storage = "_STypeID", DbType = "VarChar(50)")]
        public string STypeID
        {
            get { return this._STypeID; }
            set
            {
                if (this._STypeID != value)
                {
                    this._STypeID = value;
                }
            }
        }
    }
}
