/*
 * Maps rows of dbo.PType_Units for LINQ to SQL: a database-assigned integer id, a NOT NULL code
 * and name, and an optional comment.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_Units")]
	public partial class PType_Units
	{
		
		/// <summary>
		/// Filled by the IDENTITY column: IsDbGenerated keeps any value set here out of the INSERT,
		/// and AutoSync.Always copies the generated id back after SubmitChanges, so a new object
		/// reads 0 until then.
		/// </summary>
		private int _UnitsId;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _Comment;
		
		public PType_Units()
		{
		}
		
        /// <summary>
        /// 单位id
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int UnitsId
		{
			get
			{
				return this._UnitsId;
			}
			set
			{
				if ((this._UnitsId != value))
				{
					this._UnitsId = value;
				}
			}
		}
		
        /// <summary>
        /// 编码
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
			// Code and name are NOT NULL VarChar(200). The setter accepts null, so the failure
			// appears only when the row reaches the database.
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
        /// <summary>
        /// 名称
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
        /// <summary>
        /// 备注
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
    }
}
