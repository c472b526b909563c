/*
 * Maps dbo.CustomColumnConfig rows to objects holding two optional strings of up to 100 characters
 * each. The setters raise no PropertyChanging or PropertyChanged events. They only skip unchanged
 * values and call the partial hooks around the field write.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomColumnConfig")]
	public partial class CustomColumnConfig
	{
		
		private string _CustomName;
		
		private string _CustomNewName;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCustomNameChanging(string value);
    partial void OnCustomNameChanged();
    partial void OnCustomNewNameChanging(string value);
    partial void OnCustomNewNameChanged();
    #endregion

		public CustomColumnConfig()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomName", DbType="VarChar(100)")]
		public string CustomName
		{
			get
			{
				return this._CustomName;
			}
			set
			{
				// Only a value that differs by string comparison reaches the hooks, and null to an
				// empty string counts as a change.
				if ((this._CustomName != value))
				{
					this.OnCustomNameChanging(value);
					this._CustomName = value;
					this.OnCustomNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNewName", DbType="VarChar(100)")]
		public string CustomNewName
		{
			get
			{
				return this._CustomNewName;
			}
			set
			{
				if ((this._CustomNewName != value))
				{
					this.OnCustomNewNameChanging(value);
					this._CustomNewName = value;
					this.OnCustomNewNameChanged();
				}
			}
		}


	}

}
#pragma warning restore 1591
