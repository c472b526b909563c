/*
 * Maps rows of dbo.RetailConfig onto RetailConfig objects for LINQ to SQL, one string property per
 * VarChar column. Each property is backed by the private field that its ColumnAttribute names as
 * Storage, which LINQ to SQL reads and writes directly.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RetailConfig")]
	public class RetailConfig
	{
		/// <summary>
		/// The table has four nullable VarChar(50) ids and one required login id. No column is
		/// marked IsPrimaryKey, and LINQ to SQL submits changes only for entities that have one.
		/// </summary>
		private string _ETypeID;
		private string _BTypeID;
		private string _KTypeID;
		private string _ATypeID;
		private string _LoginUserId;
		/// <summary>
		/// This constructor lets LINQ to SQL create an instance for each row before filling its
		/// fields.
		/// </summary>
		public RetailConfig()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID", DbType="VarChar(50)")]
		public string BTypeID
		{
			get
			{
				return this._BTypeID;
			}
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
		public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID", DbType="VarChar(50)")]
		public string ATypeID
		{
			get
			{
				return this._ATypeID;
			}
			set
			{
				if ((this._ATypeID != value))
				{
					this._ATypeID = value;
				}
			}
		}
		/// <summary>
		/// NOT NULL together with CanBeNull=false means LoginUserId must be set before a row is
		/// written, because the field starts as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginUserId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LoginUserId
		{
			get
			{
				return this._LoginUserId;
			}
			set
			{
				if ((this._LoginUserId != value))
				{
					this._LoginUserId = value;
				}
			}
		}
	}
}
