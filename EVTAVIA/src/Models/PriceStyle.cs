/*
 * Maps dbo.PriceStyle rows for LINQ to SQL as three nullable column values, each held in a private
 * field that its setter changes only when the new value differs.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceStyle")]
	public class PriceStyle
	{
		
		private System.Nullable<int> _BillType;
		
		private System.Nullable<byte> _IsTopPolicy;
		
		private System.Nullable<byte> _IsDownPolicy;
		
		public PriceStyle()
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
		
		/// <summary>
		/// TinyInt maps to a nullable byte, so the column holds null or a number from 0 to 255
		/// rather than a bool, and reading it yields a number, not true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTopPolicy", DbType="TinyInt")]
		public System.Nullable<byte> IsTopPolicy
		{
			get
			{
				return this._IsTopPolicy;
			}
			set
			{
				if ((this._IsTopPolicy != value))
				{
					this._IsTopPolicy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDownPolicy", DbType="TinyInt")]
		public System.Nullable<byte> IsDownPolicy
		{
			get
			{
				return this._IsDownPolicy;
			}
			set
			{
				if ((this._IsDownPolicy != value))
				{
					this._IsDownPolicy = value;
				}
			}
		}
	}
}
