/*
 * Maps rows of dbo.OM_Ptype_l to objects holding two required integer columns. It raises no change
 * notifications, so a DataContext detects edits by comparing against its own copy of the original
 * values.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;

namespace EVTAVIA.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OM_Ptype_l")]
	public class OM_Ptype_l
	{
		
		private int _LoginUserLevelID;
		
		private int _PtypeClassID;

		public OM_Ptype_l()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginUserLevelID", DbType="Int NOT NULL")]
		public int LoginUserLevelID
		{
			get
			{
				return this._LoginUserLevelID;
			}
			set
			{
				// The inequality check only skips an assignment that would store the same number.
				if ((this._LoginUserLevelID != value))
				{
					this._LoginUserLevelID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeClassID", DbType="Int NOT NULL")]
		public int PtypeClassID
		{
			get
			{
				return this._PtypeClassID;
			}
			set
			{
				if ((this._PtypeClassID != value))
				{
					this._PtypeClassID = value;
				}
			}
		}
	}
}
