/*
 * Maps one row of the dbo.OM_DiscountBill table, with a bill index, an old and a new discount and
 * a reason text, to an object that LINQ to SQL can load, track and save. Every property setter
 * runs the same sequence: skip if the value is unchanged, call the partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property name, then call the
 * partial Changed hook. The two events tell a DataContext or bound UI about edits, and the hooks
 * let another part of this partial class add checks.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OM_DiscountBill")]
	public partial class OM_DiscountBill : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Defaults to 0 in a new object; after an insert, AutoSync.OnInsert replaces it with the
		/// value the database assigned.
		/// </summary>
		private int _BillNumberID;

		private System.Nullable<int> _BillIndex_ID;

		/// <summary>
		/// Decimal(24,10) allows 14 digits before the point and 10 after it; null stands for a NULL
		/// column.
		/// </summary>
		private System.Nullable<decimal> _OldDiscount;

		private System.Nullable<decimal> _NewDiscount;

		private string _ModReason;

    #region 可扩展性方法定义
    /// <summary>
    /// If no other part of the class gives these partial methods a body, the calls below do
    /// nothing; Changing hooks get the incoming value before it is stored.
    /// </summary>
    partial void OnCreated();
    partial void OnBillNumberIDChanging(int value);
    partial void OnBillNumberIDChanged();
    partial void OnBillIndex_IDChanging(System.Nullable<int> value);
    partial void OnBillIndex_IDChanged();
    partial void OnOldDiscountChanging(System.Nullable<decimal> value);
    partial void OnOldDiscountChanged();
    partial void OnNewDiscountChanging(System.Nullable<decimal> value);
    partial void OnNewDiscountChanged();
    partial void OnModReasonChanging(string value);
    partial void OnModReasonChanged();
    #endregion
		public OM_DiscountBill()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				// An equal value returns at once, so assigning the same key raises no events and
				// marks nothing as changed.
				if ((this._BillNumberID != value))
				{
                    this.OnBillNumberIDChanging(value);
                    this.SendPropertyChanging();
					this._BillNumberID = value;
                    this.SendPropertyChanged("BillNumberID");
                    this.OnBillNumberIDChanged();
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillIndex_ID", DbType="Int")]
		public System.Nullable<int> BillIndex_ID
		{
			get
			{
				return this._BillIndex_ID;
			}
			set
			{
				// Nullable comparison treats null and null as equal and skips the update, while
				// null to 5 or 5 to null counts as a change.
				if ((this._BillIndex_ID != value))
				{
					this.OnBillIndex_IDChanging(value);
                    this.SendPropertyChanging();
					this._BillIndex_ID = value;
                    this.SendPropertyChanged("BillIndex_ID");
                    this.OnBillIndex_IDChanged();
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDiscount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> OldDiscount
		{
			get
			{
				return this._OldDiscount;
			}
			set
			{
				if ((this._OldDiscount != value))
				{
					this.OnOldDiscountChanging(value);
                    // Raised before the field is written, so a listener such as a DataContext can
                    // capture the row's values before the edit.
                    this.SendPropertyChanging();
					this._OldDiscount = value;
                    this.SendPropertyChanged("OldDiscount");
                    this.OnOldDiscountChanged();
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewDiscount", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> NewDiscount
		{
			get
			{
				return this._NewDiscount;
			}
			set
			{
				if ((this._NewDiscount != value))
				{
					this.OnNewDiscountChanging(value);
                    this.SendPropertyChanging();
					this._NewDiscount = value;
                    this.SendPropertyChanged("NewDiscount");
                    this.OnNewDiscountChanged();
                }
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModReason", DbType="VarChar(500)")]
		public string ModReason
		{
			get
			{
				return this._ModReason;
			}
			set
			{
				if ((this._ModReason != value))
				{
                    this.OnModReasonChanging(value);
                    this.SendPropertyChanging();
					this._ModReason = value;
                    this.SendPropertyChanged("ModReason");
                    this.OnModReasonChanged();
                }
			}
		}
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		
    protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChanging != null))
			{
                // Passes one shared args object with an empty name, so handlers cannot tell which
                // property is about to change; only PropertyChanged carries the name.
                this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
    protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.PropertyChanged != null))
			{
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

    /// <summary>
    /// Static and created once for all instances, because it carries no data that differs between
    /// changes.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
