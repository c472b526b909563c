/*
 * Maps each row of the dbo.Ac_Account_L table to an object through LINQ to SQL attributes, with
 * four columns stored in private fields. Every column allows null, so any property can come back
 * empty from a query.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ac_Account_L")]
	public class Ac_Account_L
	{

		private string _etypeid;

		private string _stypeid;

		private string _typeid;

		/// <summary>
		/// Nullable so that a NULL in the Char(1) column reads back as null rather than as a
		/// default character.
		/// </summary>
		private System.Nullable<char> _flag;

		public Ac_Account_L()
		{
		}

		/// <summary>
		/// Nullable VarChar(100) with no CanBeNull setting, so a null string is accepted both when
		/// read and when written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_etypeid", DbType = "VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_stypeid", DbType = "VarChar(100)")]
		public string stypeid
		{
			get
			{
				return this._stypeid;
			}
			set
			{
				if ((this._stypeid != value))
				{
					this._stypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_typeid", DbType = "VarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_flag", DbType = "Char(1)")]
		public System.Nullable<char> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				// Lifted comparison on nullable chars: null against null counts as equal, while
				// null against 'A' counts as different and is assigned.
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
	}

}
