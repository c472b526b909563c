/*
 * Links a LoginId to a PriceType and also holds zalteliotime. PriceType and zalteliotime start as
 * the empty string, but _LoginId has no initializer, so LoginId reads null on a new instance.
 */
namespace Model
{
	/// <summary>
	/// 实体类Belrator_UserPriceLimit 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Belrator_UserPriceLimit
	{
		public Belrator_UserPriceLimit()
		{}
		#region Model
		private string _zalteliotime="";
		private string _LoginId;
		private string _PriceType="";
		public string zalteliotime
		{
			set{ _zalteliotime=value;}
			get{return _zalteliotime;}
		}
		public string LoginId
		{
			set{ _LoginId=value;}
			get{return _LoginId;}
		}
		public string PriceType
		{
			set{ _PriceType=value;}
			get{return _PriceType;}
		}
		#endregion Model

	}
}
