/*
 * Maps one row of the dbo.PosFlowNoConfig table for LINQ to SQL as a plain object. Each setter
 * stores a value only when it differs from the current one, and no setter raises a notification.
 * Every column except ID may be null.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosFlowNoConfig")]
	public class PosFlowNoConfig
	{
		
		private int _ID;
		
		private string _PosCode;
		
		private System.Nullable<int> _IsDiy;
		
		private System.Nullable<int> _FlowNoLen;
		
		private System.Nullable<int> _FlowNoStartVal;
		
		private string _SplitSign;

		public PosFlowNoConfig()
		{
		}
		
		/// <summary>
		/// ID is a database identity that is read back after writes. It is not marked IsPrimaryKey,
		/// and with no key column LINQ to SQL treats the table as read-only.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosCode", DbType="VarChar(200)")]
		public string PosCode
		{
			get
			{
				return this._PosCode;
			}
			set
			{
				if ((this._PosCode != value))
				{
					this._PosCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDiy", DbType="Int")]
		public System.Nullable<int> IsDiy
		{
			get
			{
				return this._IsDiy;
			}
			set
			{
				if ((this._IsDiy != value))
				{
					this._IsDiy = value;
				}
			}
		}
		
		/// <summary>
		/// FlowNoLen and FlowNoStartVal are nullable ints, like IsDiy, and load null when the
		/// column is empty. Callers need HasValue or GetValueOrDefault before using them as
		/// numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowNoLen", DbType="Int")]
		public System.Nullable<int> FlowNoLen
		{
			get
			{
				return this._FlowNoLen;
			}
			set
			{
				if ((this._FlowNoLen != value))
				{
					this._FlowNoLen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlowNoStartVal", DbType="Int")]
		public System.Nullable<int> FlowNoStartVal
		{
			get
			{
				return this._FlowNoStartVal;
			}
			set
			{
				if ((this._FlowNoStartVal != value))
				{
					this._FlowNoStartVal = value;
				}
			}
		}
		
		/// <summary>
		/// SplitSign holds at most three characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SplitSign", DbType="VarChar(3)")]
		public string SplitSign
		{
			get
			{
				return this._SplitSign;
			}
			set
			{
				if ((this._SplitSign != value))
				{
					this._SplitSign = value;
				}
			}
		}
	}
}
