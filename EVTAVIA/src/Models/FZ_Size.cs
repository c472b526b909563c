/*
 * Maps each row of dbo.FZ_Size to one object; LINQ to SQL fills the private fields directly
 * through each Column Storage name, skipping the setters.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA.Models
{
	[Table(Name="dbo.FZ_Size")]
	public class FZ_Size
	{
		private int _SizeID;
		private string _SizeName;
		private bool _Del;

		public FZ_Size()
		{
		}

		[Column(Storage="_SizeID", DbType="Int NOT NULL")]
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
		/// Nothing here checks length, so a SizeName over 20 characters is only refused by the
		/// database on submit.
		/// </summary>
		[Column(Storage="_SizeName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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

		[Column(Storage="_Del", DbType="Bit NOT NULL")]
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
