/*
 * Grants one right to one login by pairing LoginID with RightID, plus a Num and zalteliotime. All
 * four fields start as the empty string and the setters store values unchecked, so duplicate or
 * empty pairs are not rejected here.
 */
namespace Model
{
	/// <summary>
	/// 实体类Belrator_UserRight 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Belrator_UserRight
	{
		public Belrator_UserRight()
		{}
		#region Model
		private string _Num="";
		private string _LoginID="";
		private string _RightID="";
		private string _zalteliotime="";
		public string Num
		{
			set{ _Num=value;}
			get{return _Num;}
		}
		public string LoginID
		{
			set{ _LoginID=value;}
			get{return _LoginID;}
		}
		public string RightID
		{
			set{ _RightID=value;}
			get{return _RightID;}
		}
		public string zalteliotime
		{
			set{ _zalteliotime=value;}
			get{return _zalteliotime;}
		}
		#endregion Model

	}
}
