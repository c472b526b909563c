/*
 * Maps each row of dbo.OA_ASP_Dispatch to one object through LINQ to SQL attributes, where each
 * Column attribute binds its property to the private field named in Storage. The setters store a
 * value only when it differs from the current one and raise no change events.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;


namespace EVTAVIA
{
	/// <summary>
	/// 与数据表OA_ASP_Dispatch对应的实体类。
	/// </summary>
	[Table(Name="dbo.OA_ASP_Dispatch")]
	public class OA_ASP_Dispatch
	{
		public OA_ASP_Dispatch()
		{
		}
	
		private int _ID;		
		private string _AgentName;		
		private string _AgentBTypeID;		
		private string _AgentVirtualPath;		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.Always makes LINQ to
		/// SQL copy it back into _ID after each insert or update.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[Column(Storage="_AgentName", DbType="VarChar(200)")]
		public string AgentName
		{
			get
			{
				return this._AgentName;
			}
			set
			{
				if ((this._AgentName != value))
				{
					this._AgentName = value;
				}
			}
		}
		
		[Column(Storage="_AgentBTypeID", DbType="VarChar(200)")]
		public string AgentBTypeID
		{
			get
			{
				return this._AgentBTypeID;
			}
			set
			{
				if ((this._AgentBTypeID != value))
				{
					this._AgentBTypeID = value;
				}
			}
		}
		
		[Column(Storage="_AgentVirtualPath", DbType="VarChar(200)")]
		public string AgentVirtualPath
		{
			get
			{
				return this._AgentVirtualPath;
			}
			set
			{
				if ((this._AgentVirtualPath != value))
				{
					this._AgentVirtualPath = value;
				}
			}
		}
		
	}
}
