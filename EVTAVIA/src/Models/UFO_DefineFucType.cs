/*
 * Maps dbo.UFO_DefineFucType rows for LINQ to SQL as an ID, a required type name and an optional
 * OrderBy; setters store only changed values.
 */
namespace EVTAVIA.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UFO_DefineFucType")]
	public class UFO_DefineFucType
	{
		
		private int _ID;
		
		private string _TypeName;
		
		private System.Nullable<int> _OrderBy;
		
		public UFO_DefineFucType()
		{
		}
		
		/// <summary>
		/// ID here is a plain Int NOT NULL with no IsDbGenerated, so LINQ to SQL treats its value
		/// as supplied by the caller rather than generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
		/// CanBeNull=false marks TypeName as non-nullable to LINQ to SQL, yet the C# string can
		/// still hold null in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this._TypeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderBy", DbType="Int")]
		public System.Nullable<int> OrderBy
		{
			get
			{
				return this._OrderBy;
			}
			set
			{
				if ((this._OrderBy != value))
				{
					this._OrderBy = value;
				}
			}
		}
	}
}
