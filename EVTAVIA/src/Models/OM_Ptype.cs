/*
 * Maps rows of the dbo.OM_Ptype table to objects for LINQ to SQL, with a database-generated
 * integer key, two required text columns and a required flag. Each setter does nothing when the
 * new value equals the stored one. Otherwise it raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property name, so a change-tracking DataContext can capture the
 * original row before any edit.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using System.ComponentModel;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OM_Ptype")]
	public class OM_Ptype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is reused for every changing notification, so
		/// listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TypeID;
		
		private string _PtypeID;
		
		private string _PtypeClass_ID;

        private bool _IsSave;

		public OM_Ptype()
		{
		}

		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert copies it back into the
		/// object once the insert is submitted.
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
				if ((this._TypeID != value))
				{
					// Raised before the field is written, so a listener still reads the old value.
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events.
				if ((this._PtypeID != value))
				{
					this.SendPropertyChanging();
					this._PtypeID = value;
					this.SendPropertyChanged("PtypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeClass_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeClass_ID
		{
			get
			{
				return this._PtypeClass_ID;
			}
			set
			{
				if ((this._PtypeClass_ID != value))
				{
					this.SendPropertyChanging();
					this._PtypeClass_ID = value;
					this.SendPropertyChanged("PtypeClass_ID");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsSave", DbType = "Bit NOT NULL")]
        public bool IsSave
        {
            get
            {
                return this._IsSave;
            }
            set
            {
                if (this._IsSave != value)
                {
                    this.SendPropertyChanging();
                    this._IsSave = value;
                    this.SendPropertyChanged("IsSave");
                }
            }
        }

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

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
				// A new args object is built per call so it can carry the property name, unlike
				// the changing event.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }
}
