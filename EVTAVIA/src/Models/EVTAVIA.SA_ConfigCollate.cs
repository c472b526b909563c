/*
 * Maps rows of dbo.SA_ConfigCollate onto SA_ConfigCollate objects for LINQ to SQL: a
 * database-generated integer id plus four nullable VarChar(100) name columns. Each property is
 * backed by the field its ColumnAttribute names as Storage, so LINQ to SQL fills those fields
 * directly without running the setters.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SA_ConfigCollate")]
	public class SA_ConfigCollate
	{
		private int _id;
		private string _reportName;
		private string _orTableName;
		private string _combineproName;
		private string _queryProName;
		public SA_ConfigCollate()
		{
		}
		/// <summary>
		/// The database produces this identity, so it is left out of inserts and, under
		/// AutoSync.Always, read back after each insert or update. It is not marked IsPrimaryKey,
		/// which LINQ to SQL requires before submitting changes for an entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		/// <summary>
		/// Each of the four name columns takes up to 100 non-Unicode characters, and null is
		/// allowed because CanBeNull=false is not set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reportName", DbType="VarChar(100)")]
		public string reportName
		{
			get
			{
				return this._reportName;
			}
			set
			{
				if ((this._reportName != value))
				{
					this._reportName = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orTableName", DbType="VarChar(100)")]
		public string orTableName
		{
			get
			{
				return this._orTableName;
			}
			set
			{
				if ((this._orTableName != value))
				{
					this._orTableName = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_combineproName", DbType="VarChar(100)")]
		public string combineproName
		{
			get
			{
				return this._combineproName;
			}
			set
			{
				if ((this._combineproName != value))
				{
					this._combineproName = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_queryProName", DbType="VarChar(100)")]
		public string queryProName
		{
			get
			{
				return this._queryProName;
			}
			set
			{
				if ((this._queryProName != value))
				{
					this._queryProName = value;
				}
			}
		}
	}
}
