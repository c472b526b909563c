/*
 * Maps rows of dbo.CompanyImage to objects through LINQ to SQL, holding an image blob beside two
 * nullable text columns.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompanyImage")]
	public class CompanyImage
	{
		
		private System.Data.Linq.Binary _PIC;
		
		private string _Name;
		
		private string _type;

		public CompanyImage()
		{
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this blob out of the optimistic concurrency check, so an update
		/// does not compare the possibly large original image.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIC", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PIC
		{
			get
			{
				return this._PIC;
			}
			set
			{
				if ((this._PIC != value))
				{
					this._PIC = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the NOT NULL columns elsewhere, this one allows NULL, so a null string
		/// round-trips as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(200)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="VarChar(50)")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this._type = value;
				}
			}
		}
	}
}
