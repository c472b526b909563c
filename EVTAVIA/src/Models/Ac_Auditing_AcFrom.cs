/*
 * Maps rows of dbo.Ac_Auditing_AcFrom for LINQ to SQL. Each property is backed by the private
 * field its ColumnAttribute names as Storage, and each setter stores only changed values.
 */
using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace EVTAVIA.Models
{
	/// <summary>
	/// Maps dbo.Ac_Auditing_AcFrom. NID is the identity column. AcFromId and ZalteLioNumber are
	/// nullable, so null means no value in the database rather than 0.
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
		/// NID gets its value from the database identity on insert, and AutoSync.Always copies the
		/// stored number back into _NID, so a new object reads 0 until its row is saved.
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
				if ((this._AcFromId != value))
				{
					this._AcFromId = value;
				}
			}
		}

		/// <summary>
		/// FullName is required by both the NOT NULL type and CanBeNull=false, so null must not
		/// reach the database; the setter itself does not check for it.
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
		/// IsAssets maps a non-null Bit to bool, so an object that never sets it saves false.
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
}
