/*
 * Maps each row of dbo.FZ_SizeMatching to an object pairing two NOT NULL ints, SizeID and
 * SizeGroupID; with no Association attributes, relating them to other tables takes explicit query
 * joins.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace EVTAVIA.Models
{
	[Table(Name="dbo.FZ_SizeMatching")]
	public class FZ_SizeMatching
	{
		private int _SizeID;
		private int _SizeGroupID;

		public FZ_SizeMatching()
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

		[Column(Storage="_SizeGroupID", DbType="Int NOT NULL")]
		public int SizeGroupID
		{
			get
			{
				return this._SizeGroupID;
			}
			set
			{
				if ((this._SizeGroupID != value))
				{
					this._SizeGroupID = value;
				}
			}
		}
	}
}
