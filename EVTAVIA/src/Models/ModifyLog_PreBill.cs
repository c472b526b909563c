/*
 * Maps rows of the dbo.ModifyLog_PreBill table to objects through LINQ to SQL attributes. Each
 * column has a private backing field, named in the Storage setting of its attribute, and a public
 * property over that field. Every setter compares the new value with the stored one and, only when
 * they differ, calls the Changing hook with the new value, assigns the field, then calls the
 * Changed hook. The partial hook methods have no bodies here; a partial method with no
 * implementing declaration is dropped together with its calls, so the hooks do nothing until
 * another part of this partial class implements them.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ModifyLog_PreBill")]
	public partial class ModifyLog_PreBill
	{
		/// <summary>
		/// Decimal(10,0) NOT NULL holds whole numbers of up to ten digits, so the fractional part
		/// of a decimal stored here cannot survive a round trip; the field starts at 0 until
		/// assigned.
		/// </summary>
		private decimal _BillNumberId;
		
		private int _BillType;
		
		private string _Comment;
		
		private string _AtypeId;
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and fourteen before it; null here maps
		/// to a database NULL.
		/// </summary>
		private System.Nullable<decimal> _total;
		
		private System.Nullable<int> _TeamNo;
		
		private int _ID;
		
		private System.Nullable<int> _TeamNO1;
		
		private string _Stypeid;
		
		private System.Nullable<decimal> _ntotal;
		
		private System.Nullable<int> _vipcardid;
		
		private System.Nullable<int> _ShowOrder;
		
		private System.Nullable<decimal> _RelevanceBillId;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyCount;
		
		/// <summary>
		/// Hooks for another part of this partial class: OnCreated runs once per construction, and
		/// each Changing/Changed pair brackets one effective property change.
		/// </summary>
		partial void OnCreated();
		partial void OnBillNumberIdChanging(decimal value);
		partial void OnBillNumberIdChanged();
		partial void OnBillTypeChanging(int value);
		partial void OnBillTypeChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnAtypeIdChanging(string value);
		partial void OnAtypeIdChanged();
		partial void OntotalChanging(System.Nullable<decimal> value);
		partial void OntotalChanged();
		partial void OnTeamNoChanging(System.Nullable<int> value);
		partial void OnTeamNoChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnTeamNO1Changing(System.Nullable<int> value);
		partial void OnTeamNO1Changed();
		partial void OnStypeidChanging(string value);
		partial void OnStypeidChanged();
		partial void OnntotalChanging(System.Nullable<decimal> value);
		partial void OnntotalChanged();
		partial void OnvipcardidChanging(System.Nullable<int> value);
		partial void OnvipcardidChanged();
		partial void OnShowOrderChanging(System.Nullable<int> value);
		partial void OnShowOrderChanged();
		partial void OnRelevanceBillIdChanging(System.Nullable<decimal> value);
		partial void OnRelevanceBillIdChanged();
		partial void OnModifyTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnModifyTimeChanged();
		partial void OnModifyCountChanging(System.Nullable<int> value);
		partial void OnModifyCountChanged();
		
		/// <summary>
		/// Fields start at their defaults (0 for the non-nullable numbers, null for strings and
		/// nullables), so OnCreated is the one place to give a new instance other starting values.
		/// </summary>
		public ModifyLog_PreBill()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Because Storage names the field, LINQ to SQL writes loaded column values straight into
		/// _BillNumberId, so rows read from the database do not run this setter or its hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(10,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// Assigning the value already held is a no-op: neither hook runs and the field is
				// left as it is.
				if ((this._BillNumberId != value))
				{
					this.OnBillNumberIdChanging(value);
					this._BillNumberId = value;
					this.OnBillNumberIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this.OnBillTypeChanging(value);
					this._BillType = value;
					this.OnBillTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// String != compares contents, so assigning an equal string from a different
				// instance fires no hooks; the setter does not check length, and the VarChar(256)
				// limit applies only once the value reaches the database.
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this._Comment = value;
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtypeId", DbType="VarChar(50)")]
		public string AtypeId
		{
			get
			{
				return this._AtypeId;
			}
			set
			{
				if ((this._AtypeId != value))
				{
					this.OnAtypeIdChanging(value);
					this._AtypeId = value;
					this.OnAtypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> total
		{
			get
			{
				return this._total;
			}
			set
			{
				// Nullable != is lifted: null to null compares equal and skips the hooks, while 5
				// to null or null to 5 compares unequal and runs both hooks.
				if ((this._total != value))
				{
					this.OntotalChanging(value);
					this._total = value;
					this.OntotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNo", DbType="Int")]
		public System.Nullable<int> TeamNo
		{
			get
			{
				return this._TeamNo;
			}
			set
			{
				if ((this._TeamNo != value))
				{
					this.OnTeamNoChanging(value);
					this._TeamNo = value;
					this.OnTeamNoChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a non-nullable int means an unassigned ID is sent as 0 rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNO1", DbType="Int")]
		public System.Nullable<int> TeamNO1
		{
			get
			{
				return this._TeamNO1;
			}
			set
			{
				if ((this._TeamNO1 != value))
				{
					this.OnTeamNO1Changing(value);
					this._TeamNO1 = value;
					this.OnTeamNO1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this.OnStypeidChanging(value);
					this._Stypeid = value;
					this.OnStypeidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ntotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> ntotal
		{
			get
			{
				return this._ntotal;
			}
			set
			{
				if ((this._ntotal != value))
				{
					this.OnntotalChanging(value);
					this._ntotal = value;
					this.OnntotalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vipcardid", DbType="Int")]
		public System.Nullable<int> vipcardid
		{
			get
			{
				return this._vipcardid;
			}
			set
			{
				if ((this._vipcardid != value))
				{
					this.OnvipcardidChanging(value);
					this._vipcardid = value;
					this.OnvipcardidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOrder", DbType="Int")]
		public System.Nullable<int> ShowOrder
		{
			get
			{
				return this._ShowOrder;
			}
			set
			{
				if ((this._ShowOrder != value))
				{
					this.OnShowOrderChanging(value);
					this._ShowOrder = value;
					this.OnShowOrderChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(10,0) shape as BillNumberId but nullable, so it can be left empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelevanceBillId", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> RelevanceBillId
		{
			get
			{
				return this._RelevanceBillId;
			}
			set
			{
				if ((this._RelevanceBillId != value))
				{
					this.OnRelevanceBillIdChanging(value);
					this._RelevanceBillId = value;
					this.OnRelevanceBillIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				// DateTime? uses the same lifted comparison, so two equal DateTime values count as
				// unchanged and skip the hooks.
				if ((this._ModifyTime != value))
				{
					this.OnModifyTimeChanging(value);
					this._ModifyTime = value;
					this.OnModifyTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyCount", DbType="Int")]
		public System.Nullable<int> ModifyCount
		{
			get
			{
				return this._ModifyCount;
			}
			set
			{
				// The setter only stores the given count; nothing in this class increments it when
				// other properties change.
				if ((this._ModifyCount != value))
				{
					this.OnModifyCountChanging(value);
					this._ModifyCount = value;
					this.OnModifyCountChanged();
				}
			}
		}
	}
}
