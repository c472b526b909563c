/*
 * Maps one row of dbo.OM_LoginUserLeveal, with an identity key, a required name and an optional
 * remark, to an object for LINQ to SQL. The class implements neither notification interface, so
 * its setters only call the partial Changing and Changed hooks around the field write, and no
 * listener receives change events.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OM_LoginUserLeveal")]
	public partial class OM_LoginUserLeveal
	{
		/// <summary>
		/// Holds 0 in a new object until a value is assigned or read back from the database.
		/// </summary>
		private int _TypeID;

		private string _FullName;

		private string _Remark;

    #region 可扩展性方法定义
    partial void OnCreated();
    partial void OnTypeIDChanging(int value);
    partial void OnTypeIDChanged();
    partial void OnFullNameChanging(string value);
    partial void OnFullNameChanged();
    partial void OnRemarkChanging(string value);
    partial void OnRemarkChanged();
    #endregion
		public OM_LoginUserLeveal()
		{
			OnCreated();
		}

		/// <summary>
		/// Database-generated. AutoSync.OnInsert rereads this after every insert, so a
		/// value assigned in code is replaced by the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				// An equal value skips both hooks, so they run only on a real change.
				if ((this._TypeID != value))
				{
                    this.OnTypeIDChanging(value);
					this._TypeID = value;
                    this.OnTypeIDChanged();
                }
			}
		}

		/// <summary>
		/// NOT NULL and CanBeNull=false describe the column to the mapping; the setter itself
		/// stores whatever string it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				// String != compares contents, so an equal string from another instance counts as
				// no change and the hooks do not run.
				if ((this._FullName != value))
				{
                    this.OnFullNameChanging(value);
					this._FullName = value;
                    this.OnFullNameChanged();
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
                    this.OnRemarkChanging(value);
					this._Remark = value;
                    this.OnRemarkChanged();
                }
			}
		}
	}
}
#pragma warning restore 1591
