/*
 * Maps dbo.CustomFieldData rows to objects keyed by a database-generated integer ID, carrying five
 * string columns of which only elementId is non-null. Each setter skips equal values, calls the
 * partial Changing hook with the new value, raises PropertyChanging and writes the field. It then
 * raises PropertyChanged with the property name and calls the Changed hook. The lowercase property
 * names go into the PropertyChanged events exactly as written.
 */
#pragma warning disable 1591

namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomFieldData")]
	public partial class CustomFieldData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared across all instances. Because its property name is empty, PropertyChanging
		/// handlers learn only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _configKind;
		
		private string _profile;
		
		private string _userId;
		
		private string _elementId;
		
		private string _content;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnconfigKindChanging(string value);
    partial void OnconfigKindChanged();
    partial void OnprofileChanging(string value);
    partial void OnprofileChanged();
    partial void OnuserIdChanging(string value);
    partial void OnuserIdChanged();
    partial void OnelementIdChanging(string value);
    partial void OnelementIdChanged();
    partial void OncontentChanging(string value);
    partial void OncontentChanged();
    #endregion

		public CustomFieldData()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY with IsDbGenerated means the database assigns the value on insert.
		/// AutoSync.OnInsert has LINQ to SQL copy it back into _ID afterwards, and before that a
		/// new object reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_configKind", DbType="VarChar(50)")]
		public string configKind
		{
			get
			{
				return this._configKind;
			}
			set
			{
				if ((this._configKind != value))
				{
					this.OnconfigKindChanging(value);
					this.SendPropertyChanging();
					this._configKind = value;
					this.SendPropertyChanged("configKind");
					this.OnconfigKindChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) carries no length limit in the mapping, unlike configKind and userId, which
		/// are capped at 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_profile", DbType="VarChar(MAX)")]
		public string profile
		{
			get
			{
				return this._profile;
			}
			set
			{
				if ((this._profile != value))
				{
					this.OnprofileChanging(value);
					this.SendPropertyChanging();
					this._profile = value;
					this.SendPropertyChanged("profile");
					this.OnprofileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", DbType="VarChar(50)")]
		public string userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					this.OnuserIdChanging(value);
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
					this.OnuserIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The only NOT NULL string here. The setter still accepts null, so the rule holds only at
		/// the mapping and database level.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elementId", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string elementId
		{
			get
			{
				return this._elementId;
			}
			set
			{
				if ((this._elementId != value))
				{
					this.OnelementIdChanging(value);
					this.SendPropertyChanging();
					this._elementId = value;
					this.SendPropertyChanged("elementId");
					this.OnelementIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_content", DbType="VarChar(MAX)")]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				if ((this._content != value))
				{
					this.OncontentChanging(value);
					this.SendPropertyChanging();
					this._content = value;
					this.SendPropertyChanged("content");
					this.OncontentChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before the write, and does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The name is the literal from the setter, for example "configKind". Renaming a
				// property without its string leaves listeners watching a stale name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


	}

}
#pragma warning restore 1591
