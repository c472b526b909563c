/*
 * Builds SQL text for the dealer-user, login-user, employee and permission tables, runs it through
 * DbHelperSQL, and returns either a DataTable or a bool. Most read methods branch on an edition
 * string. Each group of edition names maps to its own joins and column names, such as TypeID
 * versus ETypeID, or LoginUser versus T_GBL_LoginUser. In most of these methods an unlisted
 * edition gets back an empty table without any query. Caller values go into the SQL as quoted
 * literals after SqlText doubles their apostrophes, while ExecSql and DeleteandUpdate run the
 * statement they are given unchanged. The class holds no state, so its methods can be called in
 * any order.
 */
using System;
using Maticsoft.DBUtility;
using System.Data;
namespace LanvaTro
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls. Each method builds a
    /// single statement and hands it to the static DbHelperSQL.
    /// </summary>
    public class Belrator_DelarsUser
    {
        /// <summary>
        /// Returns true when at least one Belrator_DealersUser row has this loginid and has both
        /// IsStop and Deleted equal to '0'. A row with IsStop '1' does not count. The matching rows
        /// are loaded in full only so their count can be read.
        /// </summary>
        public bool IFexist(string code)
        {
            bool tnm = false;
            string sql = " select * from Belrator_DealersUser  where loginid='" + SqlText(code) + "' and IsStop='0' and Deleted='0' ";
            tnm = (DbHelperSQL.Query(sql).Tables[0].Rows.Count > 0 ? true : false);
            return tnm;
        }
        /// <summary>
        /// Writes the given id into both ETypeID_ and loginuserid, and the name into both EFullName
        /// and loginusername, on every dealer row whose loginuserid is still the empty string. Rows
        /// that are already filled no longer match, so a second call with other values leaves them
        /// as they are. Returns true only when ExecuteSql reports a positive count.
        /// </summary>
        public bool UdatelOginuser(string id, string name)
        {
            bool tnm = false;
            // The WHERE compares with '', so a NULL loginuserid is not matched. Only rows that
            // hold an actual empty string get filled.
            string sql = " update  Belrator_DealersUser set   ETypeID_='"+SqlText(id)+"',EFullName='"+SqlText(name)+"',loginuserid='"+SqlText(id)+"',loginusername='"+SqlText(name)+"'   where loginuserid='' ";
            tnm=(DbHelperSQL.ExecuteSql(sql)>0?true:false);
            return tnm;
        }
        /// <summary>
        /// Follows the same pattern for the TypeID_/FullName pair: it fills rows whose TypeID_ is
        /// ''. It returns false when nothing matched, for example when every row already has a
        /// TypeID_.
        /// </summary>
        public bool Udatebtypeidf(string id,string name)
        {
            bool tnm = false;
            string sql = " update  Belrator_DealersUser set   TypeID_='" + SqlText(id) + "',FullName='" + SqlText(name) + "'  where TypeID_='' ";
            tnm = (DbHelperSQL.ExecuteSql(sql) > 0 ? true : false);
            return tnm;
        }
        /// <summary>
        /// 这个用户是否明细表中存在权限信息
        /// </summary>
        public bool IfExistLimitbyTYPE(string typeid, string TYPE)
        {
            // Matches on both TypeID_ and LimitType, so it tells whether one specific permission
            // row exists for the user. IfExistLimit below drops the LimitType test and only tells
            // whether the user has any permission rows. Neither method filters on a stopped or
            // deleted flag.
            string sql = " select * from Belrator_DealersUserLimit    where   TypeID_='" + SqlText(typeid) + "' AND LimitType='" + SqlText(TYPE) + "' ";
            Boolean IE = false;
            DataTable tn = DbHelperSQL.Query(sql).Tables[0];
            // Any count above zero counts as present, so two rows for the same pair still give
            // true.
            if (tn.Rows.Count > 0)
            {
                IE = true;
            }
            return IE;
        }
        /// <summary>
        /// 这个用户是否明细表中存在权限信息
        /// </summary>
        public bool IfExistLimit(string typeid)
        {
            // A null typeid becomes '' through SqlText, so the query then looks for rows whose
            // TypeID_ is empty.
            string sql = " select * from Belrator_DealersUserLimit    where   TypeID_='" + SqlText(typeid) + "' ";
            Boolean IE = false;
            DataTable tn = DbHelperSQL.Query(sql).Tables[0];
            if (tn.Rows.Count > 0)
            {
                IE = true;
            }
            return IE;
        }
        /// <summary>
        /// Runs the same query and the same count test as IFexist, so both return the same answer
        /// for the same code.
        /// </summary>
        public bool IFexistone(string code)
        {
            bool tnm = false;
            string sql = " select * from Belrator_DealersUser  where loginid='" + SqlText(code) + "' and IsStop='0' and Deleted='0' ";
            tnm = (DbHelperSQL.Query(sql).Tables[0].Rows.Count >0?true:false);
            return tnm;
        }
        //优化
        public DataTable SqlStrLoginUserSet(string EditionType)
        {
            string sql = "";
            
            // tn starts with no columns and no rows. The default branch returns it untouched. A
            // null EditionType also lands there, because a switch on a null string matches no
            // case.
            DataTable tn = new DataTable();
            tn.Clear();
            // Every branch selects the same columns in the same order: Num, SysType, LoginID,
            // LoginName, TypeID_, FullName, IsStop, WeiXinIsStop, loginset, PassWord, Comment. A
            // caller can therefore bind the result without knowing the edition. Only the source of
            // TypeID_ and FullName differs.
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
                    // TypeID_ and FullName come from the LoginUser and Employee joins, not from
                    // the dealer row. Both joins are LEFT JOINs, so a dealer row with no LoginUser
                    // match still appears, with NULL in those two columns. Rows with SysType '8'
                    // or deleted '1' are left out, and the list is ordered by Num.
                    sql = "Select  A.Num,A.SysType,A.LoginID,A.LoginName,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A  left join  LoginUser B on  A.TypeID_=B.ETypeID left join Employee C on  C.TypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by A.Num";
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
                    // In this group Employee is keyed by ETypeID and the name column is EFullName.
                    // It is renamed to FullName so the result has the same columns as the other
                    // branches.
                    sql = "Select A.Num,A.SysType,A.LoginID,A.LoginName,b.etypeid TypeID_,C.EFullName as FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.ETypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by A.Num ;";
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
                    // This group reads T_GBL_LoginUser in place of LoginUser. It also drops dealer
                    // rows whose TypeID_ is '00000'.
                    sql = "Select A.Num,A.SysType,A.LoginID,A.LoginName,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join T_GBL_LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.TypeID=B.ETypeID where SysType<>'8' and A.TypeID_<>'00000' and a.deleted!='1' order by A.Num ;";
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
                    // Here the join order is reversed. The dealer row joins Employee on TypeID
                    // first, then LoginUser through Employee.Rec = LoginUser.ERec. TypeID_ is
                    // taken from C.typeid, so it is NULL whenever no Employee row matches, even if
                    // the dealer row holds a value.
                    sql = "Select A.Num,A.SysType,A.LoginID,A.LoginName,C.typeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join Employee C on  C.TypeID=A.TypeID_ left join  LoginUser B on  C.Rec=B.ERec  where SysType<>'8' and a.deleted!='1' order by A.Num ";
                    break;
                default:
                    sql = "";
                    return tn;
            }
            return DbHelperSQL.sql_table(sql, tn);
        }
        //优化
        public DataTable SqlStrLoginUserSetone(string EditionType)
        {
            string sql = "";

            DataTable tn = new DataTable();
            tn.Clear();
            // Uses the same edition groups and joins as SqlStrLoginUserSet, and each query adds
            // the dealer row's Btypeid, Btypename, loginusername and loginuserid. The position of
            // these extra columns is not the same across branches. In the first group they sit
            // before LoginName, and in the last group they come after TypeID_. A caller that reads
            // by position therefore sees different columns per edition, while reading by name
            // works for all of them.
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
                    sql = "Select  A.Num,A.SysType,A.LoginID,a.Btypeid,a.Btypename, a.loginusername,a.loginuserid,A.LoginName,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A  left join  LoginUser B on  A.TypeID_=B.ETypeID left join Employee C on  C.TypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by A.Num";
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
                    sql = "Select A.Num,A.SysType,A.LoginID,A.LoginName,a.Btypeid,a.Btypename,a.loginusername,a.loginuserid,b.etypeid TypeID_,C.EFullName as FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.ETypeID=B.ETypeID where SysType<>'8' and a.deleted!='1' order by A.Num ;";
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
                    sql = "Select A.Num,A.SysType,A.LoginID,A.LoginName,a.Btypeid,a.Btypename,a.loginusername,a.loginuserid,b.etypeid TypeID_,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join T_GBL_LoginUser B on A.TypeID_=B.ETypeID left join Employee C on C.TypeID=B.ETypeID where SysType<>'8' and A.TypeID_<>'00000' and a.deleted!='1' order by A.Num ;";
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
                    sql = "Select A.Num,A.SysType,A.LoginID,A.LoginName,C.typeid TypeID_,a.Btypeid,a.loginusername,a.loginuserid,a.Btypename,C.FullName,A.IsStop,A.WeiXinIsStop,a.loginset,A.PassWord,A.Comment From Belrator_DealersUser A left join Employee C on  C.TypeID=A.TypeID_ left join  LoginUser B on  C.Rec=B.ERec  where SysType<>'8' and a.deleted!='1' order by A.Num ";
                    break;
                default:
                    sql = "";
                    return tn;
            }
            return DbHelperSQL.sql_table(sql, tn);
        }
        /// <summary>
        /// Keeps the first count rows by Num among rows that are not SysType '8', do not have the
        /// LoginName given in the query, and are active and not deleted. Every other row outside
        /// SysType '8' and that LoginName is deleted, and that includes stopped rows and rows
        /// flagged deleted.
        /// </summary>
        public Boolean deluser(int count)
        {
            // Example: with count 3, active Nums 1, 2, 4 and 7, and a stopped Num 5, the subquery
            // yields 1, 2, 4. Rows 5 and 7 are removed. With count 0 the subquery is empty, so NOT
            // IN is true for every candidate row. count is an int, so it goes into the text
            // without quotes.
            string str = " delete from Belrator_DealersUser  where systype!='8' and  LoginName!='超级用户'  and num not in( select top " + count + " num from Belrator_DealersUser where systype!='8' and  LoginName!='超级用户' and isstop='0' and deleted='0'  order by Num) ";
            // Gives false only when ExecuteSql returns a negative value, so deleting zero rows
            // still counts as success. The update methods above need a positive count instead.
            Boolean nmn = (DbHelperSQL.ExecuteSql(str) < 0 ? false : true);
            return nmn;
        }
        public Boolean ExecSql(string sqlstr)
        {
            // Runs the caller's statement exactly as given and uses the same rule as deluser: a
            // count of 0 still gives true.
            Boolean nmn = (DbHelperSQL.ExecuteSql(sqlstr)<0 ?false:true);
            return nmn;
        }
        //获取百度推送人员select
        public DataTable GetBaiduEmpSelect()
        {
            // The second branch leaves out TypeID_ 'Admin' and rows whose isstop or deleted is
            // '1'. A row with NULL in isstop or deleted also fails the != test, so it is left out
            // as well.
            DataTable tn = new DataTable();
            // The first branch adds one blank row as an empty choice. It selects constants from
            // the table, so it only appears when Belrator_DealersUser has rows. UNION also drops
            // duplicate rows, and without ORDER BY the row order is not fixed.
            String sql = "select '' Num,'' LoginID,'' LoginName ,'' Comment from Belrator_DealersUser union "
                + " select Num,LoginID,LoginName ,Comment from Belrator_DealersUser where TypeID_<>'Admin' and isstop!='1' and deleted!='1' ";
            return DbHelperSQL.sql_table(sql, tn);

        }
        #region 这个是用于标识什么样的人员调用的,1.帐套用户信息表 2.业务员 3.经办人，4按编号查询5按名称查询

        /// <summary>
        /// Returns the login users for an edition in a common shape. It has a constant sonnum of
        /// '0', the code as usercode and etypeid, the name as FullName, and an empty Comment. The
        /// result can be narrowed by a LIKE on the code when type is "4", or on the name when type
        /// is "5".
        /// </summary>
        public DataTable GetUserList(string EditionType, string type, string typetext)
        {
            string sql = "";
            string sqlstrmohu = "";


            DataTable tn = new DataTable();
            tn.Clear();
            // The edition string is switched on twice. The first pass only prepares the code
            // filter for type "4". The second pass prepares the name filter for type "5" and the
            // base query. The second pass overwrites sqlstrmohu only when type is "5", so a
            // type-"4" filter from the first pass carries into the final SQL, and any other type
            // gives no filter. For a listed edition, type must not be null, because Trim is called
            // on it.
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
                    if (type.Trim() == "4")
                    {
                        // Example: typetext "ab" becomes like '%ab%' and matches any code that
                        // contains ab. An empty or null typetext gives '%%', which matches every
                        // non-NULL code.
                        sqlstrmohu = " and  etypeid like '%" + SqlText(typetext) + "%' ";
                    }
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
                    if (type.Trim() == "4")
                    {
                        // This group qualifies the column as b.etypeid, which matches the alias
                        // its query uses below.
                        sqlstrmohu = " and  b.etypeid like '%" + SqlText(typetext) + "%' ";
                    }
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
                    if (type.Trim() == "4")
                    {
                        sqlstrmohu = " and  etypeid like '%" + SqlText(typetext) + "%' ";
                    }
                    break;
                case "FYERP65":
                    if (type.Trim() == "4")
                    {
                        // FYERP65 trims spaces off both ends of xtyhdm before matching. Its query
                        // below has no separate name column, so the type-"5" filter uses this same
                        // column.
                        sqlstrmohu = " and  ltrim(rtrim(B.xtyhdm)) like '%" + SqlText(typetext) + "%' ";
                    }
                    break;
                case "QFBJII72":
                    if (type.Trim() == "4")
                    {
                        // QFBJII72 filters on the dealer table's TypeID_, because its query in the
                        // second pass reads Belrator_DealersUser A.
                        sqlstrmohu = " and  A.TypeID_ like '%" + SqlText(typetext) + "%' ";
                    }
                    break;
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    if (type.Trim() == "4")
                    {
                        sqlstrmohu = " and  typeid like '%" + SqlText(typetext) + "%' ";
                    }
                    break;
                // An unlisted edition sets nothing here. The second switch then also reaches its
                // default, and sql_table is called with an empty string. SqlStrLoginUserSet, by
                // contrast, returns before querying.
                default:
                    sql = "";
                    break;
            }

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
                    if (type.Trim() == "5")
                    {
                        sqlstrmohu = " and  C.FullName like '%" + SqlText(typetext) + "%' ";
                    }
                    // This is a comma join with the match in WHERE, so it behaves as an inner
                    // join: only LoginUser rows that have an Employee row appear. Comment='' is
                    // SQL Server's alias=expression form and gives an empty Comment column in
                    // every row.
                    sql = "Select '0' sonnum,etypeid usercode,etypeid etypeid, etypeid etypeid,C.FullName,Comment='' From LoginUser B,Employee C   where C.TypeID=B.ETypeID " + sqlstrmohu;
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
                    if (type.Trim() == "5")
                    {
                        sqlstrmohu = " and C.EFullName like '%" + SqlText(typetext) + "%' ";
                    }
                    // This group adds C.deleted='0', and it is the only group of this method that
                    // hides deleted employees.
                    sql = "Select  '0' sonnum,b.etypeid usercode,b.etypeid etypeid,C.EFullName as FullName,Comment='' From LoginUser B,Employee C   where C.ETypeID=B.ETypeID  and C.deleted='0' " + sqlstrmohu;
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
                    if (type.Trim() == "5")
                    {
                        sqlstrmohu = " and C.FullName like '%" + SqlText(typetext) + "%' ";
                    }
                    // Leaves out the '00000' code, as SqlStrLoginUserSet does for this same group.
                    sql = "Select '0' sonnum,etypeid usercode, etypeid etypeid,C.FullName,Comment='' From T_GBL_LoginUser B,Employee C where C.TypeID=B.ETypeID AND etypeid!='00000' " + sqlstrmohu;
                    break;
                case "FYERP65":
                    if (type.Trim() == "5")
                    {
                        sqlstrmohu = " and ltrim(rtrim(B.xtyhdm)) like '%" + SqlText(typetext) + "%' ";
                    }
                    // FYERP65 reads xtm081 alone, and the trimmed xtyhdm fills usercode, etypeid
                    // and FullName alike. "where 1=1" lets the optional filter be added as a plain
                    // "and" clause.
                    sql = "Select '0' sonnum,ltrim(rtrim(B.xtyhdm)) usercode, ltrim(rtrim(B.xtyhdm)) etypeid,ltrim(rtrim(B.xtyhdm)) as FullName,Comment='' From xtm081 B where 1=1 " + sqlstrmohu;
                    break;
                case "QFBJII72":
                    if (type.Trim() == "5")
                    {
                        sqlstrmohu = " and C.FullName like '%" + SqlText(typetext) + "%' ";
                    }
                    // QFBJII72 reads Belrator_DealersUser rather than the plain LoginUser and
                    // Employee pair. A.LoginID='' limits it to dealer rows that have no login id
                    // yet. Its column set also differs from the other editions.
                    sql = "Select '0' sonnum,A.TypeID_ usercode,A.Num,A.SysType,A.TypeID_ etypeid,C.FullName,A.IsStop,A.PassWord,A.Comment From Belrator_DealersUser A,LoginUser B,Employee C   where SysType<>'8' and A.TypeID_<>'00000' and A.TypeID_=C.TypeID and B.ERec=C.Rec and A.LoginID='' " + sqlstrmohu;
                    break;
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    if (type.Trim() == "5")
                    {
                        sqlstrmohu = " and C.FullName like '%" + SqlText(typetext) + "%' ";
                    }
                    // This group joins through Employee.Rec = LoginUser.ERec. The unqualified
                    // typeid fills both usercode and etypeid.
                    sql = "Select '0' sonnum,typeid usercode,typeid etypeid,C.FullName,Comment='' From LoginUser B,Employee C   where C.Rec=B.ERec " + sqlstrmohu;
                    break;
                default:
                    sql = "";
                    break;
            }
            return DbHelperSQL.sql_table(sql, tn);
        }
        #endregion
        #region 清除不要的权限
        /// <summary>
        /// Runs the caller's statement and returns true only when ExecuteSql gives a positive
        /// result. A statement that matches no rows therefore gives false, which is stricter than
        /// ExecSql. The bare throw rethrows with the original stack trace, so failures still reach
        /// the caller.
        /// </summary>
        public Boolean DeleteandUpdate(string strSql)
        {
            try
            {
                if (DbHelperSQL.ExecuteSql(strSql.ToString()) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region 获取不可以带出的用户信息
        /// <summary>
        /// 获取禁止带出的用户信息
        /// </summary>
        public DataTable GetBelratorUser(string LOGINID)
        {
            DataTable tn = new DataTable();
            // Returns the active, non-deleted dealer row for one login id. Its shape matches
            // GetUserList's output: sonnum '0', LoginID as both etypeid and usercode, and
            // LoginName as fullname. It also carries the dealer's stored TypeID_, FullName,
            // ETypeID_ and EFullName. Because of LoginID!='', an empty or null LOGINID always
            // returns no rows.
            string sql = " select '0' sonnum,LoginID etypeid,LoginID usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted from Belrator_DealersUser where IsStop='0' and Deleted='0' AND LoginID='" + SqlText(LOGINID) + "' and LoginID!='' ";
            tn = DbHelperSQL.Query(sql).Tables[0];
            return tn;
        }
        public DataTable GetBelratorUser()
        {
            DataTable tn = new DataTable();
            // Uses the same columns and filters without the single-id test. It returns every
            // active, non-deleted dealer row that has a login id.
            string sql = " select '0' sonnum,LoginID etypeid,LoginID usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted from Belrator_DealersUser where IsStop='0' and Deleted='0'  and LoginID!=''  ";
            tn = DbHelperSQL.Query(sql).Tables[0];
            return tn;
        }
        public DataTable GetBelratorUserbyllid(string loginid)
        {
            DataTable tn = new DataTable();
            // Returns the same list with one login id left out. An empty or null loginid removes
            // nothing, because rows with LoginID '' are already excluded.
            string sql = " select '0' sonnum,LoginID etypeid,LoginID usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted from Belrator_DealersUser where IsStop='0' and Deleted='0'  and LoginID!='' and LoginID!='" + SqlText(loginid) + "'  ";
            tn = DbHelperSQL.Query(sql).Tables[0];
            return tn;
        }
        public DataTable GetMohuBelratorUser(string type, string typetext )
        {
            DataTable tn = new DataTable();
            string sqlstrmohu = "";
            // Because of Trim, " 4 " counts as "4". Type "4" matches part of LoginID and "5"
            // matches part of LoginName. Any other value returns every active, non-deleted user
            // with a login id. A null type throws on Trim before any query runs.
            if (type.Trim() == "4")
            {
                sqlstrmohu = " and  LoginID like '%" + SqlText(typetext) + "%' ";
            }
            else if (type.Trim()== "5")
            {
                sqlstrmohu = " and  LoginName like '%" + SqlText(typetext) + "%' ";
            }
            string sql = " select '0' sonnum,LoginID etypeid,LoginID usercode,LoginName fullname,TypeID_,FullName,ETypeID_,EFullName,IsStop,Deleted from Belrator_DealersUser where IsStop='0'  and LoginID!=''  and Deleted='0' " + sqlstrmohu;
            tn = DbHelperSQL.Query(sql).Tables[0];
            return tn;
        }
        #endregion
        #region 获取业务员信息
        /// <summary>
        /// Returns employees, optionally limited to those whose parid equals the given parent.
        /// Columns are renamed to usercode, etypeid, fullname, sonnum, Parid and comment, so every
        /// edition group gives the caller the same names. The only filter added is sqlparid.
        /// </summary>
        public DataTable GetAllEmployee(string editionname, string parid)
        {
            DataTable tnm = new DataTable();

            string sqlparid = "";
            string sqlmohu = "";
            string sqlNewemployee = "";
            // Editions not listed here get the empty DataTable from the default branch, with no
            // query. Examples are HH2005 and FZSJ20, which SqlStrLoginUserSet does accept.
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
                    // A blank or all-space parid adds no parent filter, so the whole employee
                    // table comes back.
                    if (parid.Trim()!="")
                    {
                        sqlparid = " and parid='" + SqlText(parid) + "' ";
                    }
                    
                    sqlNewemployee = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + sqlparid + sqlmohu;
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
                case "HHPuJI120":
                case "HHPuJI916":
                    
                    if (parid.Trim() != "")
                    {
                        sqlparid = " and parid='" + SqlText(parid) + "' ";
                    }
                    
                    // This group reads the columns with the e prefix (eusercode, efullname,
                    // esonnum, ecomment) and hides deleted employees. etypeid keeps its own name.
                    sqlNewemployee = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1  and deleted='0' " + sqlparid;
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
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMBV151":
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
                        // In this group a parid filter also keeps rows whose parid is 'root'. The
                        // children of the given node therefore come back together with the rows
                        // under 'root'.
                        sqlparid = " and (parid='" +SqlText(parid)+"'or parid='root') ";
                    }
                    
                    // usercode comes last here, unlike in the first group, but the alias names are
                    // the same.
                    sqlNewemployee = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + sqlparid + sqlmohu;
                    break;
                default:
                    return tnm;
            }
            tnm = DbHelperSQL.Query(sqlNewemployee).Tables[0];
            return tnm;
        }
        /// <summary>
        /// Uses the same edition groups and column shapes as GetAllEmployee, but filters by text
        /// instead of by parent. Type "4" matches part of the code and "5" matches part of the
        /// name, and either one also requires sonnum '0'. Any other type adds no filter, so the
        /// whole employee table comes back, including rows whose sonnum is not '0'. sqlparid is
        /// never set here.
        /// </summary>
        public DataTable GetAllmohuEmployee(string editionname,string type,string typetext)
        {
            DataTable tnm = new DataTable();

            string sqlparid = "";
            string sqlmohu = "";
            string sqlNewemployee = "";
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
                    if (type.Trim() == "4")
                    {
                        // Example: typetext "A1" gives usercode like '%A1%', so both A10 and XA1
                        // match as long as their sonnum is '0'.
                        sqlmohu = " and  usercode like '%" + SqlText(typetext) + "%' and sonnum='0' ";
                    }
                    else if (type.Trim() == "5")
                    {
                        sqlmohu = " and  fullname like '%" + SqlText(typetext) + "%'  and sonnum='0' ";
                    }
                    sqlNewemployee = " select usercode usercode,typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment from employee where 1=1  " + sqlparid + sqlmohu;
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
                case "HHPuJI120":
                case "HHPuJI916":
                    if (type.Trim() == "4")
                    {
                        sqlmohu = " and  eusercode like '%" + SqlText(typetext) + "%'  and esonnum='0' ";
                    }
                    else if (type.Trim() == "5")
                    {
                        sqlmohu = " and  efullname  like '%" + SqlText(typetext) + "%' and esonnum='0' ";
                    }
                    // Unlike GetAllEmployee, this HH-group query has no deleted='0' test, so
                    // deleted employees can match.
                    sqlNewemployee = " select eusercode usercode,etypeid ,efullname fullname,esonnum sonnum ,Parid,ecomment comment from employee where 1=1 " + sqlparid+ sqlmohu;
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
                    if (type.Trim() == "4")
                    {
                        sqlmohu = " and  usercode like '%" + SqlText(typetext) + "%' and sonnum='0' ";
                    }
                    else if (type.Trim() == "5")
                    {
                        sqlmohu = " and  fullname  like '%" + SqlText(typetext) + "%' and sonnum='0' ";
                    }
                    sqlNewemployee = " select typeid etypeid,fullname fullname,sonnum sonnum ,Parid,comment comment,usercode usercode from employee where 1=1  " + sqlparid + sqlmohu;
                    break;
                default:
                    return tnm;
            }
            tnm = DbHelperSQL.Query(sqlNewemployee).Tables[0];
            return tnm;
        }
        #endregion
        #region 用户权限
        /// <summary>
        /// 最高权限的A-K明细表时间表现出来使用
        /// </summary>
        public DataTable Belrator_DealersUserLimit(string SetUserTypeID)
        {
            // Returns every stored permission row for one user, ordered by Sort and then SortName.
            // No Deleted or edition filter is applied.
            string sql = " Select TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_DealersUserLimit   Where TypeID_='" + SqlText(SetUserTypeID) + "' Order by Sort,SortName asc";
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        /// <summary>
        /// 最高权限的A-K根据ABC分类明细表时间表现出来使用
        /// </summary>
        public DataTable Belrator_DealersUserLimitBysortone(string SetUserTypeID, string sort, string editonname)
        {
            // Builds two filter fragments. sqlmohu comes from the user id and the sort, and each
            // part is skipped when blank. sqlstr is an edition-specific list of LimitType values
            // to hide. An edition outside the listed groups leaves sqlstr empty, so no type is
            // hidden.
            string sqlstr = "";
            string sqlmohu = "";
            // A null SetUserTypeID or sort throws on Trim here, before any query runs.
            if (SetUserTypeID.Trim() != "")
            {
                sqlmohu = sqlmohu + " and TypeID_='" + SqlText(SetUserTypeID) + "'  ";
            }
            if (sort.Trim() != "")
            {
                sqlmohu = sqlmohu + " and Sort='" + SqlText(sort) + "' ";
            }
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
                    // The != tests are joined with and, so a row is kept only when its LimitType
                    // differs from every listed name. A row with a NULL LimitType fails every test
                    // and is also dropped whenever sqlstr is not empty.
                    sqlstr = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail' )  ";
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
                    // The ERPA8 group leaves InsertVip off its list, so that type stays visible
                    // here even though the ERPV3II group hides it.
                    sqlstr = " and (  LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack'  and LimitType!='Retail' )  ";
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
                case "HHPuJI120":
                case "HHPuJI916":
                    sqlstr = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail'  )  ";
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
                    // This group also hides SaleBackChange and CashBill.
                    sqlstr = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  and LimitType!='Retail'    )  ";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                    // This group also hides CostRport, SaleBackChange and CashBill but keeps
                    // Retail, which every group above hides.
                    sqlstr = " and (LimitType!='CostRport' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                case "QFBJII72":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    // This group hides the same types as the FoodTop group.
                    sqlstr = " and (LimitType!='CostRport' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                     
                // Editions outside these groups, HH2005 for one, get no LimitType filter.
                default:
                    break;
            }
            string sql = "";
            if (SetUserTypeID.Trim() != "")
            {
                // With a user type id, the query reads that user's stored rows in
                // Belrator_DealersUserLimit.
                sql = " Select num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_DealersUserLimit   Where 1=1 " + sqlmohu + sqlstr + " Order by Sort,SortName asc";
            }
            else
            {
                // With no user type id, the query reads the template list in
                // Belrator_DealersUserLimitType. num and TypeID_ come back as '' so both branches
                // give the same columns. sqlmohu can then hold only the Sort filter.
                sql = " select '' num,'' TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment from Belrator_DealersUserLimitType where Deleted='0' " + sqlmohu + sqlstr + "  ORDER by sort ";
            }
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        /// <summary>
        /// 最高权限的A-K根据ABC分类明细表时间表现出来使用
        /// </summary>
        public DataTable Belrator_DealersUserLimitBysort(string SetUserTypeID, string sort, string editonname)
        {
            // Builds the same filters and chooses the same table as
            // Belrator_DealersUserLimitBysortone. For the same arguments the two methods produce
            // the same SQL text.
            string sqlstr = "";
            string sqlmohu = "";
            if (SetUserTypeID.Trim() != "")
            {
                sqlmohu = sqlmohu + " and TypeID_='" + SqlText(SetUserTypeID) + "'  ";
            }
            if (sort.Trim() != "")
            {
                sqlmohu = sqlmohu + " and Sort='" + SqlText(sort) + "' ";
            }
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
                sqlstr = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail' )  ";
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
                    sqlstr = " and (  LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack'  and LimitType!='Retail' )  ";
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
                case "HHPuJI120":
                case "HHPuJI916":
                    sqlstr = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='Retail'  )  ";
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
                    sqlstr = " and ( LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  and LimitType!='Retail'    )  ";
                    break;
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTop64":
                    sqlstr = " and (LimitType!='CostRport' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                case "QFBJII72":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    sqlstr = " and (LimitType!='CostRport' and  LimitType!='InsertVip' and LimitType!='SamePick' and LimitType!='SamePickBack' and LimitType!='DistinctPick'  and LimitType!='DistinctPickBack' and LimitType!='DistinctPickBack' and LimitType!='SaleBackChange' and LimitType!='CashBill'  )  ";
                    break;
                     
                default:
                    break;
            }
            string sql = "";
            if (SetUserTypeID.Trim() != "")
            {
                sql = " Select num,TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment From Belrator_DealersUserLimit   Where 1=1 " + sqlmohu + sqlstr + " Order by Sort,SortName asc";
            }
            else
            {
                sql = " select '' num,'' TypeID_,Sort,SortName,LimitType,LimitName,LimitValue,Comment from Belrator_DealersUserLimitType where Deleted='0' " + sqlmohu + sqlstr + "  ORDER by sort ";
            }
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        public DataTable Belrator_DealersUserLimitTypeByQiantai()
        {
            // GROUP BY folds the many LimitType rows of one sort into a single Sort/SortName pair.
            // Example: template rows (A, x), (A, x) and (B, y) give two rows. If one Sort carries
            // two different SortName values, both pairs appear.
            string sql = "  select Sort,SortName from Belrator_DealersUserLimitType where Deleted='0' and( sort='A'  OR sort='B' OR sort='C' OR sort='D' OR sort='E' OR sort='F')   group by Sort,Sortname ORDER by sort";
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        public DataTable Belrator_DealersUserLimitTypeByQiantaione()
        {
            // The query matches the one above except for the letter case of the table name. Under
            // SQL Server's usual case-insensitive collation, both names refer to the same table.
            string sql = "  select Sort,SortName from Belrator_DealersUserLimittype where Deleted='0' and( sort='A'  OR sort='B' OR sort='C' OR sort='D' OR sort='E' OR sort='F')   group by Sort,Sortname ORDER by sort";
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        public DataTable Belrator_DealersUserLimitTypeByhoutai()
        {
            // Uses the same grouping for sorts G to K. Together with the A to F list, this covers
            // the sorts A to K once each.
            string sql = "  select Sort,SortName from Belrator_DealersUserLimitType where Deleted='0' and( sort='G'  OR sort='H' OR sort='I' OR sort='J' OR sort='K')   group by Sort,Sortname ORDER by sort";
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        public DataTable Belrator_DealersUserLimitTypeByhoutaione()
        {
            // The query matches the one above apart from the letter case of the table name.
            string sql = "  select Sort,SortName from Belrator_DealersUserLimittype where Deleted='0' and( sort='G'  OR sort='H' OR sort='I' OR sort='J' OR sort='K')   group by Sort,Sortname ORDER by sort";
            DataTable tn = new DataTable();
            tn.Clear();
            return DbHelperSQL.sql_table(sql, tn);
        }
        #endregion
        #region 优化
        //特殊获取数据库存储过成
        public DataTable GetSqlProcedure_SerEdition()
        {
            DataTable tnm = new DataTable();
            tnm.Clear();
            string sql = null;
            // Reads the two settings rows by TypeName and returns TypeName and TypeValues. The
            // order follows SysID, not TypeName. A missing setting simply gives fewer rows.
            sql = " Select TypeName,TypeValues From Belrator_Sysdata Where TypeName='SqlProcedureVer' or TypeName='SqlProcedureEdition' Order by SysID ASC ";
            return DbHelperSQL.sql_table(sql, tnm);
        }
        #endregion
        /// <summary>
        /// Doubles each single quote so the value stays one SQL string literal between the quotes
        /// it is placed in. For example, it's becomes it''s, which the database reads back as it's.
        /// null becomes "", so a null argument turns into a comparison with the empty string rather
        /// than an error. Only apostrophes change: % and _ keep their LIKE meaning in the pattern
        /// searches above, so typetext a_b also matches axb.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
