/*
 * Maps rows of dbo.PType_EntryCode for LINQ to SQL, linking a product id to an entry code string,
 * a unit id, a default flag and a sort position. In a new instance the int and bool columns start
 * at 0 and false. The two NOT NULL strings start as null and must be set before the values suit
 * the table.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA.Models
{
	[Table(Name="dbo.PType_EntryCode")]
	public class PType_EntryCode
	{
		private string _Ptypeid;
		
		private string _EntryCode;
		
		private int _UnitsId;
		
		private bool _IsDefaultEntryCode;
		
		private int _SortId;
		
		public PType_EntryCode()
		{
		}

		[Column(Storage="_Ptypeid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(200) allows entry codes of up to 200 bytes, four times the 50 allowed for the
		/// product id.
		/// </summary>
		[Column(Storage="_EntryCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string EntryCode
		{
			get
			{
				return this._EntryCode;
			}
			set
			{
				if ((this._EntryCode != value))
				{
					this._EntryCode = value;
				}
			}
		}
		
		[Column(Storage="_UnitsId", DbType="Int NOT NULL")]
		public int UnitsId
		{
			get
			{
				return this._UnitsId;
			}
			set
			{
				if ((this._UnitsId != value))
				{
					this._UnitsId = value;
				}
			}
		}
		
		[Column(Storage="_IsDefaultEntryCode", DbType="Bit NOT NULL")]
		public bool IsDefaultEntryCode
		{
			get
			{
				return this._IsDefaultEntryCode;
			}
			set
			{
				if ((this._IsDefaultEntryCode != value))
				{
					this._IsDefaultEntryCode = value;
				}
			}
		}
		
		/// <summary>
		/// SortId is a plain int and nothing here orders rows by it, so callers must sort by it
		/// themselves.
		/// </summary>
		[Column(Storage="_SortId", DbType="Int NOT NULL")]
		public int SortId
		{
			get
			{
				return this._SortId;
			}
			set
			{
				if ((this._SortId != value))
				{
					this._SortId = value;
				}
			}
		}
	}
}
