/*
 * Maps rows of dbo.ptype_l for LINQ to SQL. Each row holds an etypeid, a typeid and a
 * one-character flag, and all three are declared NOT NULL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[Table(Name="dbo.ptype_l")]
	public class ptype_l
	{
		private string _etypeid;
		
		private string _typeid;
		
		private char _flag;
		
		public ptype_l()
		{
		}

		[Column(Storage="_etypeid", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}
		
		[Column(Storage="_typeid", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a single C# char, and a new instance holds '\0' until a value is set or
		/// read.
		/// </summary>
		[Column(Storage="_flag", DbType="Char(1) NOT NULL")]
		public char flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
	}
}
