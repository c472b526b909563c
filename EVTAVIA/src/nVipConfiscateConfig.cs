/*
 * Maps rows of table dbo.nVipConfiscateConfig to objects for LINQ to SQL, through four string
 * columns of up to 50 characters each. Every property setter follows the same pattern. A value
 * equal to the current one is ignored. Otherwise it calls a Changing hook with the new value,
 * stores it, and then calls a Changed hook.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.nVipConfiscateConfig")]
	public partial class nVipConfiscateConfig
	{
		
		/// <summary>
		/// LINQ to SQL reads and writes this field directly, as named by Storage on OperatorID, so
		/// loading a row skips the setter and its hooks.
		/// </summary>
		private string _OperatorID;
		
		private string _ETypeID;
		
		private string _DTypeID;
		
		private string _STypeID;

		/// <summary>
		/// The OnCreated hook runs for each new instance, including those LINQ to SQL builds
		/// through this parameterless constructor when it loads rows.
		/// </summary>
		public nVipConfiscateConfig()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorID", DbType="VarChar(50)")]
		public string OperatorID
		{
			get
			{
				return this._OperatorID;
			}
			set
			{
				// String != compares text, so assigning equal text, or null over null, fires
				// neither hook.
				if ((this._OperatorID != value))
				{
					this.OnOperatorIDChanging(value);
					this._OperatorID = value;
					this.OnOperatorIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				if ((this._ETypeID != value))
				{
					this.OnETypeIDChanging(value);
					this._ETypeID = value;
					this.OnETypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeID", DbType="VarChar(50)")]
		public string DTypeID
		{
			get
			{
				return this._DTypeID;
			}
			set
			{
				if ((this._DTypeID != value))
				{
					this.OnDTypeIDChanging(value);
					this._DTypeID = value;
					this.OnDTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this.OnSTypeIDChanging(value);
					this._STypeID = value;
					this.OnSTypeIDChanged();
				}
			}
		}

        /// <summary>
        /// These hooks do nothing unless another part of this partial class gives them a body.
        /// </summary>
        partial void OnCreated();
        partial void OnOperatorIDChanging(string value);
        partial void OnOperatorIDChanged();
        partial void OnETypeIDChanging(string value);
        partial void OnETypeIDChanged();
        partial void OnDTypeIDChanging(string value);
        partial void OnDTypeIDChanged();
        partial void OnSTypeIDChanging(string value);
        partial void OnSTypeIDChanged();		
	}
}
