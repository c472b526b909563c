/*
 * Maps rows of dbo.Ac_Assist_CheckItemsDetail for LINQ to SQL as a plain class with one private
 * field per column. Each setter stores a value only when it differs from the current one, and none
 * of them raises change events.
 */
using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Assist_CheckItemsDetail")]
	public class Ac_Assist_CheckItemsDetail
	{
		private string _TypeId;

		private string _ParId;

		/// <summary>
		/// Leveal, SonNum and SonCount are Int NOT NULL columns mapped to plain int, so a new
		/// object that never sets them writes 0 rather than null.
		/// </summary>
		private int _Leveal;

		private int _SonNum;

		private int _SonCount;

		/// <summary>
		/// Unlike AscIds on Ac_Assist_CheckItems, this column has no identity or IsDbGenerated
		/// setting, so the value saved is whatever the caller assigned.
		/// </summary>
		private int _AscIds;

		private string _UserCode;

		private string _FullName;

		private string _CreatedBy;

		/// <summary>
		/// CreatedDate is a non-nullable DateTime. If it is never set it holds DateTime.MinValue,
		/// which is earlier than the SQL Server datetime type accepts, so it must be assigned
		/// before a row is written.
		/// </summary>
		private System.DateTime _CreatedDate;

		private string _Comment;

		public Ac_Assist_CheckItemsDetail()
		{
		}


		/// <summary>
		/// TypeId has neither NOT NULL nor CanBeNull=false, so null is a valid stored value here,
		/// whereas ParId below rejects null.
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
		/// Comment is optional and holds up to 1000 characters; a longer string is rejected by the
		/// database column, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(1000)")]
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
