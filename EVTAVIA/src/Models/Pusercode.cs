/*
 * Maps rows of dbo.Pusercode for LINQ to SQL, each linking a NOT NULL usercode to an optional
 * ptypeid and an optional btypeid.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pusercode")]
	public partial class Pusercode
	{
		
		private string _ptypeid;
		
		private string _btypeid;
		
		/// <summary>
		/// Only this column is NOT NULL; ptypeid and btypeid may both be null, and nothing here
		/// requires either to be set.
		/// </summary>
		private string _usercode;
		
		public Pusercode()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_btypeid", DbType="VarChar(50)")]
		public string btypeid
		{
			get
			{
				return this._btypeid;
			}
			set
			{
				if ((this._btypeid != value))
				{
					this._btypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usercode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string usercode
		{
			get
			{
				return this._usercode;
			}
			set
			{
				// String != compares content, so assigning an equal code leaves the field as it
				// is.
				if ((this._usercode != value))
				{
					this._usercode = value;
				}
			}
		}
	}
}
