/*
 * Maps rows of dbo.nVipJfRule for LINQ to SQL: a database-generated integer ID and an Explain text
 * of up to 1024 characters, each setter wrapping a real change in Changing and Changed hooks.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.nVipJfRule")]
	public partial class nVipJfRule
	{
		
		private int _ID;
		
		private string _Explain;

		public nVipJfRule()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns ID on insert, and AutoSync.Always makes LINQ to SQL copy it back
		/// into _ID after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this._ID = value;
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explain", DbType="VarChar(1024)")]
		public string Explain
		{
			get
			{
				return this._Explain;
			}
			set
			{
				if ((this._Explain != value))
				{
					this.OnExplainChanging(value);
					this._Explain = value;
					this.OnExplainChanged();
				}
			}
		}

        /// <summary>
        /// Without a body elsewhere in this partial class, these hooks have no effect.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnExplainChanging(string value);
        partial void OnExplainChanged();		
	}
}
