/*
 * Maps rows of the IP address table to objects for LINQ to SQL, with five text columns, each
 * stored in the private field named by its Storage setting. None of the columns is marked as a
 * primary key, so a DataContext can query these rows but refuses to insert, update or delete them
 * through SubmitChanges.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OA_IPAddress")]
    public class OA_IPAddress
    {
        private string _STARTIP;
        
        private string _ENDIP;
        
        private string _COUNTRY;
        
        private string _LOCAL;
        
        private string _THANK;
      /// <summary>
      /// Kept for LINQ to SQL, which builds each row through a public parameterless constructor.
      /// </summary>
      public OA_IPAddress()
      {

      }
      [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STARTIP", DbType="VarChar(50)")]
        public string STARTIP
        {
            get
            {
                return this._STARTIP;
            }
            set
            {
                // The inequality check only avoids reassigning an equal string; it raises no
                // change event.
                if ((this._STARTIP != value))
                {
                    this._STARTIP = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENDIP", DbType="VarChar(50)")]
        public string ENDIP
        {
            get
            {
                return this._ENDIP;
            }
            set
            {
                if ((this._ENDIP != value))
                {
                    this._ENDIP = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTRY", DbType="VarChar(50)")]
        public string COUNTRY
        {
            get
            {
                return this._COUNTRY;
            }
            set
            {
                if ((this._COUNTRY != value))
                {
                    this._COUNTRY = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOCAL", DbType="VarChar(50)")]
        public string LOCAL
        {
            get
            {
                return this._LOCAL;
            }
            set
            {
                if ((this._LOCAL != value))
                {
                    this._LOCAL = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THANK", DbType="VarChar(50)")]
        public string THANK
        {
            get
            {
                return this._THANK;
            }
            set
            {
                if ((this._THANK != value))
                {
                    this._THANK = value;
                }
            }
        }
    }
}
