/*
 * Maps rows of the dbo.LoginUserCol table onto objects through LINQ to SQL attributes, with one
 * property per column, each backed by the private field named in its Storage setting. The data
 * context reads and writes those fields directly, while the property setters assign only when the
 * new value differs and raise no change notifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginUserCol")]
    public class LoginUserCol
    {
        private string _ETypeID;
        
        private string _BillType;
        
        private string _ColDataField;
        
        private char _Display;
        public LoginUserCol()
        {

        }
        /// <summary>
        /// Declared non-nullable with at most 50 characters, but the setter checks neither, so null
        /// or longer text is turned away only by the database column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string ETypeID
        {
            get
            {
                return this._ETypeID;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string keeps the
                // existing reference and does nothing.
                if ((this._ETypeID != value))
                {
                    this._ETypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if ((this._BillType != value))
                {
                    this._BillType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColDataField", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
        public string ColDataField
        {
            get
            {
                return this._ColDataField;
            }
            set
            {
                if ((this._ColDataField != value))
                {
                    this._ColDataField = value;
                }
            }
        }
        
        /// <summary>
        /// Being a char value type, this can never hold null and stays '\0' until set; the column
        /// stores exactly one character.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Char(1) NOT NULL")]
        public char Display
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
    }
}
