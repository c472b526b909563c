/*
 * Maps dbo.PosUpdatedMaxNumber rows for reading through LINQ to SQL, each pairing a table-name
 * string and an Stypeid string with a 64-bit MaxVersion. None of the three columns is a primary
 * key, so changes to these objects cannot be submitted through a DataContext.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosUpdatedMaxNumber")]
	public class PosUpdatedMaxNumber
	{
		
		private string _TableName;
		
		private string _Stypeid;
		
		private System.Nullable<long> _MaxVersion;
		
		public PosUpdatedMaxNumber()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="VarChar(50)")]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				if ((this._TableName != value))
				{
					this._TableName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		/// <summary>
		/// BigInt maps to long; null means the column holds NULL, which is kept apart from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxVersion", DbType="BigInt")]
		public System.Nullable<long> MaxVersion
		{
			get
			{
				return this._MaxVersion;
			}
			set
			{
				if ((this._MaxVersion != value))
				{
					this._MaxVersion = value;
				}
			}
		}
	}
}
