/*
 * Maps one row of the dbo.PosCommonSysData table for LINQ to SQL as a plain object without change
 * notification. Each row holds an int id, a name, a value stored as text, and a nullable comment.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosCommonSysData")]
	public class PosCommonSysData
	{
		
		private int _SysID;
		
		private string _SysName;
		
		private string _SysValue;
		
		private string _SysComment;
			
		public PosCommonSysData()
		{
		}
		
		/// <summary>
		/// SysID is an ordinary NOT NULL int, not an identity, and it is not marked as a key. With
		/// no key column, LINQ to SQL only reads these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysID", DbType="Int NOT NULL")]
		public int SysID
		{
			get
			{
				return this._SysID;
			}
			set
			{
				if ((this._SysID != value))
				{
					this._SysID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysName", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string SysName
		{
			get
			{
				return this._SysName;
			}
			set
			{
				if ((this._SysName != value))
				{
					this._SysName = value;
				}
			}
		}
		
		/// <summary>
		/// A value longer than 50 characters does not fit this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysValue", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SysValue
		{
			get
			{
				return this._SysValue;
			}
			set
			{
				if ((this._SysValue != value))
				{
					this._SysValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysComment", DbType="VarChar(60)")]
		public string SysComment
		{
			get
			{
				return this._SysComment;
			}
			set
			{
				if ((this._SysComment != value))
				{
					this._SysComment = value;
				}
			}
		}
	}
}
