/*
 * Maps rows of dbo.Ac_Auditing_Template_Detail_Assist_CheckItems for LINQ to SQL. Every column is
 * nullable: the integer ones are int? and the string ones carry no NOT NULL, so a new object holds
 * only nulls until its properties are set. Each setter compares against the current field and
 * assigns only on a change, without raising events.
 */
using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_Auditing_Template_Detail_Assist_CheckItems")]
	public class Ac_Auditing_Template_Detail_Assist_CheckItems
	{
		/// <summary>
		/// For the int? fields, lifted != counts two nulls as equal, so assigning null to a null
		/// field leaves it untouched, while null versus a number counts as a change.
		/// </summary>
		private System.Nullable<int> _AtdId;

		private System.Nullable<int> _Atid;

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

		/// <summary>
		/// AssistCheckItmesIds is a plain string of up to 200 characters; the class stores it
		/// exactly as given and applies no format check.
		/// </summary>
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
		/// Express allows up to 1000 characters, five times the width of the two AssistCheckItmes
		/// columns.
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
}
