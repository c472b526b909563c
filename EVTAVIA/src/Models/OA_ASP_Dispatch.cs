/*
 * Maps each row of the dispatch table to a plain object for LINQ to SQL, with one property per
 * column, each backed by the private field named in its Storage setting. The class raises no
 * change notification, so a DataContext tracks edits by comparing the current values against the
 * ones it loaded.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA.Models
{
    /// <summary>
    /// 渠道商运营地址表
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OA_ASP_Dispatch")]
    public class OA_ASP_Dispatch
    {

        private int _ID;

        private string _AgentName;

        private string _AgentBTypeID;

        private string _AgentVirtualPath;
        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to materialize rows, so this stays
        /// even though it is empty.
        /// </summary>
        public OA_ASP_Dispatch()
        {

        }
     
        /// <summary>
        /// The database assigns ID on insert, and AutoSync.Always makes LINQ to SQL read the value
        /// back after each insert or update. A new object therefore holds 0 until SubmitChanges
        /// runs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Comparing first only skips a redundant write; no event is raised either way.
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentName", DbType="VarChar(200)")]
        public string AgentName
        {
            get
            {
                return this._AgentName;
            }
            set
            {
                if ((this._AgentName != value))
                {
                    this._AgentName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentBTypeID", DbType="VarChar(200)")]
        public string AgentBTypeID
        {
            get
            {
                return this._AgentBTypeID;
            }
            set
            {
                if ((this._AgentBTypeID != value))
                {
                    this._AgentBTypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentVirtualPath", DbType="VarChar(200)")]
        public string AgentVirtualPath
        {
            get
            {
                return this._AgentVirtualPath;
            }
            set
            {
                if ((this._AgentVirtualPath != value))
                {
                    this._AgentVirtualPath = value;
                }
            }
        }
    }
}
