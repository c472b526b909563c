/*
 * Maps rows of the dbo.city table to objects for LINQ to SQL. Each row has a database-generated
 * id, an optional areaid, a name and an optional orderid. LINQ to SQL fills these through the
 * private fields named by each Storage setting.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.city")]
	public class city
	{
		private int _id;
		
		private System.Nullable<int> _areaid;
		
		private string _Cname;
		
		private System.Nullable<int> _orderid;
		
		public city()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps id out of INSERT statements, and AutoSync.Always copies the assigned
		/// identity back into _id after an insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_areaid", DbType="Int")]
		public System.Nullable<int> areaid
		{
			get
			{
				return this._areaid;
			}
			set
			{
				if ((this._areaid != value))
				{
					this._areaid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cname", DbType="VarChar(200)")]
		public string Cname
		{
			get
			{
				return this._Cname;
			}
			set
			{
				if ((this._Cname != value))
				{
					this._Cname = value;
				}
			}
		}
		
		/// <summary>
		/// A NULL orderid comes back with HasValue false. SQL Server places NULLs first when a
		/// query orders by this column in ascending order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderid", DbType="Int")]
		public System.Nullable<int> orderid
		{
			get
			{
				return this._orderid;
			}
			set
			{
				if ((this._orderid != value))
				{
					this._orderid = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
