/*
 * Maps one row of the dbo.OM_BackOrder table to an object that LINQ to SQL can load, track and
 * save. Every property setter follows the same steps: compare the new value with the stored one,
 * and on a difference raise PropertyChanging, write the field, then raise PropertyChanged with the
 * property's name. LINQ to SQL uses the changing notice to record original values before an edit,
 * so the write must come after it. No property reads or updates any other, so totals, audit fields
 * and names must all be set by the caller.
 */
namespace EVTAVIA
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;
 
    /// <summary>
    /// Each Column attribute names its backing field through Storage, so rows read from the
    /// database fill the fields directly, skip the setters and raise no events.
    /// </summary>
    [Table(Name="dbo.OM_BackOrder")]
    public class OM_BackOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Stays 0 on a new object until the database assigns an identity during insert.
        /// </summary>
        private int _Id;
        private string _SerialNo;
        private decimal? _Quantity;
        private decimal? _Discount;
        private decimal? _TotalMoney;
        private string _Comment;
        private byte _Status;
        private string _BtypeId;
        private string _BtypeName;
        private int _CreatorId;
        private string _CreatorName;
        private DateTime _CreatedTime;
        private int _ModifierId;
        private string _ModifierName;
        private DateTime _ModifiedTime;
        private int _OrderIndexId;
        /// <summary>
        /// One shared instance with an empty name serves every changing notice, so no allocation is
        /// needed. A handler cannot tell from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
 
        /// <summary>
        /// Raised before the field is written, while the old value can still be read.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
 
        /// <summary>
        /// Raised after the field is written, carrying the name of the changed property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// Leaves every field at its default: strings null, decimals null and both DateTime fields
        /// at DateTime.MinValue. The NOT NULL string columns and both time columns must be set
        /// before insert, because year 1 lies below the SQL DateTime range.
        /// </summary>
        public OM_BackOrder()
        {
        }
 
        /// <summary>
        /// The database generates this value, and AutoSync.OnInsert copies it back into _Id after
        /// insert, so any value set on a new row is not what ends up stored.
        /// </summary>
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the current value again raises no events and so marks nothing as
                // modified.
                if (this._Id != value)
                {
                    // Must come before the write, so a tracker can record the old value.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
 
        /// <summary>
        /// Strings compare by value and are case-sensitive, so "ab" replacing "AB" is a change, but
        /// an equal string in a new instance is not.
        /// </summary>
        [Column(Storage="_SerialNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string SerialNo
        {
            get
            {
                return this._SerialNo;
            }
            set
            {
                if (this._SerialNo != value)
                {
                    this.SendPropertyChanging();
                    this._SerialNo = value;
                    this.SendPropertyChanged("SerialNo");
                }
            }
        }
 
        [Column(Storage="_Quantity", DbType="Decimal(24,10)")]
        public decimal? Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                // Going from null to 0 counts as a change. Decimal equality ignores scale, so
                // replacing 1.0 with 1.00 raises no events and is not stored.
                if (this._Quantity != value)
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }
 
        /// <summary>
        /// Nullable like Quantity, with the same null and scale behaviour in the equality check.
        /// </summary>
        [Column(Storage="_Discount", DbType="Decimal(24,10)")]
        public decimal? Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                if (this._Discount != value)
                {
                    this.SendPropertyChanging();
                    this._Discount = value;
                    this.SendPropertyChanged("Discount");
                }
            }
        }
 
        /// <summary>
        /// Not derived from Quantity or Discount here. For example, changing Quantity from 2 to 3
        /// leaves TotalMoney as it was.
        /// </summary>
        [Column(Storage="_TotalMoney", DbType="Decimal(24,10)")]
        public decimal? TotalMoney
        {
            get
            {
                return this._TotalMoney;
            }
            set
            {
                if (this._TotalMoney != value)
                {
                    this.SendPropertyChanging();
                    this._TotalMoney = value;
                    this.SendPropertyChanged("TotalMoney");
                }
            }
        }
 
        /// <summary>
        /// NVarChar holds Unicode text. The 200-character limit is not checked by the setter, so a
        /// longer value is only rejected by the database.
        /// </summary>
        [Column(Storage="_Comment", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if (this._Comment != value)
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }
 
        /// <summary>
        /// Byte keeps values between 0 and 255, the same range as TinyInt.
        /// </summary>
        [Column(Storage="_Status", DbType="TinyInt NOT NULL")]
        public byte Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this._Status != value)
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }
 
        /// <summary>
        /// BtypeId and BtypeName are stored separately, and nothing here keeps them in step.
        /// </summary>
        [Column(Storage="_BtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string BtypeId
        {
            get
            {
                return this._BtypeId;
            }
            set
            {
                if (this._BtypeId != value)
                {
                    this.SendPropertyChanging();
                    this._BtypeId = value;
                    this.SendPropertyChanged("BtypeId");
                }
            }
        }
 
        [Column(Storage="_BtypeName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string BtypeName
        {
            get
            {
                return this._BtypeName;
            }
            set
            {
                if (this._BtypeName != value)
                {
                    this.SendPropertyChanging();
                    this._BtypeName = value;
                    this.SendPropertyChanged("BtypeName");
                }
            }
        }
 
        /// <summary>
        /// Set independently of CreatorName. The two are not checked against each other.
        /// </summary>
        [Column(Storage="_CreatorId", DbType="Int NOT NULL")]
        public int CreatorId
        {
            get
            {
                return this._CreatorId;
            }
            set
            {
                if (this._CreatorId != value)
                {
                    this.SendPropertyChanging();
                    this._CreatorId = value;
                    this.SendPropertyChanged("CreatorId");
                }
            }
        }
 
        [Column(Storage="_CreatorName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string CreatorName
        {
            get
            {
                return this._CreatorName;
            }
            set
            {
                if (this._CreatorName != value)
                {
                    this.SendPropertyChanging();
                    this._CreatorName = value;
                    this.SendPropertyChanged("CreatorName");
                }
            }
        }
 
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so a Utc value with the same
        /// ticks as the stored Local value counts as no change.
        /// </summary>
        [Column(Storage="_CreatedTime", DbType="DateTime NOT NULL")]
        public DateTime CreatedTime
        {
            get
            {
                return this._CreatedTime;
            }
            set
            {
                if (this._CreatedTime != value)
                {
                    this.SendPropertyChanging();
                    this._CreatedTime = value;
                    this.SendPropertyChanged("CreatedTime");
                }
            }
        }
 
        [Column(Storage="_ModifierId", DbType="Int NOT NULL")]
        public int ModifierId
        {
            get
            {
                return this._ModifierId;
            }
            set
            {
                if (this._ModifierId != value)
                {
                    this.SendPropertyChanging();
                    this._ModifierId = value;
                    this.SendPropertyChanged("ModifierId");
                }
            }
        }
 
        [Column(Storage="_ModifierName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string ModifierName
        {
            get
            {
                return this._ModifierName;
            }
            set
            {
                if (this._ModifierName != value)
                {
                    this.SendPropertyChanging();
                    this._ModifierName = value;
                    this.SendPropertyChanged("ModifierName");
                }
            }
        }
 
        /// <summary>
        /// Not touched by any other setter. Editing a field does not refresh this timestamp unless
        /// the caller sets it.
        /// </summary>
        [Column(Storage="_ModifiedTime", DbType="DateTime NOT NULL")]
        public DateTime ModifiedTime
        {
            get
            {
                return this._ModifiedTime;
            }
            set
            {
                if (this._ModifiedTime != value)
                {
                    this.SendPropertyChanging();
                    this._ModifiedTime = value;
                    this.SendPropertyChanged("ModifiedTime");
                }
            }
        }
 
        /// <summary>
        /// A plain integer column with no association mapping, so no linked object is loaded
        /// through it.
        /// </summary>
        [Column(Storage="_OrderIndexId", DbType="Int NOT NULL")]
        public int OrderIndexId
        {
            get
            {
                return this._OrderIndexId;
            }
            set
            {
                if (this._OrderIndexId != value)
                {
                    this.SendPropertyChanging();
                    this._OrderIndexId = value;
                    this.SendPropertyChanged("OrderIndexId");
                }
            }
        }
 
        /// <summary>
        /// Does nothing when no handler is attached. Being protected and virtual, a subclass can
        /// replace how the notice is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
 
        /// <summary>
        /// Creates new event arguments on each call so that handlers receive the exact property
        /// name, unlike the shared changing arguments.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
