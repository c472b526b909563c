/*
 * Maps rows of the dbo.LoginManageInfo table to objects through LINQ to SQL attributes. Each
 * public property is tied by its Storage name to a private field, so the data context reads and
 * writes that field directly when loading and saving rows. Only ETypeID is declared non-nullable;
 * the other seven columns accept null.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    /// <summary>
    /// The generated SQL uses this table name as written, so it must match the database.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LoginManageInfo")]
	public class LoginManageInfo
	{
		
		/// <summary>
		/// Backing field named by the Storage value on ETypeID's column attribute; renaming it
		/// without updating that string breaks the mapping.
		/// </summary>
		private string _ETypeID;
		
		private string _ManageType;

        private string _ManageType1;

        private string _ManageType2;

        private string _ManageType3;

        private string _ManageType4;
		
		private string _ManageType5;
		
		private string _ManageValue;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create instances when it materializes
		/// query results.
		/// </summary>
		public LoginManageInfo()
		{
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column, but the setter still accepts null; the
		/// database rejects it when the row is written.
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
				// Skips the assignment when the value is unchanged; no change notification is
				// raised, so this is the check's only effect.
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType", DbType="VarChar(50)")]
		public string ManageType
		{
			get
			{
				return this._ManageType;
			}
			set
			{
				if ((this._ManageType != value))
				{
					this._ManageType = value;
				}
			}
		}

        /// <summary>
        /// ManageType1 to ManageType5 repeat the ManageType pattern: a nullable VarChar(50) column
        /// with a guarded setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ManageType1", DbType = "VarChar(50)")]
        public string ManageType1
        {
            get
            {
                return this._ManageType1;
            }
            set
            {
                if ((this._ManageType1 != value))
                {
                    this._ManageType1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ManageType2", DbType = "VarChar(50)")]
        public string ManageType2
        {
            get
            {
                return this._ManageType2;
            }
            set
            {
                if ((this._ManageType2 != value))
                {
                    this._ManageType2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ManageType3", DbType = "VarChar(50)")]
        public string ManageType3
        {
            get
            {
                return this._ManageType3;
            }
            set
            {
                if ((this._ManageType3 != value))
                {
                    this._ManageType3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ManageType4", DbType = "VarChar(50)")]
        public string ManageType4
        {
            get
            {
                return this._ManageType4;
            }
            set
            {
                if ((this._ManageType4 != value))
                {
                    this._ManageType4 = value;
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageType5", DbType="VarChar(50)")]
		public string ManageType5
		{
			get
			{
				return this._ManageType5;
			}
			set
			{
				if ((this._ManageType5 != value))
				{
					this._ManageType5 = value;
				}
			}
		}
		
		/// <summary>
		/// The setter neither trims nor checks length, so a string over 50 characters is left for
		/// the database to handle.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageValue", DbType="VarChar(50)")]
		public string ManageValue
		{
			get
			{
				return this._ManageValue;
			}
			set
			{
				if ((this._ManageValue != value))
				{
					this._ManageValue = value;
				}
			}
		}
	}
}
