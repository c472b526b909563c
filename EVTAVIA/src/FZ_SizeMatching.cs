/*
 * Maps rows of dbo.FZ_SizeMatching, each pairing a SizeID with a SizeGroupID. No association
 * attributes are declared, so linking these rows to FZ_Size and FZ_SizeGroup rows needs an
 * explicit join on the matching ID columns in a query.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_SizeMatching")]
	public class FZ_SizeMatching
	{
		
		private int _SizeID;
		
		private int _SizeGroupID;
		
		public FZ_SizeMatching()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeGroupID", DbType="Int NOT NULL")]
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
