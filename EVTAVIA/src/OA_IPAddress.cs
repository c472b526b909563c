/*
 * Maps rows of dbo.OA_IPAddress to objects through LINQ to SQL, with each of the five properties
 * reading and writing a VarChar(50) column through the private field named in its Storage setting.
 * None of the columns is database-generated, so every value comes either from the row or from the
 * caller.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;


namespace EVTAVIA
{
	/// <summary>
	/// 与数据表OA_IPAddress对应的实体类。
	/// </summary>
	[Table(Name="dbo.OA_IPAddress")]
	public class OA_IPAddress
	{
		public OA_IPAddress()
		{
		}
	
		private string _STARTIP;		
		private string _ENDIP;		
		private string _COUNTRY;		
		private string _LOCAL;		
		private string _THANK;		
		[Column(Storage="_STARTIP", DbType="VarChar(50)")]
		public string STARTIP
		{
			get
			{
				return this._STARTIP;
			}
			set
			{
				if ((this._STARTIP != value))
				{
					this._STARTIP = value;
				}
			}
		}
		
		[Column(Storage="_ENDIP", DbType="VarChar(50)")]
		public string ENDIP
		{
			get
			{
				return this._ENDIP;
			}
			set
			{
				if ((this._ENDIP != value))
				{
					this._ENDIP = value;
				}
			}
		}
		
		[Column(Storage="_COUNTRY", DbType="VarChar(50)")]
		public string COUNTRY
		{
			get
			{
				return this._COUNTRY;
			}
			set
			{
				if ((this._COUNTRY != value))
				{
					this._COUNTRY = value;
				}
			}
		}
		
		[Column(Storage="_LOCAL", DbType="VarChar(50)")]
		public string LOCAL
		{
			get
			{
				return this._LOCAL;
			}
			set
			{
				if ((this._LOCAL != value))
				{
					this._LOCAL = value;
				}
			}
		}
		
		[Column(Storage="_THANK", DbType="VarChar(50)")]
		public string THANK
		{
			get
			{
				return this._THANK;
			}
			set
			{
				if ((this._THANK != value))
				{
					this._THANK = value;
				}
			}
		}
		
	}
}
