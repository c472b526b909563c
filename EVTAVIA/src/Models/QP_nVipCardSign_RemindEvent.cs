/*
 * Maps one row of dbo.QP_nVipCardSign_RemindEvent to an object that LINQ to SQL fills through the
 * private fields named in each column's Storage setting. Each row holds reminder text and a
 * reminder date, tied to a card number.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QP_nVipCardSign_RemindEvent")]
	public class QP_nVipCardSign_RemindEvent
	{
		
		private int _VipCardID;
		
		private int _ID;
		
		private string _RemindContent;
		
		private System.DateTime _RemindDate;
		
		private string _Comment;
		
		public QP_nVipCardSign_RemindEvent()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VipCardID", DbType="Int NOT NULL")]
		public int VipCardID
		{
			get
			{
				return this._VipCardID;
			}
			set
			{
				if ((this._VipCardID != value))
				{
					this._VipCardID = value;
				}
			}
		}
		
		/// <summary>
		/// The database generates this identity value. With AutoSync.Always, LINQ to SQL copies the
		/// new value back into _ID after an insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// Because of CanBeNull=false and NOT NULL, the column rejects a null string here when the
		/// row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemindContent", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string RemindContent
		{
			get
			{
				return this._RemindContent;
			}
			set
			{
				if ((this._RemindContent != value))
				{
					this._RemindContent = value;
				}
			}
		}
		
		/// <summary>
		/// This type is non-nullable, so an object whose date was never set carries
		/// DateTime.MinValue rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemindDate", DbType="DateTime NOT NULL")]
		public System.DateTime RemindDate
		{
			get
			{
				return this._RemindDate;
			}
			set
			{
				if ((this._RemindDate != value))
				{
					this._RemindDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(250)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
	}
}
