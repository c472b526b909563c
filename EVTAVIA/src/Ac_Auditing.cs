#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No column here is marked IsPrimaryKey, and the same holds for every class in this file. LINQ
	/// to SQL will therefore query this table but throws when asked to insert, update or delete
	/// through a Table of this type.
	/// </summary>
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
		/// IsDbGenerated means the IDENTITY column supplies the value, so LINQ to SQL leaves it out
		/// of an INSERT and ignores any value set in code. AutoSync.Always tells it to read the
		/// column back after each insert or update.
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
				// The inequality check skips assigning an equal value. The classes raise no change
				// notification, so the check only avoids a redundant write to the field.
				if ((this._AscIds != value))
				{
					this._AscIds = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is non-nullable, but the setter still
		/// accepts null. The field stays null until a row is loaded or a value is set.
		/// </summary>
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

	/// <summary>
	/// This class carries its own AscIds as a plain NOT NULL int, unlike the identity AscIds in
	/// Ac_Assist_CheckItems. No association ties the two, so any relation between them has to be
	/// expressed as a join on that value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Assist_CheckItemsDetail")]
	public class Ac_Assist_CheckItemsDetail
	{
		
		private string _TypeId;
		
		private string _ParId;
		
		private int _Leveal;
		
		private int _SonNum;
		
		private int _SonCount;
		
		private int _AscIds;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _CreatedBy;
		
		/// <summary>
		/// An unset CreatedDate holds DateTime.MinValue (year 1), which SQL Server's datetime type
		/// cannot store, so code that builds a row must set it before sending it to the database.
		/// </summary>
		private System.DateTime _CreatedDate;

        private string _Comment;
		
		public Ac_Assist_CheckItemsDetail()
		{
		}
		
		/// <summary>
		/// TypeId and Comment are the only nullable columns in this class; every other column is
		/// NOT NULL. A null here maps to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="VarChar(50)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ParId
		{
			get
			{
				return this._ParId;
			}
			set
			{
				if ((this._ParId != value))
				{
					this._ParId = value;
				}
			}
		}
		
		/// <summary>
		/// Leveal, SonNum and SonCount are NOT NULL ints, so an instance built in code carries 0
		/// for each until it is set, never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leveal", DbType="Int NOT NULL")]
		public int Leveal
		{
			get
			{
				return this._Leveal;
			}
			set
			{
				if ((this._Leveal != value))
				{
					this._Leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SonNum", DbType="Int NOT NULL")]
		public int SonNum
		{
			get
			{
				return this._SonNum;
			}
			set
			{
				if ((this._SonNum != value))
				{
					this._SonNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SonCount", DbType="Int NOT NULL")]
		public int SonCount
		{
			get
			{
				return this._SonCount;
			}
			set
			{
				if ((this._SonCount != value))
				{
					this._SonCount = value;
				}
			}
		}
		
		/// <summary>
		/// Here AscIds is not IsDbGenerated, so it is read exactly as stored, and code that builds
		/// an instance must supply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIds", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this._CreatedBy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this._CreatedDate = value;
				}
			}
		}

        /// <summary>
        /// The DbType length of 1000 is not checked by the setter, so length enforcement is left to
        /// the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(1000)")]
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

	/// <summary>
	/// Only NID is generated by the database. AcFromId and ZalteLioNumber are Nullable&lt;int&gt;,
	/// so a SQL NULL reads back as null rather than 0.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Auditing_AcFrom")]
	public class Ac_Auditing_AcFrom
	{
		private int _NID;
		
		private System.Nullable<int> _AcFromId;
		
		private string _FullName;
		
		private bool _IsAssets;
		
		private System.Nullable<int> _ZalteLioNumber;
		
		public Ac_Auditing_AcFrom()
		{
		}
		
		/// <summary>
		/// Like AscIds in Ac_Assist_CheckItems, this IDENTITY column is excluded from inserts and
		/// re-read after each insert or update because of AutoSync.Always.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int NID
		{
			get
			{
				return this._NID;
			}
			set
			{
				if ((this._NID != value))
				{
					this._NID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcFromId", DbType="Int")]
		public System.Nullable<int> AcFromId
		{
			get
			{
				return this._AcFromId;
			}
			set
			{
				// For Nullable<int> the != operator is lifted. Null against 5 counts as different,
				// while null against null counts as equal, so setting null over null leaves the
				// field untouched.
				if ((this._AcFromId != value))
				{
					this._AcFromId = value;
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
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so an instance not loaded from the database
		/// holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAssets", DbType="Bit NOT NULL")]
		public bool IsAssets
		{
			get
			{
				return this._IsAssets;
			}
			set
			{
				if ((this._IsAssets != value))
				{
					this._IsAssets = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZalteLioNumber", DbType="Int")]
		public System.Nullable<int> ZalteLioNumber
		{
			get
			{
				return this._ZalteLioNumber;
			}
			set
			{
				if ((this._ZalteLioNumber != value))
				{
					this._ZalteLioNumber = value;
				}
			}
		}
	}

	/// <summary>
	/// Every column in this class is nullable, and none is generated or part of a key. A row may
	/// therefore have any mix of nulls, and an instance built in code starts with all seven values
	/// null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Auditing_Template_Detail_Assist_CheckItems")]
	public class Ac_Auditing_Template_Detail_Assist_CheckItems
	{
		private System.Nullable<int> _AtdId;
		
		private System.Nullable<int> _Atid;
		
		/// <summary>
		/// AssistCheckItmes and AssistCheckItmesIds are plain VarChar(200) strings. The mapping
		/// does not parse or relate them to any other table; it only carries their text.
		/// </summary>
		private string _AssistCheckItmes;
		
		private string _AssistCheckItmesIds;
		
		private string _Express;
		
		private System.Nullable<int> _AscIds;
		
		private System.Nullable<int> _AscIdsDetailId;
		
		public Ac_Auditing_Template_Detail_Assist_CheckItems()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtdId", DbType="Int")]
		public System.Nullable<int> AtdId
		{
			get
			{
				return this._AtdId;
			}
			set
			{
				if ((this._AtdId != value))
				{
					this._AtdId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atid", DbType="Int")]
		public System.Nullable<int> Atid
		{
			get
			{
				return this._Atid;
			}
			set
			{
				if ((this._Atid != value))
				{
					this._Atid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssistCheckItmes", DbType="VarChar(200)")]
		public string AssistCheckItmes
		{
			get
			{
				return this._AssistCheckItmes;
			}
			set
			{
				if ((this._AssistCheckItmes != value))
				{
					this._AssistCheckItmes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssistCheckItmesIds", DbType="VarChar(200)")]
		public string AssistCheckItmesIds
		{
			get
			{
				return this._AssistCheckItmesIds;
			}
			set
			{
				if ((this._AssistCheckItmesIds != value))
				{
					this._AssistCheckItmesIds = value;
				}
			}
		}
		
		/// <summary>
		/// Express is one VarChar(1000) string whose contents the mapping stores verbatim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Express", DbType="VarChar(1000)")]
		public string Express
		{
			get
			{
				return this._Express;
			}
			set
			{
				if ((this._Express != value))
				{
					this._Express = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIds", DbType="Int")]
		public System.Nullable<int> AscIds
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AscIdsDetailId", DbType="Int")]
		public System.Nullable<int> AscIdsDetailId
		{
			get
			{
				return this._AscIdsDetailId;
			}
			set
			{
				if ((this._AscIdsDetailId != value))
				{
					this._AscIdsDetailId = value;
				}
			}
		}
	}

	/// <summary>
	/// FiledID is the only generated column here. Filed, TableName and Comment are nullable VarChar
	/// values read as stored.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Auditing_Template_SummaryFiled")]
	public class Ac_Auditing_Template_SummaryFiled
	{
		
		private int _FiledID;
		
		private string _Filed;
		
		private string _TableName;
		
		private string _Comment;
		
		public Ac_Auditing_Template_SummaryFiled()
		{
		}
		
		/// <summary>
		/// As with the other IDENTITY columns here, the database assigns FiledID and
		/// AutoSync.Always reloads it after each insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiledID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int FiledID
		{
			get
			{
				return this._FiledID;
			}
			set
			{
				if ((this._FiledID != value))
				{
					this._FiledID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filed", DbType="VarChar(50)")]
		public string Filed
		{
			get
			{
				return this._Filed;
			}
			set
			{
				if ((this._Filed != value))
				{
					this._Filed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="VarChar(200)")]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				if ((this._TableName != value))
				{
					this._TableName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(200)")]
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

	/// <summary>
	/// Id is a nullable plain Int, neither identity nor key. Nothing in this mapping requires it to
	/// be present or unique, so several rows may share an Id or leave it null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_AuditType")]
	public class Ac_AuditType
	{
		private System.Nullable<int> _Id;
		
		private string _Comment;
		
		public Ac_AuditType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Comment is a nullable VarChar(200) column, so a row with SQL NULL loads as a null
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(200)")]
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
#pragma warning restore 1591
