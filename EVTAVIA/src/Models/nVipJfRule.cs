/*
 * Maps the dbo.nVipJfRule table through LINQ to SQL as an integer identity ID and a varchar(1024)
 * Explain text, each kept in its private backing field.
 */
using System.Data.Linq.Mapping;
namespace EVTAVIA.Models
{
    [Table(Name = "dbo.nVipJfRule")]
    public class nVipJfRule
    {
        public nVipJfRule()
        {
        }

        private int _ID;
        /// <summary>
        /// IsDbGenerated marks ID as supplied by the database identity, and AutoSync.Always asks
        /// LINQ to SQL to reload _ID from the row after each write it makes.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = System.Data.Linq.Mapping.AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated =true)]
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

        private string _Explain;

        [Column(Storage = "_Explain", DbType = "VarChar(1024)")]
        public string Explain
        {
            get { return this._Explain; }
            set
            {
                if (this._Explain != value)
                {
                    this._Explain = value;
                }
            }
        }
    }
}
