/*
 * Handles user accounts and per-user permissions; most methods forward their arguments unchanged
 * to one data-access object and return its result. The three copy methods instead build a SQL
 * batch here, first quoting both login IDs with SqlQuote. Each batch deletes the target user's
 * rows and then re-inserts the source user's rows under the target ID. The batch goes to the data
 * layer's DeleteandUpdate, and the target's resulting rows depend only on what the source holds
 * when the batch runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace IxmeRio
{
	/// <summary>
	/// Belrator_User
	/// </summary>
	public class Belrator_User
	{
		/// <summary>
		/// The field initializer creates this with each instance, and every method below uses it.
		/// </summary>
		private readonly LanvaTro.Belrator_User dal=new LanvaTro.Belrator_User();
		public Belrator_User()
		{}
        public bool IFexist(string code)
        {
            return dal.IFexist(code);
        }
        public bool IFexistName(string Name)
        {
            return dal.IFexistName(Name);
        }
        public bool IFexistone(string code)
        {
            return dal.IFexistone(code);
        }
        /// <summary>
        /// The count is an int and passes through unchanged; its meaning is set by the data layer.
        /// </summary>
        public bool deluser(int count)
        {
            return dal.deluser(count);
        }
        
        /// <summary>
        /// 获取百度考勤员工集合
        /// </summary>
        public DataTable GetBaiduEmpSelect()
        {
            return dal.GetBaiduEmpSelect();
        }

        /// <summary>
        /// 根据版本号初始化员工权限
        /// </summary>
        public DataTable SqlStrLoginUserSetone(string EditionType)
        {
            // SqlStrLoginUserSetone and SqlStrLoginUserSet take the same argument and differ only
            // in the data-layer method they call.
            return dal.SqlStrLoginUserSetone(EditionType);
        }
        /// <summary>
        /// 根据版本号初始化员工权限
        /// </summary>
        public DataTable SqlStrLoginUserSet(string EditionType)
        {
            return dal.SqlStrLoginUserSet(EditionType);
        }

        /// <summary>
        /// 获取所有往来单位模糊查询数据
        /// </summary>
        public DataTable GetAllmohuEmployee(string editionname, string type, string typetext)
        {
            return dal.GetAllmohuEmployee(editionname, type, typetext);
        }
        /// <summary>
        /// 模糊查询用户列表
        /// </summary>
        public DataTable GetUserList(string EditionType, string type, string typetext)
        {
            return dal.GetUserList(EditionType, type, typetext);
        }
        /// <summary>
        /// 获取单行记录
        /// </summary>
        public DataTable GetBelratorUser(string LOGINID)
        {
            // GetBelratorUser with a login ID and GetBelratorUser without one are separate
            // overloads; the argument count selects the data-layer call.
            return dal.GetBelratorUser(LOGINID);
        }
        /// <summary>
        /// 获取多行记录
        /// </summary>
        public DataTable GetBelratorUser()
        {
            return dal.GetBelratorUser();
        }
        /// <summary>
        /// 获取单行记录BYLLID
        /// </summary>
        public DataTable GetBelratorUserbyllid(string loginid)
        {
            return dal.GetBelratorUserbyllid(loginid);
        }
        /// <summary>
        /// 执行Sql语句
        /// </summary>
        public bool ExecSql(string sqlstr)
        {
            // The statement text reaches the data layer unchanged. Any value embedded in it has to
            // be quoted by the caller, as the copy methods below do with SqlQuote.
            return dal.ExecSql(sqlstr);
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        public bool ExecAddUserSql(string sqlstr, string sql1)
        {
            return dal.ExecAddUserSql(sqlstr,sql1);
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote so that a value stays inside its quoted SQL literal; for
            // example, ab'c becomes ab''c. Null stays null, and concatenating null into the SQL
            // text below adds nothing, which gives ''.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 拷贝权限执行方法
        /// </summary>
        public bool DeleteandUpdate(string _LoginID, string FromID)
        {
            // Both IDs are quoted before use because each one is placed between single quotes in
            // the SQL.
            _LoginID = SqlQuote(_LoginID);
            FromID = SqlQuote(FromID);
           // The delete comes before the insert so that the freshly copied rows are not removed
           // again. The target ends up with exactly the source's Belrator_UserLimit rows, with
           // TypeID_ replaced by the target ID and every other listed column copied.
           string strSql = "delete from Belrator_UserLimit where TypeID_ ='" + _LoginID + "';";  //清除权限
            strSql +="insert into Belrator_UserLimit(TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Deleted,Comment,Feld1,Feld2,Feld3,Feld4,Feld5,SortNum)" +
                "  select '" + _LoginID + "',Sort,SortName,LimitType,LimitName,LimitValue,Deleted,Comment,Feld1,Feld2,Feld3,Feld4,Feld5,SortNum from Belrator_UserLimit WHERE TypeID_='"+FromID+"'";//拷贝权限   
            // Both statements are joined by a semicolon and sent as one text in a single call.
            return dal.DeleteandUpdate(strSql);
        }
        /// <summary>
        /// 拷贝员工权限方式
        /// </summary>
        public bool DeleteandUpdateInfo(string _LoginID, string FromID)
        {
            _LoginID = SqlQuote(_LoginID);
            FromID = SqlQuote(FromID);
            // Six deletes clear the target's rows in the s, k, a, b, p and E right tables, then
            // six inserts copy rightid and rstate from the source user under the target ID. If the
            // source has no rows in a table, the target ends with none there. zalteliotime is set
            // from DateTime.Now in yyyy-MM-dd HH:mm:ss form. DateTime.Now is read separately for
            // each insert while the text is built, so two tables can get stamps one second apart
            // if the clock ticks in between.
            string strSql = " delete from belrator_sright where etypeid ='" + _LoginID + "'; delete from belrator_kright where etypeid ='" + _LoginID + "';" +
                           " delete from belrator_aright where etypeid ='" + _LoginID + "'; delete from belrator_bright where etypeid ='" + _LoginID + "';" +
                           " delete from belrator_pright where etypeid ='" + _LoginID + "'; delete from belrator_Eright where etypeid ='" + _LoginID + "';" +
                          //添加
                           " insert into belrator_sright (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from belrator_sright where etypeid='" + FromID + "';" +
                           " insert into belrator_kright (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from belrator_kright where etypeid='" + FromID + "';" +
                           " insert into belrator_aright (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from belrator_aright where etypeid='" + FromID + "';" +
                           " insert into belrator_bright (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from belrator_bright where etypeid='" + FromID + "';" +
                           " insert into belrator_pright (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from belrator_pright where etypeid='" + FromID + "';" +
                           " insert into belrator_eright (etypeid,rightid,rstate,zalteliotime) select '" + _LoginID + "',rightid,rstate,'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' from belrator_eright where etypeid='" + FromID + "';";
            // The whole twelve-statement text goes to the data layer in one call.
            return dal.DeleteandUpdate(strSql);
        }
        /// <summary> 
        /// 拷贝员工价格权限
        /// </summary>
        public bool DeleteandUpdatePrice(string _LoginID, string FromID)
        {
            _LoginID = SqlQuote(_LoginID);
            FromID = SqlQuote(FromID);
            // Uses the same delete-then-insert order for Belrator_UserPriceLimit, keyed by
            // loginid; only pricetype and fullname are copied from the source rows.
            string strSql = " delete from Belrator_UserPriceLimit where loginid='" + _LoginID + "';" +
                            " insert into Belrator_UserPriceLimit (loginid,pricetype,fullname) select '" + _LoginID + "',pricetype,fullname from Belrator_UserPriceLimit where loginid='" + FromID + "';";
            return dal.DeleteandUpdate(strSql);
        }
        /// <summary>
        /// 获取模糊用户列表
        /// </summary>
        public DataTable GetMohuBelratorUser(string type,string typetext)
        {
            return dal.GetMohuBelratorUser(type,typetext);
        }
        /// <summary>
        /// 获取往来单位数据
        /// </summary>
        public DataTable GetAllEmployee(string editionname, string parid)
        {
            return dal.GetAllEmployee(editionname, parid);
        }
        /// <summary>
        /// 获取匹配往来单位数据
        /// </summary>
        public DataTable GetTypeIdEmployee(string editionname, string typeid)
        {
            return dal.GetTypeIdEmployee(editionname, typeid);
        }
        /// <summary>
        /// 获取匹配往来单位的权限Qiantai
        /// </summary>
		public DataTable Belrator_UserLimitTypeByQiantai()
        {
            return dal.Belrator_UserLimitTypeByQiantai();
        }
        /// <summary>
        /// 获取匹配往来单位的权限一体Qiantai
        /// </summary>
        public DataTable Belrator_UserLimitTypeByQiantaione()
        {
            return dal.Belrator_UserLimitTypeByQiantaione();
        }
        /// <summary>
        /// 获取匹配往来单位的权限一体houtai
        /// </summary>
        public DataTable Belrator_UserLimitTypeByhoutaione()
        {
            return dal.Belrator_UserLimitTypeByhoutaione();
        }
        /// <summary>
        /// 获取匹配往来单位的权限houtai
        /// </summary>
        public DataTable Belrator_UserLimitTypeByhoutai()
        {
            return dal.Belrator_UserLimitTypeByhoutai();
        }
        /// <summary>
        /// 获取匹配往来单位的权限bysort
        /// </summary>
        public DataTable Belrator_UserLimitBysort(string SetUserTypeID, string sort, string editionname)
        {
            return dal.Belrator_UserLimitBysort(SetUserTypeID, sort, editionname);
        }
        /// <summary>
        /// 获取当前往来单位权限
        /// </summary>
        public DataTable Belrator_UserLimit(string SetUserTypeID)
        {
            return dal.Belrator_UserLimit(SetUserTypeID);
        }
        /// <summary>
        /// 获取匹配往来单位的权限bysortone
        /// </summary>
        public DataTable Belrator_UserLimitBysortone(string SetUserTypeID, string sort, string editonname)
        {
            return dal.Belrator_UserLimitBysortone(SetUserTypeID, sort, editonname);
        }
        /// <summary>
        /// 获取产品名及版本名
        /// </summary>
        public DataTable GetSqlProcedure_SerEdition()
        {
            return dal.GetSqlProcedure_SerEdition();
        }
        #region 管理系统--用户账户管理
        /// <summary>
        /// 检查用户名和编码是否唯一
        /// </summary>
        public bool IsRepeatUser(string loginCode, string loginName, string num, string flag, string LoginID)
        {
            // The five strings, including num and flag, pass through in order; how the check uses
            // them is decided by the data layer.
            return dal.IsRepeatUser(loginCode, loginName, num, flag, LoginID);
        }
        #endregion
	}
}
