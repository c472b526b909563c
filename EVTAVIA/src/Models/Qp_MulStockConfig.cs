/*
 * Maps rows of dbo.Qp_MulStockConfig, which has two nullable integer columns that LINQ to SQL
 * reads and writes through _BillType and _IsChecked.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Qp_MulStockConfig")]
	public class Qp_MulStockConfig
	{
		
		private System.Nullable<int> _BillType;
		
		private System.Nullable<int> _IsChecked;
		
		public Qp_MulStockConfig()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChecked", DbType="Int")]
		public System.Nullable<int> IsChecked
		{
			get
			{
				return this._IsChecked;
			}
			set
			{
				// This is a lifted Nullable<int> comparison: null != 0 is true and null != null is
				// false, so setting null twice assigns only once.
				if ((this._IsChecked != value))
				{
					this._IsChecked = value;
				}
			}
		}
	}
}
