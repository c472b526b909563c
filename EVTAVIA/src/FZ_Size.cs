/*
 * Maps rows of dbo.FZ_Size to objects through LINQ to SQL, with each property's ColumnAttribute
 * naming the private field that the mapper fills directly.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_Size")]
	public class FZ_Size
	{
		
		private int _SizeID;
		
		private string _SizeName;
		
		private bool _Del;
		
		public FZ_Size()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int NOT NULL")]
		public int SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false with VarChar(20) means the column rejects null and holds at most 20
		/// characters. The setter checks neither rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SizeName
		{
			get
			{
				return this._SizeName;
			}
			set
			{
				if ((this._SizeName != value))
				{
					this._SizeName = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so a row that is read back always has Del as true or false,
		/// never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Del", DbType="Bit NOT NULL")]
		public bool Del
		{
			get
			{
				return this._Del;
			}
			set
			{
				if ((this._Del != value))
				{
					this._Del = value;
				}
			}
		}
	}
}
