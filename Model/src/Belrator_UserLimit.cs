/*
 * Holds one permission-limit entry for a TypeID_: a sort and sort name, a limit type and name, its
 * value, a comment, a delete flag and zalteliotime, all as strings.
 */
namespace Model
{
    	//Belrator_UserLimit
    public class Belrator_UserLimit
	{
		/// <summary>
		/// _num has no initializer and sits outside the Model region, so Num reads null on a new
		/// instance while every other property reads the empty string.
		/// </summary>
		private string _num;
		public Belrator_UserLimit()
		{}
		#region Model
		private string _typeid_="";
		private string _sort="";
		private string _sortname="";
		private string _limittype="";
		private string _limitname="";
		private string _limitvalue="";
		private string _deleted="";
		private string _comment="";
		private string _zalteliotime="";
		public string zalteliotime
		{
			set{ _zalteliotime=value;}
			get{return _zalteliotime;}
		}
		public string Deleted
		{
			set{ _deleted=value;}
			get{return _deleted;}
		}
		
		public string Num
		{
			set{ _num=value;}
			get{return _num;}
		}
		public string TypeID_
		{
			set{ _typeid_=value;}
			get{return _typeid_;}
		}
		public string Sort
		{
			set{ _sort=value;}
			get{return _sort;}
		}
		public string SortName
		{
			set{ _sortname=value;}
			get{return _sortname;}
		}
		public string LimitType
		{
			set{ _limittype=value;}
			get{return _limittype;}
		}
		public string LimitName
		{
			set{ _limitname=value;}
			get{return _limitname;}
		}
		/// <summary>
		/// LimitValue is text, so any numeric or flag meaning has to be parsed by the caller.
		/// </summary>
		public string LimitValue
		{
			set{ _limitvalue=value;}
			get{return _limitvalue;}
		}
		public string Comment
		{
			set{ _comment=value;}
			get{return _comment;}
		}
		#endregion Model

	}
}
