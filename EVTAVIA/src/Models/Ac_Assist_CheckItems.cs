/*
 * Maps rows of dbo.Ac_Assist_CheckItems for LINQ to SQL. Each property wraps a private field that
 * its ColumnAttribute names as Storage, so the data context can read and write that field
 * directly.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Assist_CheckItems")]
	public class Ac_Assist_CheckItems
	{
		private int _AscIds;

		private string _UserCode;

		private string _FullName;

		public Ac_Assist_CheckItems()
		{
		}


		/// <summary>
		/// IsDbGenerated leaves the identity value to the database on insert, and AutoSync.Always
		/// copies the stored value back into _AscIds after the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIds", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int AscIds
		{
			get
			{
				return this._AscIds;
			}
			set
			{
				if ((this._AscIds != value))
				{
					this._AscIds = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string UserCode
		{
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

	}
}
