/*
 * Maps rows of dbo.PosSaleMergeFailed to objects that hold a database-generated Id, a required
 * bill number value, and two optional texts. With no IsPrimaryKey column, LINQ to SQL can query
 * these rows but rejects changes submitted through a DataContext.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosSaleMergeFailed")]
	public class PosSaleMergeFailed
	{
		
		private int _Id;
		
		private int _PosBillNumberId;
		
		private string _Reason;
		
		private string _Comment;
		
		public PosSaleMergeFailed()
		{
		}
		
		/// <summary>
		/// IsDbGenerated leaves this value to the IDENTITY column. AutoSync.Always makes LINQ to
		/// SQL read it back after any insert or update it performs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Declared as int rather than int?, so a new object holds 0 until assigned, in line with
		/// the NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosBillNumberId", DbType="Int NOT NULL")]
		public int PosBillNumberId
		{
			get
			{
				return this._PosBillNumberId;
			}
			set
			{
				if ((this._PosBillNumberId != value))
				{
					this._PosBillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason", DbType="VarChar(500)")]
		public string Reason
		{
			get
			{
				return this._Reason;
			}
			set
			{
				if ((this._Reason != value))
				{
					this._Reason = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(255)")]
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
