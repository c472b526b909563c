/*
 * Maps rows of the dbo.OM_Ptype table to a LINQ to SQL entity that announces its own changes. Each
 * setter compares the new value with the stored field and acts only when they differ: it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. The
 * changing notification reuses one shared argument object with an empty property name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [System.Data.Linq.Mapping.Table(Name = "dbo.OM_Ptype")]
    public class OM_Ptype : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance with an empty name is reused for every changing notification, so
        /// handlers learn that the object is about to change but not which property.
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
        /// The database identity column generates the key, and AutoSync.OnInsert makes LINQ to SQL
        /// copy the generated value back into _TypeID after an insert.
        /// </summary>
        [Column(Storage = "_TypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                // Assigning the value already held raises no events, so setting TypeID to 5 when
                // it is already 5 leaves listeners untouched.
                if ((_TypeID != value))
                {
                    SendPropertyChanging();
                    _TypeID = value;
                    SendPropertyChanged("TypeID");
                }
            }
        }

        [Column(Storage = "_PtypeID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string PtypeID
        {
            get
            {
                return _PtypeID;
            }
            set
            {
                // String inequality compares content, so assigning an equal string held in a
                // different instance raises no events and keeps the old reference.
                if ((_PtypeID != value))
                {
                    SendPropertyChanging();
                    _PtypeID = value;
                    SendPropertyChanged("PtypeID");
                }
            }
        }

        [Column(Storage = "_PtypeClass_ID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string PtypeClass_ID
        {
            get
            {
                return _PtypeClass_ID;
            }
            set
            {
                if ((_PtypeClass_ID != value))
                {
                    SendPropertyChanging();
                    _PtypeClass_ID = value;
                    SendPropertyChanged("PtypeClass_ID");
                }
            }
        }

        [Column(Storage = "_IsSave", DbType = "Bit NOT NULL")]
        public bool IsSave
        {
            get
            {
                return _IsSave;
            }
            set
            {
                if ((_IsSave != value))
                {
                    SendPropertyChanging();
                    _IsSave = value;
                    SendPropertyChanged("IsSave");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This runs before the field is written, so a listener can still capture the old state.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing case, a new argument object carrying the property name is built on
        /// each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
