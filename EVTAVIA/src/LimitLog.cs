/*
 * Maps rows of the dbo.LimitLog table to objects through LINQ to SQL. Each row holds an operator,
 * an Etypeid, old and new values as text, a nullable change time and an event label. Every
 * property reads and writes a private field of its own, and the mapping attributes name that field
 * so rows can be loaded without calling the setters.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[Table(Name="dbo.LimitLog")]
	public class LimitLog
	{
		
		private string _Operator;
		
		private string _Etypeid;
		
		private string _oldlim;
		
		private string _newlim;
		
		/// <summary>
		/// Nullable so that a NULL DateTime column loads as null instead of failing.
		/// </summary>
		private System.Nullable<System.DateTime> _ChangeDatetime;
		
		private string _ChangeEvent;
		
		public LimitLog()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL sets _Operator directly when it loads
		/// rows and does not call this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="VarChar(100)")]
		public string Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				// Skips assigning an equal value; no change event is raised either way.
				if ((this._Operator != value))
				{
					this._Operator = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etypeid", DbType="VarChar(100)")]
		public string Etypeid
		{
			get
			{
				return this._Etypeid;
			}
			set
			{
				if ((this._Etypeid != value))
				{
					this._Etypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_oldlim", DbType="VarChar(5000)")]
		public string oldlim
		{
			get
			{
				return this._oldlim;
			}
			set
			{
				if ((this._oldlim != value))
				{
					this._oldlim = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newlim", DbType="VarChar(5000)")]
		public string newlim
		{
			get
			{
				return this._newlim;
			}
			set
			{
				if ((this._newlim != value))
				{
					this._newlim = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDatetime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ChangeDatetime
		{
			get
			{
				return this._ChangeDatetime;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, so no assignment happens.
				if ((this._ChangeDatetime != value))
				{
					this._ChangeDatetime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeEvent", DbType="VarChar(200)")]
		public string ChangeEvent
		{
			get
			{
				return this._ChangeEvent;
			}
			set
			{
				if ((this._ChangeEvent != value))
				{
					this._ChangeEvent = value;
				}
			}
		}
	}
}
