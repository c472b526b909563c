/*
 * Maps rows of dbo.FZ_SizeGroup to objects via LINQ to SQL, and the mapper writes each private
 * Storage field directly. No column is a primary key and no change events are raised, so the type
 * serves reads through a DataContext.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_SizeGroup")]
	public class FZ_SizeGroup
	{
		
		private int _SizeGroupID;
		
		private string _SizeGroupName;
		
		private bool _Del;
		
		private string _Comment;
		
		public FZ_SizeGroup()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeGroupName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SizeGroupName
		{
			get
			{
				return this._SizeGroupName;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string instance
				// leaves the field as it was.
				if ((this._SizeGroupName != value))
				{
					this._SizeGroupName = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// Comment is the only nullable column in this class, and it holds at most 100 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(100)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}
	}
}
