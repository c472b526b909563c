/*
 * Reads and changes user accounts, dealer accounts, employee lists and permission rows in a SQL
 * database by building SQL text and handing it to DbHelperSQL. Many readers take an edition string
 * and switch on it to pick a query shape, because the login table, the employee key and the column
 * prefixes differ between editions. Output columns are aliased to shared names such as usercode,
 * etypeid and fullname, so callers can treat rows from any edition alike. String values the class
 * places into its own queries go through SqlEscape first, while ExecSql, ExecAddUserSql and
 * DeleteandUpdate run caller-built SQL as given. The class keeps no fields, so its methods do not
 * depend on call order.
 */
using System;
using System.Data;

using Maticsoft.DBUtility;//Please add references
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_User
    /// </summary>
    public class Belrator_User
    {
        /// <summary>
        /// Doubles every single quote so a value can sit between single quotes in SQL text. For
        /// example, O'Brien becomes O''Brien, which the server reads back as O'Brien. A null input
        /// returns null, and concatenating that null into a query yields an empty string, so the
        /// literal becomes ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// True when at least one Belrator_User row has this LoginCode and Deleted '0'. Rows marked
        /// deleted are ignored, so a code left by a removed user counts as free. The whole matching
        /// row set is fetched and only its count is compared with zero.
        /// </summary>
        public bool IFexist(string code)
        {
            bool b = false;
            string str = " select * from Belrator_User  where LoginCode='" + SqlEscape(code) + "'  and Deleted='0' ";
            b = DbHelperSQL.Query(str).Tables[0].Rows.Count > 0;
            return b;
        }
        /// <summary>
        /// 判断用户名称是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool IFexistName(string name)
        {
            // Same test as IFexist, but on LoginName: returns true if any non-deleted
            // Belrator_User row already carries the name.
            bool b = false;
            string str = " select * from Belrator_User  where LoginName='" + SqlEscape(name) + "'  and Deleted='0' ";
            b = DbHelperSQL.Query(str).Tables[0].Rows.Count > 0;
            return b;
        }
        /// <summary>
        /// Checks the dealer account table instead. The result is true only when a
        /// Belrator_DealersUser row with this loginid is neither stopped (IsStop '0') nor deleted,
        /// so a stopped dealer login reports false.
        /// </summary>
        public bool IFexistone(string code)
        {
            bool b = false;
            string str = " select * from Belrator_DealersUser  where loginid='" + SqlEscape(code) + "' and IsStop='0' and Deleted='0' ";
            b = DbHelperSQL.Query(str).Tables[0].Rows.Count > 0;
            return b;
        }


        /// <summary>
        /// 获得用户权限设置维护查询DataTable
        /// </summary>
        /// <returns></returns>
        public DataTable SqlStrLoginUserSet(string EditionType)
        {
            // Builds the user maintenance grid from Belrator_User. The edition chooses which login
            // table and which Employee key to join, and all four branches return the same columns
            // in the same order, with FullName aliased where Employee names it differently, so the
            // grid binds alike for every edition. Left joins keep users whose login or employee
            // row is missing; their TypeID_ and FullName come back null. Rows with SysType '8' are
            // left out in every branch.
            string sql = "";
            DataTable dt = new DataTable();
            dt.Clear();
            switch (EditionType)
            {
                case "HH2005":
                case "HH2005J45":
                case "HH2008V31":
                case "HH2008V60":
                case "SPBV60":
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "FoodTop64":
                    // This group joins LoginUser on TypeID_ = ETypeID and Employee on TypeID.
                    // deleted!='1' admits any deleted value other than '1', whereas the HH branch
                    // below demands exactly '0'.
                    sql = @"Select  a.LoginCode,a.BindingPnoneMode, A.Num,A.SysType,A.LoginID,A.LoginName,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_User A  left join  LoginUser B on  A.TypeID_=B.ETypeID left join Employee C on  C.TypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by a.LoginCode asc";
                    break;
                case "HH366系列81":
                case "HH366系列92":
                case "HHPuJI916":
                case "HHII系列OrTop1001":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTopOnline100":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                    // HH editions keep the employee key and name in ETypeID and EFullName, so both
                    // the join and the FullName alias use those columns.
                    sql = @"Select a.LoginCode,a.BindingPnoneMode,A.Num,A.SysType,A.LoginID,A.LoginName,b.etypeid TypeID_,C.EFullName as FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_User A left join LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.ETypeID=B.ETypeID where SysType<>'8' and a.deleted='0' order by a.LoginCode asc ;";
                    break;
                case "CMBV88":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    // CMB and GMB editions keep logins in T_GBL_LoginUser. Users whose TypeID_ is
                    // '00000' are dropped here, in addition to SysType '8'.
                    sql = @"Select a.LoginCode,a.BindingPnoneMode, A.Num,A.SysType,A.LoginID,A.LoginName,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_User A left join T_GBL_LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.TypeID=B.ETypeID where SysType<>'8' and A.TypeID_<>'00000' and a.deleted!='1' order by a.LoginCode asc ;";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    // These editions join Employee directly on the user's TypeID_ and reach
                    // LoginUser through Rec = ERec. TypeID_ in the output is therefore the
                    // employee's typeid, and a user with an employee row but no login row still
                    // gets a FullName.
                    sql = @"Select a.LoginCode,a.BindingPnoneMode,A.Num,A.SysType,A.LoginID,A.LoginName,C.typeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_User A left join Employee C on  C.TypeID=A.TypeID_ left join  LoginUser B on  C.Rec=B.ERec  where SysType<>'8' and a.deleted!='1' order by a.LoginCode asc ";
                    break;
                default:
                    sql = "";
                    // An unlisted edition returns the new, empty table without touching the
                    // database, so the caller sees zero rows.
                    return dt;
            }
            return DbHelperSQL.sql_table(sql, dt);
        }
        /// <summary>
        /// Dealer-account counterpart of SqlStrLoginUserSet, using the same edition groups and
        /// joins but reading Belrator_DealersUser. It adds Btypeid, Btypename, loginusername and
        /// loginuserid, drops LoginCode and BindingPnoneMode, and orders by Num. Its first group
        /// also accepts the FZ editions, which SqlStrLoginUserSet sends to its empty default. Its
        /// HH branch uses deleted!='1' rather than deleted='0'.
        /// </summary>
        public DataTable SqlStrLoginUserSetone(string EditionType)
        {
            string sql = "";
            DataTable dt = new DataTable();
            dt.Clear();
            switch (EditionType)
            {
                case "HH2005":
                case "HH2005J45":
                case "HH2008V31":
                case "HH2008V60":
                case "SPBV60":
                case "FZSJ20":
                case "FZSJ32":
                case "FZSII452":
                case "FZPJV10":
                case "FZSII51orTop51":
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "FoodTop64":
                    sql = @"Select  A.Num,A.SysType,A.LoginID,a.Btypeid,a.Btypename, a.loginusername,a.loginuserid,A.LoginName,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A  left join  LoginUser B on  A.TypeID_=B.ETypeID left join Employee C on  C.TypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by A.Num";
                    break;
                case "HH366系列81":
                case "HH366系列92":
                case "HHPuJI916":
                case "HHII系列OrTop1001":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTopOnline100":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                    sql = @"Select A.Num,A.SysType,A.LoginID,A.LoginName,a.Btypeid,a.Btypename,a.loginusername,a.loginuserid,b.etypeid TypeID_,C.EFullName as FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.ETypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by A.Num ;";
                    break;
                case "CMBV88":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    sql = @"Select A.Num,A.SysType,A.LoginID,A.LoginName,a.Btypeid,a.Btypename,a.loginusername,a.loginuserid,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join T_GBL_LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.TypeID=B.ETypeID where SysType<>'8' and A.TypeID_<>'00000' and a.deleted!='1' order by A.Num ;";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    // Here TypeID_ comes before the B-type and login columns, unlike the other
                    // branches, so consumers must read these columns by name, not by position.
                    sql = @"Select A.Num,A.SysType,A.LoginID,A.LoginName,C.typeid TypeID_,a.Btypeid,a.loginusername,a.loginuserid,a.Btypename,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join Employee C on  C.TypeID=A.TypeID_ left join  LoginUser B on  C.Rec=B.ERec  where SysType<>'8' and a.deleted!='1' order by A.Num ";
                    break;
                default:
                    sql = "";
                    // Unlisted editions get the empty table back with no query run.
                    return dt;
            }
            return DbHelperSQL.sql_table(sql, dt);
        }
        /// <summary>
        /// Trims Belrator_User down to a quota. The count lowest-Num rows that are active (isstop
        /// '0', deleted '0') are kept, ignoring SysType '8' rows and the row with the fixed
        /// LoginName in the filter. Every other row outside those two exclusions is physically
        /// deleted, including stopped or already-deleted ones. Example: count 3, active Nums 1, 2,
        /// 5 and 9, and a stopped Num 4 keeps 1, 2 and 5 and deletes 4 and 9. A count of 0 gives
        /// top 0, an empty keep list, so every such row is removed.
        /// </summary>
        public bool deluser(int count)
        {
            string str_sql = "";
            string Count = count.ToString();
            str_sql = " delete from belrator_user  where systype!='8' and  LoginName!='超级用户'  and num not in( select top " + Count + " num from Belrator_User where systype!='8' and  LoginName!='超级用户' and isstop='0' and deleted='0'  order by Num) ";
            // Only a negative return from ExecuteSql gives false; deleting zero rows still returns
            // true.
            return DbHelperSQL.ExecuteSql(str_sql) < 0 ? false : true;
        }
        #region 批量执行Woolin_User数据库操作
        /// <summary>
        /// 批量执行Woolin_User数据库操作
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public bool ExecSql(string sqlstr)
        {
            // Runs the caller's SQL text exactly as passed, without escaping. The result is true
            // unless ExecuteSql returns a negative number, so a statement that touches no rows
            // still counts as success.
            return DbHelperSQL.ExecuteSql(sqlstr) < 0 ? false : true;
        }

        /// <summary>
        /// Runs sqlstr, and first appends sql1 to it when the system data has the UserPower
        /// setting, so both run in a single ExecuteSql call. sql1 is joined with nothing in
        /// between, so it must start with its own separator or whitespace to form valid SQL after
        /// sqlstr. The return value follows the same negative-means-false rule as ExecSql.
        /// </summary>
        public bool ExecAddUserSql(string sqlstr, string sql1)
        {
            //添加回头客查询权限
            DataTable dt = new DataTable();
            // Any belrator_sysdata row with TypeName 'UserPower' and TypeValues '是' switches the
            // extra statement on. Only the row count is used, not the row contents.
            var sqltest = "SELECT * FROM belrator_sysdata WHERE TypeName='UserPower' AND TypeValues='是'";
            dt = DbHelperSQL.sql_table(sqltest, dt);
            if (dt.Rows.Count > 0)
            {
                sqlstr += sql1;
            }
            return DbHelperSQL.ExecuteSql(sqlstr) < 0 ? false : true;
        }
        #endregion
        /// <summary>
        /// 获得百度用户资料
        /// </summary>
        /// <returns></returns>
        public DataTable GetBaiduEmpSelect()
        {
            DataTable dt = new DataTable();
            // The first SELECT yields one blank row per user, and UNION collapses those into a
            // single blank row, giving the list an empty choice ahead of the real users. The
            // second SELECT returns users whose TypeID_ is not 'Admin' and who are not stopped or
            // deleted. If Belrator_User has no rows at all, the blank row is missing too. UNION
            // also merges duplicate user rows.
            string str = "select '' Num,'' LoginID,'' LoginName ,'' Comment from Belrator_User union  select Num,LoginID,LoginName ,Comment from Belrator_User where TypeID_<>'Admin' and isstop!='1' and deleted!='1' ";

            return DbHelperSQL.sql_table(str, dt);
        }

        #region 维护表中的用户是没有账号的  增加以下接口

        /// <summary>
        /// 获取所有用户
        /// </summary>
        /// <param name="type">搜索类型:4代表用户编码,5代表用户名称</param>
        /// <param name="typetext">输入框内的内容</param>
        /// <returns></returns>
        public DataTable GetUserList(string EditionType, string type, string typetext)
        {
            // Lists employees that can be picked as users, by edition. type '4' filters on the
            // code and '5' on the name with a LIKE '%text%' match; any other type adds no filter
            // and returns every row of the branch. type must not be null, since Trim is called on
            // it. Each branch starts with a constant sonnum '0' and aliases the code column as
            // usercode and etypeid.
            string sql = "";
            string userlike = "";
            DataTable dt = new DataTable();
            dt.Clear();
            switch (EditionType)
            {
                case "HH2005":
                case "HH2005J45":
                case "HH2008V31":
                case "HH2008V60":
                case "SPBV60":
                case "FZSJ20":
                case "FZSJ32":
                case "FZSII452":
                case "FZPJV10":
                case "FZSII51orTop51":
                case "ERPV341":
                case "ERPV3II60":
                case "ERPV3II63":
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "FoodTop64":
                    if (type.Trim().Equals("4"))
                    {
                        // SqlEscape only handles quotes, so % and _ in typetext keep their LIKE
                        // wildcard meaning; a search for a_1 also matches ab1.
                        userlike = " and  etypeid like '%" + SqlEscape(typetext) + "%' ";

                    }
                    if (type.Trim().Equals("5"))
                    {
                        userlike = " and  C.FullName like '%" + SqlEscape(typetext) + "%' ";
                    }
                    // The comma join with its WHERE condition acts as an inner join, so only
                    // logins that have a matching Employee row appear. Comment='' is SQL Server's
                    // alias = expression form and yields an empty Comment column.
                    sql = "Select '0' sonnum,etypeid usercode,etypeid etypeid, etypeid etypeid,C.FullName,Comment='' From LoginUser B,Employee C   where C.TypeID=B.ETypeID " + userlike;

                    break;
                case "HH366系列81":
                case "HH366系列92":
                case "HHPuJI916":
                case "HHII系列OrTop1001":
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    if (type.Trim().Equals("4"))
                    {
                        userlike = " and  b.etypeid like '%" + SqlEscape(typetext) + "%' ";

                    }
                    if (type.Trim().Equals("5"))
                    {
                        userlike = " and C.EFullName like '%" + SqlEscape(typetext) + "%' ";
                    }
                    // The HH branch also requires C.deleted '0', so removed employees are not
                    // offered.
                    sql = "Select  '0' sonnum,b.etypeid usercode,b.etypeid etypeid,C.EFullName as FullName,Comment='' From LoginUser B,Employee C   where C.ETypeID=B.ETypeID  and C.deleted='0' " + userlike;
                    break;
                case "CMBV88":
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    if (type.Trim().Equals("4"))
                    {
                        userlike = " and  etypeid like '%" + SqlEscape(typetext) + "%' ";

                    }
                    if (type.Trim().Equals("5"))
                    {
                        userlike = " and C.FullName like '%" + SqlEscape(typetext) + "%' ";
                    }
                    // etypeid '00000' is left out for these editions, matching the filter in
                    // SqlStrLoginUserSet.
                    sql = "Select '0' sonnum,etypeid usercode, etypeid etypeid,C.FullName,Comment='' From T_GBL_LoginUser B,Employee C where C.TypeID=B.ETypeID AND etypeid!='00000' " + userlike;
                    break;
                case "FYERP65":
                    if (type.Trim().Equals("4"))
                    {
                        userlike = " and  ltrim(rtrim(B.xtyhdm)) like '%" + SqlEscape(typetext) + "%' ";
                    }
                    if (type.Trim().Equals("5"))
                    {
                        userlike = " and ltrim(rtrim(B.xtyhdm)) like '%" + SqlEscape(typetext) + "%' ";
                    }
                    // FYERP65 reads xtm081 alone and uses the trimmed xtyhdm as code, etypeid and
                    // FullName, so both search types filter the same column. where 1=1 lets the
                    // optional ' and ...' fragment be appended directly.
                    sql = "Select '0' sonnum,ltrim(rtrim(B.xtyhdm)) usercode, ltrim(rtrim(B.xtyhdm)) etypeid,ltrim(rtrim(B.xtyhdm)) as FullName,Comment='' From xtm081 B where 1=1 " + userlike;
                    break;
                case "QFBJII72":
                    if (type.Trim().Equals("4"))
                    {
                        userlike = " and  A.TypeID_ like '%" + SqlEscape(typetext) + "%' ";
                    }
                    if (type.Trim().Equals("5"))
                    {
                        userlike = " and C.FullName like '%" + SqlEscape(typetext) + "%' ";
                    }
                    // For QFBJII72 the list comes from Belrator_User rows whose LoginID is empty,
                    // joined to Employee and LoginUser, so it returns users not yet tied to an
                    // account. These rows carry Num, SysType, IsStop and PassWord, which the other
                    // branches do not return.
                    sql = "Select '0' sonnum,A.TypeID_ usercode,A.Num,A.SysType,A.TypeID_ etypeid,C.FullName,A.IsStop,A.PassWord,A.Comment From Belrator_User A,LoginUser B,Employee C   where SysType<>'8' and A.TypeID_<>'00000' and A.TypeID_=C.TypeID and B.ERec=C.Rec and A.LoginID='' " + userlike;
                    break;
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    if (type.Trim().Equals("4"))
                    {
                        userlike = " and  typeid like '%" + SqlEscape(typetext) + "%' ";
                    }
                    if (type.Trim().Equals("5"))
                    {
                        userlike = " and C.FullName like '%" + SqlEscape(typetext) + "%' ";
                    }
                    // These editions match employee to login through Rec = ERec rather than
                    // through the type id.
                    sql = "Select '0' sonnum,typeid usercode,typeid etypeid,C.FullName,Comment='' From LoginUser B,Employee C   where C.Rec=B.ERec " + userlike;
                    break;
                default:
                    sql = "";
                    break;
            }
            return DbHelperSQL.sql_table(sql, dt);

        }
        /// <summary>
        /// 执行一条语句
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public bool DeleteandUpdate(string strSql)
        {
            try
            {
                // Unlike ExecSql, success here needs at least one affected row; a return of 0 or
                // less gives false. The catch block only rethrows, so exceptions from ExecuteSql
                // reach the caller with their original stack. strSql must not be null, since
                // ToString is called on it.
                if (DbHelperSQL.ExecuteSql(strSql.ToString()) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 账号开始  初次维护时读取一次账号
        /// <summary>
        /// 获取账号
        /// </summary>
        /// <returns></returns>
        public DataTable GetBelratorUser(string LOGINID)
        {
            DataTable dt = new DataTable();
            // Returns active rows (IsStop '0', Deleted '0') for one LoginID. Note the aliases:
            // LoginCode comes back as etypeid and LoginID as usercode, the reverse of the
            // parameterless overload and GetBelratorUserbyllid. An empty or null LOGINID matches
            // nothing, because LoginID='' contradicts LoginID!=''.
            string sql = " select '0' sonnum,LoginCode etypeid,LoginID usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted" +
                " from Belrator_User where IsStop='0' and Deleted='0' AND LoginID='" + SqlEscape(LOGINID) + "' and LoginID!='' ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取账号
        /// </summary>
        /// <returns></returns>
        public DataTable GetBelratorUser()
        {
            DataTable dt = new DataTable();
            // Returns all active accounts with a non-empty LoginID. A NULL LoginID is also
            // excluded, since NULL != '' does not evaluate to true in SQL.
            string sql = " select '0' sonnum, LoginID etypeid, LoginCode usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted" +
            " from Belrator_User where IsStop='0' and Deleted='0'  and LoginID!=''  ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取账号
        /// </summary>
        /// <returns></returns>
        public DataTable GetBelratorUserbyllid(string loginid)
        {
            DataTable dt = new DataTable();
            // Returns the same rows as the parameterless overload, minus the given login and the
            // row with the fixed LoginName in the filter, which leaves the other accounts.
            string sql = " select '0' sonnum,LoginID etypeid, LoginCode usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted" +
            " from Belrator_User where IsStop='0' and LoginName!='超级用户' and Deleted='0'  and LoginID!='' and LoginID!='" + SqlEscape(loginid) + "'  ";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取账号(模糊查询)
        /// </summary>
        /// <returns></returns>
        public DataTable GetMohuBelratorUser(string type, string typetext)
        {

            DataTable dt = new DataTable();
            string str = "";
            // type '4' searches LoginID and '5' searches LoginName with a contains match. Any
            // other value leaves str empty and returns every active account that has a LoginID.
            // type must not be null. The column aliases match the parameterless GetBelratorUser.
            if (type.Trim().Equals("4"))
            {
                str = " and  LoginID like '%" + SqlEscape(typetext) + "%' ";
            }
            else if (type.Trim().Equals("5"))
            {
                str = " and  LoginName like '%" + SqlEscape(typetext) + "%' ";

            }
            string sql = " select '0' sonnum,LoginID etypeid, LoginCode usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted" +
                " from Belrator_User where IsStop='0'  and LoginID!=''  and Deleted='0' " + str + "";
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        #endregion 账号结束
        #region 维护表中有账号开始
        /// <summary>
        /// (独立版)获取所有的员工信息
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="parid"></param>
        /// <returns></returns>
        public DataTable GetAllEmployee(string editionname, string parid)
        {
            // Reads employees, optionally limited to one parent through parid; an empty or
            // whitespace-only parid lists the whole table. The edition chooses the column set: HH
            // editions read the e-prefixed columns and skip deleted employees, the others read the
            // plain columns. parid must not be null, since Trim is called on it.
            DataTable dt = new DataTable();
            string sql = "";
            string parentid = "";
            string str = "";
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (parid.Trim() != "")
                    {
                        parentid = " and parid='" + SqlEscape(parid) + "' ";
                    }
                    // This group reads plain columns with no deleted filter, and lists usercode
                    // first, while the third group lists etypeid first, so consumers should bind
                    // by name.
                    sql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + parentid + str + "";
                    break;
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHPuJI120":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    if (parid.Trim() != "")
                    {
                        parentid = " and parid='" + SqlEscape(parid) + "' ";
                    }
                    // HH editions hold code, name, child count and comment in eusercode,
                    // efullname, esonnum and ecomment, aliased back to the shared names.
                    sql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1  and deleted='0' " + parentid;
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    if (parid.Trim() != "")
                    {
                        // In this group a given parid also brings in rows whose parid is 'root',
                        // so the top level comes back alongside the children. For parid P1 the
                        // filter becomes parid='P1' or parid='root'.
                        parentid = " and (parid='" + SqlEscape(parid) + "'or parid='root') ";
                    }
                    sql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + parentid + str;
                    break;
                default:
                    break;
            }
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }


        /// <summary>
        /// (独立版)获取所有的员工信息
        /// </summary>
        /// <param name="editionname"></param>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public DataTable GetTypeIdEmployee(string editionname, string typeid)
        {
            // Looks up employees by type id, using the same edition groups and columns as
            // GetAllEmployee. A null or empty typeid adds no filter and returns all employees.
            // Unlike parid in GetAllEmployee, typeid is not trimmed, so a whitespace-only value is
            // applied as a filter.
            DataTable dt = new DataTable();
            string sql = "";
            string parentid = "";
            string str = "";

            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    if (!string.IsNullOrEmpty(typeid))
                    {
                        parentid = " and typeid='" + SqlEscape(typeid) + "' ";
                    }
                    sql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + parentid + str + "";
                    break;
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHPuJI120":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    if (!string.IsNullOrEmpty(typeid))
                    {
                        // HH editions key employees by etypeid, so the filter targets that column.
                        parentid = " and etypeid='" + SqlEscape(typeid) + "' ";
                    }
                    sql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1  and deleted='0' " + parentid + str + "";
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    if (!string.IsNullOrEmpty(typeid))
                    {
                        parentid = " and typeid='" + SqlEscape(typeid) + "' ";
                    }
                    sql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + parentid + str + "";
                    break;
                default:
                    break;
            }
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }



        /// <summary>
        /// 获取所有的员工信息(模糊查询)
        /// </summary>
        /// <param name="type"></param>
        /// <param name="typetext"></param>
        /// <returns></returns>
        public DataTable GetAllmohuEmployee(string editionname, string type, string typetext)
        {
            // Runs a contains search over employees: type '4' matches the user code and '5' the
            // full name, and both also require sonnum '0'. Any other type leaves cusname empty, so
            // every employee is returned without the sonnum condition. type must not be null,
            // since Trim is called on it.
            DataTable dt = new DataTable();
            string sql = "";
            string parentid = "";
            string cusname = "";
            string str = "";
            switch (editionname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop815":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    cusname = "";
                    if (type.Trim().Equals("4"))
                    {
                        cusname = " and  usercode like '%" + SqlEscape(typetext) + "%' and sonnum='0' ";
                    }
                    if (type.Trim().Equals("5"))
                    {
                        cusname = " and  fullname like '%" + SqlEscape(typetext) + "%'  and sonnum='0' ";
                    }

                    sql = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + cusname + parentid + str + "";
                    break;
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHPuJI120":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                    cusname = "";
                    if (type.Trim().Equals("4"))
                    {
                        // HH editions search eusercode or efullname and test esonnum instead of
                        // the plain columns.
                        cusname = " and  eusercode like '%" + SqlEscape(typetext) + "%'  and esonnum='0' ";
                    }
                    if (type.Trim().Equals("5"))
                    {
                        cusname = " and  efullname  like '%" + SqlEscape(typetext) + "%' and esonnum='0' ";
                    }

                    sql = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1 " + cusname + parentid + "";
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    cusname = "";
                    if (type.Trim().Equals("4"))
                    {
                        // Same filters as the first group, but the column list starts with
                        // etypeid, matching GetAllEmployee's third group.
                        cusname = " and  usercode like '%" + SqlEscape(typetext) + "%' and sonnum='0' ";
                    }
                    if (type.Trim().Equals("5"))
                    {
                        cusname = " and  fullname  like '%" + SqlEscape(typetext) + "%' and sonnum='0' ";
                    }

                    sql = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + cusname + parentid + str + "";
                    break;
                default:
                    break;
            }
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        #endregion
        /// <summary>
        /// 通过用户访问类型ID获得用户访问类型权限
        /// </summary>
        /// <param name="SetUserTypeID">用户访问类型ID</param>
        /// <returns>返回DataTable</returns>
        public DataTable Belrator_UserLimit(string SetUserTypeID)
        {

            // Returns every permission row for one user type, ordered by Sort and then SortName.
            // An empty or null SetUserTypeID becomes TypeID_='' and so matches only rows stored
            // with an empty TypeID_.
            string sql = " Select TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_UserLimit "
              + "  Where TypeID_='" + SqlEscape(SetUserTypeID) + "' Order by Sort,SortName asc";
            DataTable dt = new DataTable();
            dt.Clear();
            return DbHelperSQL.sql_table(sql, dt);
        }




        /// <summary>
        /// 根据不同编辑版本获取用户权限限制类型表
        /// </summary>
        /// <param name="SetUserTypeID"></param>
        /// <param name="sort"></param>
        /// <param name="editonname"></param>
        /// <returns></returns>
        public DataTable Belrator_UserLimitBysortone(string SetUserTypeID, string sort, string editonname)
        {
            // Builds the permission rows for the dealer-account screen. str collects the optional
            // TypeID_ and Sort filters. sql here is not a query but a fragment that hides the
            // LimitType values an edition does not use; unlisted editions hide nothing. Both
            // SetUserTypeID and sort must be non-null, since Trim is called on them.
            string sql = "";
            string str = "";
            if (SetUserTypeID.Trim() != "")
            {
                str = str + " and TypeID_='" + SqlEscape(SetUserTypeID) + "'  ";
            }
            if (sort.Trim() != "")
            {
                str = str + " and Sort='" + SqlEscape(sort) + "' ";
            }
            //根据不同编辑版本，隐藏不需要的用户访问类型
            switch (editonname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                    // Example: for ERPV3IITop90 with user type T1 and sort A, the final query
                    // reads Belrator_DealersUserLimit where TypeID_='T1' and Sort='A', without
                    // InsertVip, SamePick, SamePickBack, DistinctPick, DistinctPickBack or Retail.
                    sql = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail' )  ";
                    break;
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // ERPA8 editions differ from the group above only by keeping InsertVip.
                    sql = " and (  LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack'  and LimitType!='Retail' )  ";
                    break;
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    sql = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail'  )  ";
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    // CMB and GMB editions also hide SaleBackChange and CashBill on top of the HH
                    // list.
                    sql = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  and LimitType!='Retail'    )  ";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                    // Food editions keep Retail but hide CostRport, SaleBackChange and CashBill
                    // along with the pick types and InsertVip.
                    sql = " and (LimitType!='CostRport' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    // QFBJII editions hide the same LimitType values as the Food group.
                    sql = " and (LimitType!='CostRport' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                default:
                    break;

            }

            string sqlstr = "";
            // With a user type, the saved rows for that type are read from
            // Belrator_DealersUserLimit. Without one, the catalogue Belrator_UserLimitType is read
            // instead, with blank num and TypeID_, so the table has the same columns either way.
            // In that second case str carries at most the Sort filter.
            if (SetUserTypeID.Trim() != "")
            {
                sqlstr = " Select num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_DealersUserLimit "
              + "  Where 1=1 " + str + sql + " Order by Sort,SortName asc";
            }
            else
            {
                sqlstr = " select '' num,'' TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment from Belrator_UserLimitType where Deleted='0' " + str + sql + "  ORDER by sort ";
            }

            DataTable dt = new DataTable();
            dt.Clear();


            return DbHelperSQL.sql_table(sqlstr, dt);


        }


        /// <summary>
        /// 根据不同编辑版本获取用户权限限制类型表
        /// </summary>
        /// <param name="SetUserTypeID"></param>
        /// <param name="sort"></param>
        /// <param name="editonname"></param>
        /// <returns></returns>
        public DataTable Belrator_UserLimitBysort(string SetUserTypeID, string sort, string editonname)
        {
            // Assembles its filters the same way as Belrator_UserLimitBysortone, but reads saved
            // rows from Belrator_UserLimit and orders both queries by SortNum*1. The CMB, Food and
            // QFBJII groups also hide UpdateBill here.
            string sql = "";
            string str = "";
            if (SetUserTypeID.Trim() != "")
            {
                str = str + " and TypeID_='" + SqlEscape(SetUserTypeID) + "'  ";
            }
            if (sort.Trim() != "")
            {
                str = str + " and Sort='" + SqlEscape(sort) + "' ";
            }
            //根据不同编辑版本，隐藏不需要的用户访问类型
            switch (editonname)
            {
                case "ERPV3IITop82":
                case "ERPV3IITop90":
                case "ERPV3IITop91":
                case "ERPV3IITop92":
                case "ERPV3IITop94":
                case "ERPV3IITop95":
                case "ERPV3IITop97":
                case "ERPV3IITop98":
                case "ERPV3IITop981":
                case "ERPV3IITop982":
                case "ERPV1V12":
                case "ERPV1V10":
                case "QPTopV40":
                case "ERPV3IITop96":
                    sql = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail' )  ";
                    break;
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    sql = " and (  LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack'  and LimitType!='Retail' )  ";
                    break;
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTopOnline100":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                    sql = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail'  )  ";
                    break;
                case "CMBV111":
                case "CMBV111PLUSPLUS":
                case "CMBV111PLUS":
                case "CMBV13":
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV145J":
                case "CMNET148":
                    sql = " and ( LimitType!='InsertVip' and LimitType!='UpdateBill'  and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  and LimitType!='Retail'    )  ";

                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                    sql = " and (LimitType!='CostRport'  and LimitType!='UpdateBill' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                case "QFBJII72":
                    sql = " and (LimitType!='CostRport'   and LimitType!='UpdateBill' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                default:
                    break;

            }
            string sqlstr = "";
            if (SetUserTypeID.Trim() != "")
            {
                // If SortNum holds text, multiplying it by 1 makes the sort numeric, so '10'
                // follows '2' instead of preceding it; a non-numeric value would then fail to
                // convert.
                sqlstr = " Select num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_UserLimit "
              + "  Where 1=1 " + str + sql + " Order by SortNum*1";
            }
            else
            {
                sqlstr = " select '' num,'' TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment from Belrator_UserLimitType where Deleted='0' " + str + sql + "  ORDER by SortNum*1 ";
            }

            DataTable dt = new DataTable();
            dt.Clear();


            return DbHelperSQL.sql_table(sqlstr, dt);

        }

        /// <summary>
        /// 通过用户访问类型ID获得用户访问类型权限
        /// </summary>
        /// <returns>返回DataTable</returns>
        public DataTable Belrator_UserLimitTypeByQiantai()
        {
            string sql = "";
            // Lists the distinct Sort/SortName pairs for sorts A to F and F1 from the non-deleted
            // catalogue. GROUP BY collapses the many LimitType rows of each sort into one line.
            sql = "  select Sort,SortName from Belrator_UserLimitType where Deleted='0' and( sort='A'  OR sort='B' OR sort='C' OR sort='D' OR sort='E' OR sort='F'  OR sort='F1')   group by Sort,Sortname ";

            DataTable dt = new DataTable();
            dt.Clear();
            return DbHelperSQL.sql_table(sql, dt);

        }

        /// <summary>
        /// 通过用户访问类型ID获得用户访问类型权限
        /// </summary>
        /// <returns>返回DataTable</returns>
        public DataTable Belrator_UserLimitTypeByQiantaione()
        {
            string sql = "";
            // Dealer version of the A to F1 list, read from Belrator_DealersUserLimittype and
            // ordered by sort.
            sql = "  select Sort,SortName from Belrator_DealersUserLimittype where Deleted='0' and( sort='A'  OR sort='B' OR sort='C' OR sort='D' OR sort='E' OR sort='F'  OR sort='F1')   group by Sort,Sortname ORDER by sort";

            DataTable dt = new DataTable();
            dt.Clear();
            return DbHelperSQL.sql_table(sql, dt);

        }

        /// <summary>
        /// 通过用户访问类型ID获得用户访问类型权限
        /// </summary>
        /// <returns>返回DataTable</returns>
        public DataTable Belrator_UserLimitTypeByhoutai()
        {
            string sql = "";

            // Second list of sorts, G to M, including K and L, from the same catalogue as the A to
            // F1 list.
            sql = "  select Sort,SortName from Belrator_UserLimitType where Deleted='0' and( sort='G' OR sort='H' OR sort='I' OR sort='J' OR sort='L'  OR sort='K'  OR sort='M')   group by Sort,Sortname ";

            DataTable dt = new DataTable();
            dt.Clear();
            return DbHelperSQL.sql_table(sql, dt);

        }

        /// <summary>
        /// 通过用户访问类型ID获得用户访问类型权限
        /// </summary>
        /// <returns>返回DataTable</returns>
        public DataTable Belrator_UserLimitTypeByhoutaione()
        {
            string sql = "";

            // The dealer version covers only sorts G to K; L and M are not requested from
            // Belrator_DealersUserLimittype.
            sql = "  select Sort,SortName from Belrator_DealersUserLimittype where Deleted='0' and( sort='G'  OR sort='H' OR sort='I' OR sort='J' OR sort='K')   group by Sort,Sortname ORDER by sort";

            DataTable dt = new DataTable();
            dt.Clear();
            return DbHelperSQL.sql_table(sql, dt);

        }


        #region 获取编辑版本和存储过程版本
        /// <summary>
        /// 获取编辑版本和存储过程版本
        /// </summary>
        /// <returns>DataTable(TypeName,TypeValues)</returns>
        public DataTable GetSqlProcedure_SerEdition()
        {
            DataTable dt = new DataTable();
            dt.Clear();
            string s = null;
            // Returns the Belrator_Sysdata rows named SqlProcedureVer and SqlProcedureEdition as
            // TypeName/TypeValues pairs in SysID order. If either name appears more than once, all
            // of its rows are returned.
            s = " Select TypeName,TypeValues From Belrator_Sysdata Where TypeName='SqlProcedureVer' or TypeName='SqlProcedureEdition' Order by SysID ASC ";
            return DbHelperSQL.sql_table(s, dt);
        }
        #endregion
        #region 判断用户名或员工号是否重复
        /// <summary>
        /// 判断用户名或员工号是否重复
        /// </summary>
        /// <param name="loginCode"></param>
        /// <param name="loginName"></param>
        /// <param name="num"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool IsRepeatUser(string loginCode, string loginName, string num, string flag, string LoginID)
        {
            //如果num为空，则为新增；数据库中Deleted字段标记为'1'时，代表已经被删除可再利用。
            string str = string.Empty;
            // Reports whether another non-deleted user already uses the code (flag '1') or the
            // name (any other flag, including null). An empty num means a new user, so no row is
            // skipped by Num; otherwise the row with that Num is excluded, so a user saved
            // unchanged does not clash with itself. Rows whose LoginID equals the given LoginID
            // are excluded in both cases. Example: editing Num 12 with code A01 while Num 7 holds
            // A01 under another LoginID returns true; if Num 7 has the same LoginID, it is skipped
            // and the result is false.
            if (string.IsNullOrEmpty(num))//add
            {
                if (flag == "1")
                    str = " SELECT * FROM belrator_user WHERE LoginCode='" + SqlEscape(loginCode) + "'  AND Deleted=0 And LoginID!='" + SqlEscape(LoginID) + "'";
                else
                    str = " SELECT * FROM belrator_user WHERE LoginName='" + SqlEscape(loginName) + "' AND Deleted=0  And LoginID!='" + SqlEscape(LoginID) + "'";
            }
            else
            {
                if (flag == "1")
                    str = " SELECT * FROM belrator_user WHERE LoginCode='" + SqlEscape(loginCode) + "'  AND Deleted=0 and Num!='" + SqlEscape(num) + "' AND Deleted=0 And LoginID!='" + SqlEscape(LoginID) + "'";
                else
                    str = " SELECT * FROM belrator_user WHERE LoginName='" + SqlEscape(loginName) + "' AND Deleted=0 and Num!='" + SqlEscape(num) + "'  AND Deleted=0 And LoginID!='" + SqlEscape(LoginID) + "'";
            }
            // Any matching row counts as a repeat; the rows themselves are not read.
            DataTable dttemp = DbHelperSQL.Query(str).Tables[0];
            if (dttemp.Rows.Count > 0) return true;
            return false;
        }
        #endregion
    }


}
