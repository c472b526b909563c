/*
 * Reads and writes per-user rights over rows of EMPLOYEE, Ptype, Stype, Btype, Stock, and the
 * subject tables ATYPE, Ac_Items and ATypecw. The edition name picks the table, the column names
 * and the filters. Each type-list Get method escapes its ID arguments, then builds one SELECT by
 * concatenation. It first compares UserId with the edition group's fixed ID ('00000' or '00001'),
 * then reads that user's RightID '00000' row, where '2' or '0' stamps one state on every row.
 * Otherwise each row's state comes from a left join on the matching Belrator_?Right table. The
 * Update methods send five parameters to Belrator_SetBaseRight with a one-letter mode. InstallBase
 * seeds the '00000' rows, and an unlisted edition leaves the SQL text empty.
 */
using System;
using System.Data;
using System.Text;
using Maticsoft.DBUtility;//Please add references
using System.Data.SqlClient;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_Powers
    /// </summary>
    public class Belrator_Powers
    {
        /// <summary>
        /// 把拼入SQL语句的值中的单引号转义
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubling each quote keeps the value inside the surrounding '...' literal of the
            // concatenated SQL. For example ab'c becomes ab''c, which the server reads back as
            // ab'c. A null input is returned as null, and C# concatenation turns null into an
            // empty string. So a null ParId later yields the filter ParId='' rather than an
            // exception.
            if (value == null)
            {
                return null;
            }
            // Replace swaps every occurrence, not just the first, so a value with two quotes such
            // as a'b'c becomes a''b''c.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Picks a seed ID from the edition name and builds one batch. For each rights table, the
        /// batch deletes that ID's rows, then inserts a single row with RightID '00000' and RState
        /// '2'. Because the delete comes first, running this again leaves one seed row per table
        /// rather than stacking duplicates. The ID is a literal chosen by the switch, never caller
        /// input, so nothing here passes through SqlEscape.
        /// </summary>
        public void InstallBase(string EditionName)
        {
            // Stays empty when no case matches, and then the builder is never appended to.
            string id = string.Empty;
            StringBuilder strSql = new StringBuilder();
            // C# compares the case labels with ordinal, case-sensitive string equality. An edition
            // name that differs only in letter case matches no label, so the builder stays empty
            // and nothing runs.
            switch (EditionName)//安装时所产生的号
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100"://客户机版
                    // These client editions seed under '00000', the ID that their branches in the
                    // Get methods compare UserId with. The rows go into all five tables B, K, P, A
                    // and E.
                    id = "00000";
                    strSql.Length = 0;
                    // Each statement ends with a semicolon so the whole set runs as one batch in
                    // text order. Within a table the delete comes before the insert, so the delete
                    // never removes the row the same batch adds.
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + id + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + id + "';  ");
                    // RState '2' on RightID '00000' is the value the Get methods look for on a
                    // user's '00000' row. When they find it, they mark every listed row as state
                    // '2' instead of joining per row.
                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    // The E pair comes after the other four inserts. Each delete and insert
                    // touches only its own table, so moving the pair within the batch would not
                    // change the result.
                    strSql.Append("delete from Belrator_ERight WHERE Etypeid='" + id + "'; ");
                    strSql.Append("INSERT INTO Belrator_ERight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    
                    break;
                case "FoodTop64"://食品行业版
                    // Same seed as the client editions, minus the Belrator_ERight pair, so
                    // employee rights stay as they are for this edition.
                    id = "00000";
                    strSql.Length = 0;
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + id + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    // The FoodTop64 batch holds eight statements: four deletes followed by four
                    // inserts for B, K, P and A.
                    break;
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
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "FoodTopV81":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII74":
                case "QFBJII90":                         
                case "CMBV13"://标准版
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "QPTopV40":
                    // The ERP, FoodTopV, SYLSV90, QFBJII, CMB, GMB, CMNET and QPTopV40 editions
                    // seed under '00001'. That ID is the one the ERP and CMB branches of the Get
                    // methods compare UserId with.
                    id = "00001";
                    strSql.Length = 0;
                    strSql.Append("delete from Belrator_BRight WHERE Etypeid='" + id + "'; ");
                    strSql.Append("delete from Belrator_KRight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("delete from Belrator_PRight WHERE Etypeid='" + id + "';  ");
                    strSql.Append("delete from Belrator_ARight WHERE Etypeid='" + id + "';  ");
                    // Only this BRight row records zalteliotime. It uses local machine time in the
                    // 19-character yyyy-MM-dd HH:mm:ss form, spliced in as a quoted literal that
                    // the server converts to the column type.
                    strSql.Append("INSERT INTO Belrator_BRight(Etypeid,RightID,RState,zalteliotime) Values('" + id + "','00000','2','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); ");
                    // Apart from the timestamp column on the BRight row, these inserts have the
                    // same shape as the client-edition batch.
                    strSql.Append("INSERT INTO Belrator_KRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_PRight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    strSql.Append("INSERT INTO Belrator_ARight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    // The E table is cleared and reseeded last here as well, so all five tables
                    // end with one '00000' row for this ID.
                    strSql.Append("delete from Belrator_ERight WHERE Etypeid='" + id + "'; ");
                    strSql.Append("INSERT INTO Belrator_ERight(Etypeid,RightID,RState) Values('" + id + "','00000','2'); ");
                    break;
              
            }
            // The trim and the threshold only tell an untouched builder apart from a real batch.
            // Every batch built above runs to several hundred characters, so the 5 is never close
            // to the length of a real batch.
            if (strSql.ToString().Trim().Length > 5)//大于5表示有值
            {
                // ExecuteSql sends the whole batch in one call. This method opens no transaction
                // of its own around the deletes and inserts.
                DbHelperSQL.ExecuteSql(strSql.ToString());
            }
        }
        #region   ====================用户权限========================设置用户可操作的权限
        /// <summary>
        /// 设置用户可操作的员工权限
        /// </summary>
        /// <param name="EditionName">版本名称</param>
        /// <param name="AtypeId">员工类型编号</param>
        /// <param name="PZT">0表示不可操作，1表示具体指定的，2表示整个科目可操作，3、4表示部门类型全部可操作</param>
        /// <param name="UserId">用户编号</param>
        public bool UpdateeType(string EditionName, string AtypeId, string PZT, string UserId)
        {
            // Every Update method calls the same procedure, and only RightMode differs (E, P, B,
            // K, A, S). Each letter matches the suffix of the Belrator_?Right table that the
            // corresponding Get method reads.
            string RightMode = "E";
            // The values travel as parameters instead of being concatenated, so a quote in UserId
            // or AtypeId needs no SqlEscape. The SqlParameter(string, object) constructor infers
            // the SQL type from each value, which gives NVarChar for these strings.
            SqlParameter[] parameters = { 
					new SqlParameter("@RightMode", RightMode),
					new SqlParameter("@ETypeID",UserId),
					new SqlParameter("@szTypeID", AtypeId),//因事务里要用到，不能设为NULL
					new SqlParameter("@RState", PZT),
					new SqlParameter("@EditionName", EditionName)
					};
            // The boolean from IsRunProcedure is returned unchanged. An exception from the helper
            // is not caught here, so it reaches the caller.
            if (DbHelperSQL.IsRunProcedure("Belrator_SetBaseRight", parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 根据类型Id获得员工权限列表
        /// </summary>
        public DataTable GetAllEmployee(string EditionName, string ParId, string UserId,string ZT)
        {
            // Only ParId and UserId are spliced into SQL text in this method, so only they are
            // escaped. EditionName serves solely as the switch key.
            ParId = SqlEscape(ParId);
            UserId = SqlEscape(UserId);
            // Overwritten by the query result before returning, so this initial empty table never
            // reaches the caller.
            DataTable ds = new DataTable();
            string strSql = "";
            string strTypeid="";
            string strSonNum ="";
            string strFullName="";
            string strUserCode ="";
            // Limits every query below to the direct children of ParId; for example ParId '00012'
            // adds AND PARID='00012'. Every branch in this method appends it, including the
            // branches that also add p.leveal='1'.
            string SqlStr2 = "  AND PARID='" + ParId + "' "; //增加AND后，是为了防止从指定的地方如100去新增一个，系统默认为30，不影响ParId 固定
            string sqlstr1, zt;
            // Each case group sets the column expressions for its schema, then builds one of three
            // query shapes. The first is the fixed user. The second stamps one state taken from
            // the user's '00000' row. The third is a per-row state from Belrator_ERight. The
            // output aliases Psonnum, Pusercode, PCode, pfullname and PZT are the same in every
            // group.
            switch (EditionName)
            {
                case "ERPV3IITop90":
                case "ERPV3IITop82":
                case "ERPV3IITop815":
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
                case "ERPA8Top82":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":

                    // The trailing spaces in these fragments keep the next alias apart after
                    // concatenation. For example, strTypeid + " PCode," gives "P.typeid   PCode,".
                    strTypeid = "P.typeid  ";//类型编号
                    strSonNum = "P.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    // The fixed ID for this group is '00001'. That user gets every row marked '2'
                    // without any lookup of its own '00000' row.
                    if (UserId == "00001")
                    {
                        // PZT='2' is the T-SQL alias = expression form, which yields a constant
                        // column named PZT. The left join adds no selected columns, so the state
                        // does not depend on Belrator_ERight here.
                        strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from EMPLOYEE P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr2 + "";
                    }
                    else
                    {
                        // Asks for the state stored on the user's '00000' row. The text that
                        // sqltoname returns is then compared with "2" and "0".
                        zt = "Select RState From Belrator_ERight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(zt, 0);
                        // '2' on the '00000' row covers every child at once. No per-row join is
                        // needed, and PZT is the constant '2'.
                        if (sqlstr1 == "2")
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from EMPLOYEE P where p.deleted!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            // The opposite blanket case: each row gets PZT as an empty string, not
                            // '0'. Callers therefore see '' for the blocked state in this method.
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from EMPLOYEE P where p.deleted!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else
                        {//否则按用户ID显示列表权限
                            // Any value other than "2" or "0" reaches this per-row form. Each
                            // employee joins to the user's Belrator_ERight row whose RightID
                            // equals its type ID. PZT is that row's RState, or NULL when the user
                            // has no row for it.
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from EMPLOYEE P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr2 + "";
                        }
                    }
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
                    // The HH employee schema uses e-prefixed columns (etypeid, esonnum, efullname,
                    // Eusercode). The aliases stay the same as in the other groups, so callers
                    // read one result shape.
                    strTypeid = "P.etypeid  ";//类型编号
                    strSonNum = "P.esonnum ";//是否明细
                    strFullName = "efullname ";//名称
                    strUserCode = "Eusercode";
                    // For the HH editions the fixed ID is '00000', the ID that InstallBase seeds
                    // for this group.
                    if (UserId == "00000")
                    {
                        // Every query in this group also leaves out rows whose isStop is '1', in
                        // addition to deleted rows.
                        strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode, " + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from employee P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' and p.isStop!='1' " + SqlStr2 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_ERight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            // ParId '00000' adds p.leveal='1' to the parent filter, so only
                            // first-level employees whose parent is '00000' are listed.
                            if (ParId == "00000")//点+按钮时，是在一级目录下增加，如400时，是在400下增加
                            {
                                strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from employee P where p.deleted!='1' and p.isStop!='1' AND p.leveal='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from employee P where p.deleted!='1' and p.isStop!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }

                        }
                        else if (sqlstr1 == "0")//2014-5-30增加默认为不可以修改都权限显示
                        {
                            // Same split as in the '2' branch above. The root adds the level
                            // filter, and any other parent uses only the parent filter, with PZT
                            // left empty.
                            if (ParId == "00000")//点+按钮时，是在一级目录下增加，如400时，是在400下增加
                            {
                                strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from employee P where p.deleted!='1' and p.isStop!='1' AND p.leveal='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from employee P where p.deleted!='1' and p.isStop!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else//否则显示列表权限
                        {
                            // The per-row form for the HH schema keeps the isStop filter and joins
                            // on P.etypeid against RightID.
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from employee P left join Belrator_eRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' and p.isStop!='1' " + SqlStr2 + "";
                        }
                    }
                    break;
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
                    // The Food and QFBJII editions use the unprefixed employee columns and have no
                    // isStop filter. Their fixed ID is '00000', and unlike the HH group they have
                    // no separate first-level case for ParId '00000'.
                    strTypeid = "P.typeid  ";//类型编号
                    strSonNum = "P.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00000")
                    {
                        strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from EMPLOYEE P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr2 + "";
                    }
                    else
                    {
                        // Reads the same '00000' row of Belrator_ERight as the other groups, keyed
                        // by the escaped UserId.
                        sqlstr1 = "Select RState From Belrator_ERight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from EMPLOYEE P where p.deleted!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from EMPLOYEE P where p.deleted!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from EMPLOYEE P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr2 + "";
                        }
                    }
                    break;
                // CMBV111 and its two PLUS variants appear only in this method's case lists, so
                // the other Get methods, InstallBase and the level lists treat them as unlisted.
                case "CMBV111"://标准版
                case "CMBV111PLUS"://标准版
                case "CMBV111PLUSPLUS"://标准版
                case "CMBV13"://标准版
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":

                    strTypeid = "P.typeid  ";//类型编号
                    strSonNum = "P.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    // This group's fixed ID is '00001', matching the ID InstallBase seeds for the
                    // CMB editions.
                    if (UserId == "00001")//如果是CMBV111标准版，则表示除了可用的操作权限，还有哪些不可用的权限
                    {
                        strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from EMPLOYEE P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr2 + "";
                    }
                    else
                    {
                        // A value other than "2" or "0" falls through to the per-row join below.
                        sqlstr1 = "Select RState From Belrator_ERight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from EMPLOYEE P where p.deleted!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from EMPLOYEE P where p.deleted!='1' " + SqlStr2 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            strSql = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from EMPLOYEE P left join Belrator_ERight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr2 + "";
                        }
                    }
                    break;
                // An unlisted edition leaves strSql as an empty string, and that empty text is
                // still passed to Query.
                default:
                    break;

            }
            // Tables[0] takes the first result set. Each branch sends exactly one SELECT, so that
            // set holds the employee rows.
            ds = DbHelperSQL.Query(strSql).Tables[0];//查询出相应的数据
            return ds;
        }
       
        #endregion

        #region =============================员工往来科目========================权限管理
        /// <summary>
        /// 通过指定权限管理的ID,获得受权限管理的Table
        /// </summary>
        public DataTable GetPtypeList(string EditionName, string ParId, string UserId,string ZT)
        {
            // Returns the same five aliases as GetAllEmployee, read from Ptype and
            // Belrator_PRight.
            ParId = SqlEscape(ParId);
            // The result uses the same five aliases as GetAllEmployee. Only the source changes, to
            // Ptype and Belrator_PRight.
            UserId = SqlEscape(UserId);
            string SqlStr = "";
            string SqlStr1 = "";
            string strTypeid = "";
            string strSonNum = "";
            string strFullName = "";
            string strUserCode = "";
            string sqlstr1;
            DataTable ds = new DataTable();
            ds.Clear();
            // The two ifs are exclusive, so exactly one filter is set. A non-empty ParId limits
            // the list to its children, and an empty one picks a level instead. A null ParId
            // counts as non-empty and, after concatenation, gives p.ParId=''.
            if (ParId != "")
            {
                SqlStr1 = " and p.ParId='" + ParId + "'";
            }
            if (ParId == "")
            {
                // leveal='1' applies only to FoodTopV81, FoodTopV82, FoodTopV85, QFBJII74 and
                // QFBJII90. Every other edition, including FoodTopV94, FoodTop64 and QFBJII80,
                // uses leveal='0' when ParId is empty.
                if (EditionName == "FoodTopV81" || EditionName == "FoodTopV82" || EditionName == "FoodTopV85" || EditionName == "QFBJII74" || EditionName == "QFBJII90")
                {
                    SqlStr1 = " and p.leveal='1' ";
                }
                else
                {
                    SqlStr1 = " and p.leveal='0' ";
                }
            }
            switch (EditionName)
            {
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
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    // The HH product columns carry a p prefix (ptypeid, psonnum, pfullname,
                    // Pusercode), and the aliases are the same as in the other groups.
                    strTypeid = "P.ptypeid  ";//类型编号
                    strSonNum = "P.psonnum ";//是否明细
                    strFullName = "pfullname ";//名称
                    strUserCode = "Pusercode";
                    // The fixed ID for the HH product list is '00000', and it gets PZT '2' on
                    // every active row under the chosen parent or level.
                    if (UserId == "00000")
                    {
                        SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode, " + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from Ptype P left join Belrator_PRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' and p.isStop!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        // Reads the blanket state from Belrator_PRight, the table that UpdatePtype
                        // writes through mode P.
                        sqlstr1 = "Select RState From Belrator_PRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")
                        {
                            // For ParId '00000' the two blanket branches leave SqlStr1 out
                            // entirely and return every first-level row. GetAllEmployee, by
                            // contrast, still appends its parent filter in the same case.
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from Ptype P where p.deleted!='1' and p.isStop!='1' AND p.leveal='1'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                // No space precedes SqlStr1 here. The joined SQL still parses
                                // because SqlStr1 starts with one, as in " and p.ParId='00012'".
                                SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from Ptype P where p.deleted!='1' and p.isStop!='1'" + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else if (sqlstr1 == "0")
                        {
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from Ptype P where p.deleted!='1' and p.isStop!='1' AND p.leveal='1'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from Ptype P where p.deleted!='1' and p.isStop!='1'" + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else
                        {//否则显示列表权限
                            // Per-row state for the HH schema. The join compares RightID with
                            // P.ptypeid and the user filter keeps only this user's rows.
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from Ptype P left join Belrator_PRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' and p.isStop!='1' " + SqlStr1 + "";
                        }
                    }
                    break;

                case "FoodTopV81":
                case "QFBJII74":
                case "QFBJII90":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII80":
                case "FoodTop64":
                    // Food and QFBJII product rows use the unprefixed columns and have no isStop
                    // filter, as in the employee list.
                    strTypeid = "P.typeid  ";//类型编号
                    strSonNum = "P.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00000")
                    {
                        SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from Ptype P left join Belrator_PRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        // Blanket state lookup on Belrator_PRight for the Food group; only the
                        // exact texts "2" and "0" take the blanket branches.
                        sqlstr1 = "Select RState From Belrator_PRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from Ptype P where p.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from Ptype P where p.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            // Rows without a matching Belrator_PRight entry for this user get a
                            // NULL PZT.
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from Ptype P left join Belrator_PRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                // The ERP, QPTopV40 and CMB editions share one branch here. Their fixed ID is
                // '00001', and they have no isStop or first-level special case.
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
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "CMBV13"://标准版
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
                    strTypeid = "P.typeid  ";//类型编号
                    strSonNum = "P.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00001")//如果是CMBV111标准版，则表示除了可用的操作权限，还有哪些不可用的权限
                    {
                        SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from Ptype P left join Belrator_PRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        // The same '00000' lookup decides between blanket and per-row states for
                        // this large edition group.
                        sqlstr1 = "Select RState From Belrator_PRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from Ptype P where p.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from Ptype P where p.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            // Per-row form for the ERP and CMB group on Ptype.
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from Ptype P left join Belrator_PRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                default:
                    break;

            }

            // sql_table receives the query text together with the empty table. An unmatched
            // edition sends an empty query string.
            return DbHelperSQL.sql_table(SqlStr, ds);
        }
        /// <summary>
        /// 获得往来科目权限
        /// </summary>
        /// <param name="ParId">上级类型Id</param>
        /// <param name="UserId">用户编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetStypeList(string EditionName, string ParId, string UserId,string ZT)
        {
            ParId = SqlEscape(ParId);
            UserId = SqlEscape(UserId);
            string SqlStr = "";
            string SqlStr1 = "";
            string strTypeid = "";
            string strSonNum = "";
            string strFullName = "";
            string strUserCode = "";
            string sqlstr1;
            DataTable ds = new DataTable();
            ds.Clear();
            // Unlike the neighbouring list methods, an empty ParId adds no level filter here. The
            // query then covers every non-deleted Stype row.
            if (ParId != "")
            {
                SqlStr1 = " and p.ParId='" + ParId + "'";
            }
            // Only the ERP editions and QPTopV40 are handled. CMB and all other editions fall to
            // default and send an empty query.
            switch (EditionName)
            {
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
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    strTypeid = "P.typeid  ";//类型编号
                    strSonNum = "P.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    // 00001 is the administrator here, and rights come from Belrator_SRight.
                    if (UserId == "00001")//如果是CMBV111标准版，则表示除了可用的操作权限，还有哪些不可用的权限
                    {
                        // The leading space in this text is harmless. The aliases match the
                        // product and employee lists: Psonnum, Pusercode, PCode, pfullname and
                        // PZT.
                        SqlStr = " select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname, PZT='2' from Stype P left join Belrator_SRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        // Belrator_SRight is the table that UpdateStype writes through mode S.
                        sqlstr1 = "Select RState From Belrator_SRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            // Blanket '2' marks every Stype row under the parent as operable
                            // without reading per-row entries.
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='2' from Stype P where p.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            // Blanket '0' gives an empty PZT, as in the other lists.
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,PZT='' from Stype P where p.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            // Per-row state from Belrator_SRight. PZT is NULL where the user has
                            // no entry for a row.
                            SqlStr = "select " + strSonNum + " Psonnum," + strUserCode + " Pusercode," + strTypeid + " PCode," + strFullName + " pfullname,T.RState PZT from Stype P left join Belrator_SRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where p.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;

                default:
                    break;
            }
            // An edition outside the ERP list passes an empty SqlStr to sql_table.
            return DbHelperSQL.sql_table(SqlStr, ds);
        }
        #endregion

        #region =============================部门类型========================权限管理
        /// <summary>
        /// 获得部门类型权限
        /// </summary>
        /// <param name="ParId">上级类型Id</param>
        /// <param name="UserId">用户编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetBtypeList(string EditionName, string ParId, string UserId)
        {
            // The department-type list returns seven aliases: Bsonnum, Busercode, BCode,
            // Bfullname, BZT, Area and Defuser. Every edition group keeps this set even though the
            // joins behind Area and Defuser differ.
            ParId = SqlEscape(ParId);
            UserId = SqlEscape(UserId);
            string SqlStr = "";
            string SqlStr1 = "";
            string strTypeid = "";
            string strSonNum = "";
            string strFullName = "";
            string strUserCode = "";
            string sqlstr1;
            DataTable ds = new DataTable();
            ds.Clear();
            // The filters reference the table alias b, so they must follow a FROM clause that
            // names Btype as B.
            if (ParId != "")
            {
                SqlStr1 = " and b.ParId='" + ParId + "'";
            }
            if (ParId == "")
            {
                // This level list includes QFBJII80, unlike the list in GetPtypeList. With an
                // empty ParId that edition therefore gets leveal='1' here but leveal='0' for
                // products.
                if (EditionName == "FoodTopV81" || EditionName == "FoodTopV82" || EditionName == "FoodTopV85" || EditionName == "QFBJII74" || EditionName == "QFBJII90" || EditionName == "QFBJII80")
                {
                    SqlStr1 = " and b.leveal='1' ";
                }
                else
                {
                    SqlStr1 = " and b.leveal='0' ";
                }
            }
            switch (EditionName)
            {
                // HHPuJI916 has its own case because it reports Defuser as a constant empty string
                // instead of joining employee. The other HH editions join employee on DefInput for
                // that column.
                case "HHPuJI916":
                    strTypeid = "B.Btypeid  ";//类型编号
                    strSonNum = "B.Bsonnum ";//是否明细
                    strFullName = "Bfullname ";//名称
                    strUserCode = "busercode";
                    if (UserId == "00000")
                    {
                        // Area comes from AreaType matched on b.AreaTypeID, and is NULL where no
                        // area type matches.
                        SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.rfullname Area,'' Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid   left join Belrator_BRight T on T.RightID=" + strTypeid + "  and  t.etypeid='" + UserId + "' where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_BRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            // For parent '00000' both blanket branches drop SqlStr1 and return
                            // every active first-level row, as GetPtypeList does.
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.rfullname Area,'' Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid   where B.deleted!='1' and B.isStop!='1' AND B.leveal='1'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.rfullname Area,'' Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid    where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else if (sqlstr1 == "0")
                        {
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',a.rfullname Area,'' Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid   where B.deleted!='1' and B.isStop!='1' AND B.leveal='1'";
                            }
                            else
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',a.rfullname Area,'' Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid   where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";
                            }
                        }
                        else//否则显示列表权限
                        {
                            // Per-row BZT for HHPuJI916, with the AreaType join kept so Area is
                            // still filled.
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,T.RState BZT,a.rfullname Area,'' Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid  left join Belrator_BRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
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
                    // The remaining HH editions use B-prefixed columns (Btypeid, Bsonnum,
                    // Bfullname) and, in every branch, leave out stopped rows.
                    strTypeid = "B.Btypeid  ";//类型编号
                    strSonNum = "B.Bsonnum ";//是否明细
                    strFullName = "Bfullname ";//名称
                    strUserCode = "busercode";
                    if (UserId == "00000")
                    {
                        // DefInput links each row to an employee's etypeid, and Defuser shows that
                        // employee's efullname, or NULL when no employee matches.
                        SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.rfullname Area,E.efullname Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid LEFT JOIN employee E ON B.DefInput=E.etypeid left join Belrator_BRight T on T.RightID=" + strTypeid + "  and  t.etypeid='" + UserId + "' where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_BRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            // The root case works as in the HHPuJI916 branch, but keeps the
                            // employee join so Defuser stays filled.
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.rfullname Area,E.efullname Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid LEFT JOIN employee E ON B.DefInput=E.etypeid where B.deleted!='1' and B.isStop!='1' AND B.leveal='1'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.rfullname Area,E.efullname Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid LEFT JOIN employee E ON B.DefInput=E.etypeid  where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else if (sqlstr1 == "0")
                        {
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',a.rfullname Area,E.efullname Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid LEFT JOIN employee E ON B.DefInput=E.etypeid where B.deleted!='1' and B.isStop!='1' AND B.leveal='1'";
                            }
                            else
                            {
                                SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',a.rfullname Area,E.efullname Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid LEFT JOIN employee E ON B.DefInput=E.etypeid where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";
                            }
                        }
                        else//否则显示列表权限
                        {
                            // The per-row form chains three left joins, so each Btype row stays in
                            // the result even when area, employee or rights data is missing.
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,T.RState BZT,a.rfullname Area,E.efullname Defuser from Btype B  left join AreaType a on b.AreaTypeID=a.rtypeid LEFT JOIN employee E ON B.DefInput=E.etypeid left join Belrator_BRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where B.deleted!='1' and B.isStop!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                // FoodTop64 reads the area name from AreaType joined on b.Area. The other Food
                // editions below read it from a table named Area, and both take Defuser straight
                // from b.Person.
                case "FoodTop64":
                    strTypeid = "B.typeid  ";//类型编号
                    strSonNum = "B.sonnum ";//是否明细
                    strFullName = "b.fullname ";//名称
                    strUserCode = "b.usercode";
                    if (UserId == "00000")
                    {
                        // This query is built in three parts with +=. Each part ends or starts
                        // with a space, so the pieces join into valid SQL.
                        SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',b.Person Defuser,";
                        // The employee join on B.typeid contributes no selected column; Area and
                        // Defuser come from AreaType and b.Person.
                        SqlStr += "AreaType.Fullname Area from Btype B left join AreaType on AreaType.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId ";
                        SqlStr += "left join Belrator_BRight T on T.RightID=" + strTypeid + "  and  t.etypeid='" + UserId + "' where B.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_BRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        // FoodTop64 has no first-level special case for parent '00000', so the
                        // filter from above is used as built.
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',b.Person Defuser,AreaType.Fullname Area from Btype B left join AreaType on AreaType.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId where B.deleted!='1' " + SqlStr1 + "";
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',b.Person Defuser,AreaType.Fullname Area from Btype B left join AreaType on AreaType.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId where B.deleted!='1' " + SqlStr1 + "";
                        }
                        else//否则显示列表权限
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,T.RState BZT,b.Person Defuser,AreaType.Fullname Area from Btype B left join AreaType on AreaType.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId left join Belrator_BRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where B.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                case "FoodTopV81":
                case "QFBJII74":
                case "QFBJII90":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII80":
                    // The Food editions apart from FoodTop64 share this shape, which differs only
                    // in joining the Area table instead of AreaType.
                    strTypeid = "B.typeid  ";//类型编号
                    strSonNum = "B.sonnum ";//是否明细
                    strFullName = "b.fullname ";//名称
                    strUserCode = "b.usercode";
                    if (UserId == "00000")
                    {
                        SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',b.Person Defuser,";
                        // The table Area is joined under its own name while also serving as the
                        // output alias Area for its Fullname column.
                        SqlStr += "Area.Fullname Area from Btype B left join Area on area.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId ";
                        SqlStr += "left join Belrator_BRight T on T.RightID=" + strTypeid + "  and  t.etypeid='" + UserId + "' where B.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_BRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',b.Person Defuser,Area.Fullname Area from Btype B left join Area on area.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId where B.deleted!='1' " + SqlStr1 + "";
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',b.Person Defuser,Area.Fullname Area from Btype B left join Area on area.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId where B.deleted!='1' " + SqlStr1 + "";
                        }
                        else//否则显示列表权限
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,T.RState BZT,b.Person Defuser,Area.Fullname Area from Btype B left join Area on area.TypeID=b.Area LEFT JOIN employee E ON B.typeid=E.typeId left join Belrator_BRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where B.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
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
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "CMBV13"://标准版
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV148":
                case "CMBV151":
                case "CMBV145J":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                case "CMNET148":
                    // The ERP and CMB editions join AreaType on b.AreaTypeID=a.typeid and employee
                    // on B.etypeid. Both names are read from fullname columns.
                    strTypeid = "B.typeid  ";//类型编号
                    strSonNum = "B.sonnum ";//是否明细
                    strFullName = "b.fullname ";//名称
                    strUserCode = "b.usercode";
                    if (UserId == "00001")//如果是CMBV111标准版，则表示除了可用的操作权限，还有哪些不可用的权限
                    {
                        // With UserId '00001' every row is marked '2', and the rights join adds no
                        // selected column.
                        SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.fullname Area ,E.fullname Defuser from Btype B left join AreaType a on b.AreaTypeID=a.typeid LEFT JOIN employee E ON B.etypeid=E.typeId left join Belrator_BRight T on T.RightID=" + strTypeid + "  and  t.etypeid='" + UserId + "' where B.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        // Blanket lookup on Belrator_BRight, the table UpdateBtype writes through
                        // mode B.
                        sqlstr1 = "Select RState From Belrator_BRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='2',a.fullname Area ,E.fullname Defuser from Btype B left join AreaType a on b.AreaTypeID=a.typeid LEFT JOIN employee E ON B.etypeid=E.typeId where B.deleted!='1' " + SqlStr1 + "";
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,BZT='',a.fullname Area ,E.fullname Defuser from Btype B left join AreaType a on b.AreaTypeID=a.typeid LEFT JOIN employee E ON B.etypeid=E.typeId where B.deleted!='1' " + SqlStr1 + "";
                        }
                        else//否则显示列表权限
                        {
                            // Per-row BZT. A NULL appears where the user has no Belrator_BRight
                            // entry for the department type.
                            SqlStr = "select " + strSonNum + " Bsonnum," + strUserCode + " Busercode," + strTypeid + " BCode," + strFullName + " Bfullname,T.RState BZT,a.fullname Area ,E.fullname Defuser from Btype B left join AreaType a on b.AreaTypeID=a.typeid LEFT JOIN employee E ON B.etypeid=E.typeId left join Belrator_BRight T on T.RightID=" + strTypeid + " and  t.etypeid='" + UserId + "' where B.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                default:
                    break;
            }
            // An unlisted edition sends an empty SqlStr to sql_table.
            return DbHelperSQL.sql_table(SqlStr, ds);
        }
        #endregion

        #region =============================仓库类型========================权限管理
        /// <summary>
        /// 获得库存类型权限
        /// </summary>
        /// <param name="ParId">上级类型Id</param>
        /// <param name="UserId">用户编号</param>
        /// <returns>DataTable</returns>
        public DataTable GetStockList(string EditionName, string ParId, string UserId)
        {
            // The stock list returns SSonnum, Kusercode, SCode, SfullName and SZT, with the rows
            // read from Stock under the table alias K.
            ParId = SqlEscape(ParId);
            UserId = SqlEscape(UserId);
            string SqlStr = "";
            string SqlStr1 = "";
            string strTypeid = "";
            string strSonNum = "";
            string strFullName = "";
            string strUserCode = "";
            string sqlstr1;
            DataTable ds = new DataTable();
            ds.Clear();
            if (ParId != "")
            {
                // The filters use alias k, which matches the Stock K alias of every query below.
                SqlStr1 = " and k.ParId='" + ParId + "'";
            }
            if (ParId == "")
            {
                // Same six editions as GetBtypeList's level list. Every other edition, including
                // FoodTopV94 and FoodTop64, uses leveal='0' for an empty parent.
                if (EditionName == "FoodTopV81" || EditionName == "FoodTopV82" || EditionName == "FoodTopV85" || EditionName == "QFBJII74" || EditionName == "QFBJII90" || EditionName == "QFBJII80")
                {
                    SqlStr1 = " and k.leveal='1' ";
                }
                else
                {
                    SqlStr1 = " and k.leveal='0' ";
                }
            }
            switch (EditionName)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline103":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI916":
                case "HHPuJI120":
                case "HHIIOrTopOnline100":
                    // The HH stock columns carry a K prefix (Ktypeid, Ksonnum, Kfullname,
                    // Kusercode), and the aliases match the other groups.
                    strTypeid = "K.Ktypeid  ";//类型编号
                    strSonNum = "K.Ksonnum ";//是否明细
                    strFullName = "K.Kfullname ";//名称
                    strUserCode = "Kusercode";
                    if (UserId == "00000")
                    {
                        // The fixed ID '00000' gets SZT '2' on every active stock row under the
                        // parent or level.
                        SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName, SZT='2'  from Stock K left join Belrator_KRight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where K.deleted!='1' and K.isStop!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        // Reads from Belrator_KRight, the table UpdateStock writes through mode K.
                        sqlstr1 = "Select RState From Belrator_KRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")//如果有00000 是允许客户端可操作的 则返回的数据为2
                        {
                            // For parent '00000' both blanket branches return every active
                            // first-level stock row and leave SqlStr1 out.
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='2' from Stock K where K.deleted!='1' and K.isStop!='1' AND K.leveal='1'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='2' from Stock K where K.deleted!='1' and K.isStop!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else if (sqlstr1 == "0")
                        {
                            if (ParId == "00000")
                            {
                                SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='' from Stock K where K.deleted!='1' and K.isStop!='1' AND K.leveal='1'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                // No space precedes SqlStr1 here. It still parses because SqlStr1
                                // begins with one.
                                SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='' from Stock K where K.deleted!='1' and K.isStop!='1'" + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                        }
                        else//否则显示列表权限
                        {
                            // Per-row SZT for the HH stock rows, NULL where the user has no KRight
                            // entry.
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,T.RState SZT  from Stock K left join Belrator_KRight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where K.deleted!='1' and K.isStop!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                case "FoodTopV81":
                case "QFBJII74":
                case "QFBJII90":
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "QFBJII80":
                case "FoodTop64":
                    // The Food editions use unprefixed stock columns and no isStop filter, with
                    // '00000' as the fixed ID.
                    strTypeid = "K.typeid  ";//类型编号
                    strSonNum = "K.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00000")
                    {
                        SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName, SZT='2'  from Stock K left join Belrator_KRight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where K.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_KRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);//如果有00000 是允许客户端可操作的 则返回的数据为2
                        if (sqlstr1 == "2")
                        {
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='2' from Stock K where K.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='' from Stock K where K.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            // Per-row form without the stopped-row filter, which these editions do
                            // not apply.
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,T.RState SZT  from Stock K left join Belrator_KRight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where K.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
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
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                case "CMBV13"://标准版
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
                    // The ERP and CMB editions use the same unprefixed columns as the Food group,
                    // but their fixed ID is '00001'.
                    strTypeid = "K.typeid  ";//类型编号
                    strSonNum = "K.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00001")//如果是CMBV111标准版，则表示除了可用的操作权限，还有哪些不可用的权限
                    {
                        SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName, SZT='2'  from Stock K left join Belrator_KRight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where K.deleted!='1' " + SqlStr1 + "";
                    }
                    else
                    {
                        sqlstr1 = "Select RState From Belrator_KRight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);//如果有00000 是允许客户端可操作的 则返回的数据为2
                        if (sqlstr1 == "2")
                        {
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='2' from Stock K where K.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,SZT='' from Stock K where K.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else//否则显示列表权限
                        {
                            // Per-row SZT from Belrator_KRight for this group.
                            SqlStr = "select " + strSonNum + " SSonnum," + strUserCode + " Kusercode," + strTypeid + " SCode," + strFullName + " SfullName,T.RState SZT  from Stock K left join Belrator_KRight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where K.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                default:
                    break;
            }
            // An unlisted edition sends an empty SqlStr to sql_table.
            return DbHelperSQL.sql_table(SqlStr, ds);
        }
        #endregion =============================科目的相应科目权限操作========================权限管理

        #region =============================科目的相应科目权限操作========================权限管理
        /// <summary>
        /// 科目权限
        /// </summary>
        /// <param name="typeId">上级科目编号</param>
        /// <param name="UserId">用户编号</param>
        /// <param name="type">为1时读取第一级列表</param>
        public DataTable GetAtypeList(string EditionName, string typeId, string UserId, string aparidd, string type)
        {
            // Here typeId is the parent code, and it is escaped together with UserId. The type
            // argument only matters in the HH group, for codes of up to five characters.
            typeId = SqlEscape(typeId);
            UserId = SqlEscape(UserId);
            string SqlStr = "";
            string SqlStr1 = "";
            string strTypeid = "";
            string strSonNum = "";
            string strFullName = "";
            string strUserCode = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Clear();
            // The default filter works as in the other lists, with a longer level list. The HH
            // case below replaces this SqlStr1 in every branch. The other groups may overwrite it
            // or append to it.
            if (typeId != "")
            {
                SqlStr1 = " and A.ParId='" + typeId + "'";
            }
            if (typeId == "")
            {
                // Six HH editions join the Food editions in the leveal='1' list, but the HH branch
                // rebuilds SqlStr1 anyway, so only the non-HH entries affect a query.
                if (EditionName == "FoodTopV81" || EditionName == "FoodTopV82" || EditionName == "QFBJII80" || EditionName == "FoodTopV85" || EditionName == "QFBJII74" || EditionName == "QFBJII90" || EditionName == "HHIIOrTop101" || EditionName == "HHIIOrTop102" || EditionName == "HHIIOrTop103" || EditionName == "HHIIOrTop105" || EditionName == "HHIIOrTop106" || EditionName == "HHIIOrTop107")
                {
                    SqlStr1 = " and A.leveal='1'  ";
                }
                else
                {
                    SqlStr1 = " and A.leveal='0' ";
                }

            }
            string sqlstr1, zt;
            System.Data.DataTable dstype;
            // Each group reads typeId mostly by length. Empty or '00000' means the root, five
            // characters a second level, and ten or more a deeper level. For example '0000100003'
            // has ten characters and takes the deeper path.
            switch (EditionName)
            {
                case "HHIIOrTop101":
                case "HHIIOrTop125":
                case "HHIIOrTop126":
                case "HHIIOrTop127":
                case "HHIIOrTop102":
                case "HHIIOrTop103":
                case "HHIIOrTop105":
                case "HHIIOrTop106":
                case "HHIIOrTopOnline100":
                case "HHIIOrTop107":
                case "HHIIOrTop110":
                case "HHIIOrTop120":
                case "HHPuJI120":
                case "HHPuJI916":
                case "HHIIOrTopOnline103":
                    // The root lists first-level subjects under 00001 and the 0000400003 subtree,
                    // plus the codes 0000200005 and 0000400003. A LIKE pattern without % matches
                    // only that exact code.
                    if (typeId == "" || typeId == "00000")//读取第一级目录
                    {
                        SqlStr1 = " and(  A.leveal='1' ";
                        SqlStr1 += " and (A.atypeid like '00001%' OR A.atypeid like '0000400003%'  OR A.atypeid like '0000200005' )  ) or (  A.atypeid like '0000200005' OR atypeid like '0000400003'    )  ";
                    }
                    else if (typeId.Length <= 5)
                    {
                        // For a code of up to five characters, type "1" lists the first level
                        // again. Any other type lists that parent's children, limited to the named
                        // prefixes and codes.
                        if (type == "1")
                        {
                            SqlStr1 = " and(  A.leveal='1' ";
                            SqlStr1 += " and (A.atypeid like '00001%' OR A.atypeid like '0000400003%'  OR A.atypeid like '0000200005' )  ) or (  A.atypeid like '0000200005' OR atypeid like '0000400003'    )  ";
                        }
                        else
                        {
                            SqlStr1 = " and (A.ParId='" + typeId + "'   ) ";
                            SqlStr1 += " and (A.Atypeid like '0000100003%' or A.Atypeid like '0000100004%' OR A.atypeid like '0000200005' or A.Atypeid = '0000100009'  or A.Atypeid = '0000400003')  ";
                        }
                    }
                    else
                    {
                        // Codes longer than five characters list the direct children only, with no
                        // prefix limit.
                        SqlStr1 = " and (A.ParId='" + typeId + "'  ) ";
                    }
                    // The HH subject columns carry an A prefix (Atypeid, Asonnum, Afullname,
                    // ausercode) on table ATYPE.
                    strTypeid = "A.Atypeid  ";//类型编号
                    strSonNum = "A.Asonnum ";//是否明细
                    strFullName = "A.Afullname ";//名称
                    strUserCode = "ausercode";
                    // The fixed ID '00000' gets SZT '2' on every row that the rebuilt SqlStr1
                    // selects.
                    if (UserId == "00000")
                    {
                        SqlStr = "select parid , " + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '2' SZT  from ATYPE  A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "";
                    }
                    else//否则显示列表权限
                    {
                        // Blanket lookup on Belrator_ARight, the table UpdateAType writes through
                        // mode A.
                        sqlstr1 = "Select RState From Belrator_ARight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")
                        {
                            // With typeId '00000' the blanket branches ignore SqlStr1 and return
                            // first-level subjects under 00001 only. Other codes use SqlStr1 as
                            // rebuilt above.
                            if (typeId == "00000")
                            {//也即是设成了管理员级，所以能看到所有的读取权限
                                SqlStr = "select parid,atypeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,SZT='2' from ATYPE A where A.deleted!='1'  AND A.leveal='1' and A.Atypeid like '00001%'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                SqlStr = "select parid,atypeid, " + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,SZT='2' from ATYPE A where A.deleted!='1'  " + SqlStr1 + "";
                            }
                        }
                        else if (sqlstr1 == "0")
                        {//如果返回的值为0时
                            if (typeId == "00000")
                            {
                                SqlStr = "select parid,atypeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,SZT='' from ATYPE A where A.deleted!='1'  AND A.leveal='1' and A.Atypeid like '00001%'";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else
                            {
                                SqlStr = "select parid,atypeid, " + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,SZT='' from ATYPE A where A.deleted!='1' " + SqlStr1 + "";//否则显示列表权限
                            }
                        }
                        else
                        {
                            // The per-row SZT comes from the user's Belrator_ARight entry matched
                            // on A.Atypeid, or is NULL when there is none.
                            SqlStr = "select parid,atypeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,T.RState SZT  from ATYPE A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where   A.deleted!='1'  " + SqlStr1 + " "; //根据权限管理数据，实现权限控制PZT列表信息
                        }
                    }
                    break;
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
                case "ERPV3IITop96":
                case "ERPA8Top94":
                case "ERPA8Top95":
                case "ERPA8Top96":
                case "ERPA8Top97":
                case "ERPA8Top98":
                case "ERPA8Top981":
                case "ERPA8Top982":
                case "ERPV3IITop90":
                case "ERPA8Top90":
                case "ERPA8Top91":
                case "ERPA8Top92":
                    // The ERP group reads Ac_Items, whose hierarchy columns are nParId and
                    // ntypeid. A non-empty typeId therefore replaces the ParId filter with nParId,
                    // while an empty one keeps the leveal filter from above.
                    if (typeId != "")
                    {
                        SqlStr1 = " and A.nParId='" + typeId + "'";
                    }
                    strTypeid = "A.ntypeid  ";//类型编号
                    strSonNum = "A.sonnum ";//是否明细
                    strFullName = "A.fullname ";//名称
                    strUserCode = "usercode";
                    // groupby is appended only by the 00001 query. Grouping on every selected
                    // column collapses rows that repeated Belrator_ARight matches would otherwise
                    // duplicate.
                    string groupby = " group by  A.nparid,A.sonnum,A.usercode,A.ntypeid,A.fullname,t.Rstate ";
                    // '00000' appends a prefix filter, so the root shows only codes under 00001.
                    if (typeId == "00000")
                    {
                        SqlStr1 += " and A.ntypeid like '00001%' ";
                    }
                    else if (typeId.Length >= 5 && typeId.Length < 10)//读取到第3级目录时
                    {
                        SqlStr1 += " and ( A.ntypeid like '0000100004%' or A.ntypeid like '0000400003%'       ";
                        SqlStr1 += " or A.ntypeid like '0000100003%'  or A.nTypeId LIKE '0000100007%')   ";
                    }
                    else if (typeId.Length >= 10)
                    {
                        // For ten or more characters SqlStr1 carries its own GROUP BY and a UNION
                        // ALL second SELECT, so groupby is cleared. Appending it would add a
                        // second GROUP BY after the union part.
                        if(typeId == "0000100003")//当读取往来科目的选中级时，往来科目
                        {
                            groupby = "";
                            // Here SqlStr1 is assigned, which drops the nParId filter; the else
                            // branch appends instead. The second SELECT adds leaf rows (SonNum
                            // '0') of Atype whose code starts with typeId, each with SZT '2'.
                            SqlStr1 = "and A.ParId='00001' and ( A.typeid like '0000100003%' or A.typeid like '0000100004%' ) and sonnum!='1' group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname,t.Rstate " +
                                      "union all    Select A.ParID As ParID,A.TypeID AS ATypeID_,A.Sonnum as Sonnum,  A.TypeID, A.FullName as ATypeName,  SZT='2' " +
                                        "From Atype A  LEFT JOIN Ac_Items B on A.typeid=B.ntypeid  left join AType_Total AT ON b.nId=AT.ATypeID " +
                                      " WHERE (a.typeId LIKE '" + typeId + "%')   AND A.SonNum='0' group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname  ";
                        }
                        else
                        {
                            groupby = "";
                            SqlStr1 = SqlStr1 + " and ( A.typeid like '0000100003%' or A.typeid like '0000100004%' or A.nTypeId like '0000400003%' ) and sonnum!='1' group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname,t.Rstate " +
                                                        "union all    Select A.ParID As ParID,A.TypeID AS ATypeID_,A.Sonnum as Sonnum,  A.TypeID, A.FullName as ATypeName,   SZT='2' " +
                                                      "From Atype A  LEFT JOIN Ac_Items B on A.typeid=B.ntypeid  left join AType_Total AT ON b.nId=AT.ATypeID " +
                                                        " WHERE (a.typeId LIKE '" + typeId + "%')   AND A.SonNum='0' group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname ";
                        }
                    }
                    // Only the '00001' query appends groupby. For codes of ten or more characters,
                    // the union text inside SqlStr1 is reached only through this query, because
                    // every other branch below builds its own text without SqlStr1.
                    if (UserId == "00001")
                    {
                        // SZT here is the stored t.Rstate of each row, not a constant, unlike the
                        // fixed-user queries of the other groups.
                        SqlStr = "select nparid , " + strTypeid + " AtypeId," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strFullName + " AfullName, t.Rstate SZT  from ac_items  A  left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + " " + groupby + "";
                    }
                    else//否则显示列表权限
                    {
                        sqlstr1 = "Select RState From Belrator_ARight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")
                        {
                            // Under blanket '2', typeId selects one of five shapes: empty,
                            // '00000', any other five-character code, '0000100007', and the rest.
                            // Each shape marks SZT '2'.
                            if (typeId.Length == 0)
                            {//也即是设成了管理员级，所以能看到所有的读取权限
                                SqlStr = "select nparid parid,ntypeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '2' SZT from ac_items A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else if (typeId == "00000")
                            {
                                // For '00000' an OR clause adds code 0000200006 and the 0000400003
                                // subtree under parent 00004 to the root rows.
                                SqlStr = "select nparid parid,ntypeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '2' SZT from ac_items A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "" + "    or (  (    A.nTypeId LIKE '0000200006') or  ( A.nParId='00004' and   A.nTypeId LIKE '0000400003%')  )    ";
                            }
                            else if (typeId != "00000" && typeId.Length == "00001".Length)//读取到第2级时
                            {
                                // Lists children of typeId or of 00001 within the listed prefixes.
                                // It groups by every selected column plus T.RState, so repeated
                                // join matches with the same state collapse into one row.
                                SqlStr = " " + "select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName,  " + " " + " '2' SZT  from Ac_Items A left join Belrator_ARight T   on A.nTypeId=T.RightID  WHERE A.deleted!='1'   and " + "" + " (A.nTypeId LIKE '0000100003%' or A.nTypeId LIKE '0000100004%' " + " or A.nTypeId LIKE '0000100009' " + "  ) AND " + "" + " (A.nParId='" + typeId + "' or A.nParId='00001') " + "   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                            else if (typeId == ("0000100007"))
                            {
                                // '0000100007' also takes the children of 0000400003, matched with
                                // LIKE patterns that have no %, which act as exact matches.
                                SqlStr = " select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '2' SZT from Ac_Items A left join Belrator_ARight T  on " + " " + "A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.nParId LIKE '" + typeId + "' or A.nParId like '0000400003')   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }
                            else
                            {
                                // Any other code lists its direct children by nParId, each marked
                                // '2'.
                                SqlStr = " select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '2' SZT from Ac_Items A left join Belrator_ARight T  on " + " " + "A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.nParId LIKE '" + typeId + "' )   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                        }
                        else if (sqlstr1 == "0")
                        {
                            // Blanket '0' here yields SZT '0', not the empty string used by the
                            // other groups, for the root and empty cases.
                            if (typeId == "00000" || typeId.Length == 0)
                            {
                                SqlStr = "select nparid parid,ntypeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,'0' SZT from Ac_Items A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else if (typeId != "00000" && typeId.Length == "00001".Length)//读取到第2级时
                            {
                                // Even under blanket '0' this second-level form shows stored
                                // states, with isnull turning a missing Belrator_ARight row into
                                // '0'.
                                SqlStr = " " + "select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName,  isnull(T.RState,'0') SZT  from Ac_Items A left join Belrator_ARight T   on A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and ((A.nTypeId LIKE '0000100003%' or A.nTypeId LIKE '0000100004%'  ) AND (A.nParId='" + typeId + "' or A.nParId='00001') or ( A.nParId='00004' and   A.nTypeId LIKE '0000400003%'))   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                            else if (typeId == "0000400003")
                            {
                                // '0000400003' widens the parent match with the same exact-match
                                // LIKE form, and every row is marked '0'.
                                SqlStr = " select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '0' SZT from Ac_Items A left join Belrator_ARight T  on " + " " + "A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.nParId LIKE '" + typeId + "' or A.nParId like '0000400003')   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }
                            else
                            {
                                // The remaining codes list descendants by code prefix rather than
                                // direct children, limited to leaf rows (SonNum '0'). For example
                                // '0000100003' matches any code that starts with those ten
                                // characters.
                                SqlStr = " select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '0' SZT from Ac_Items A left join Belrator_ARight T  on " + "A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and A.nTypeId LIKE '" + typeId + "%' " + " AND A.SonNum='0'  group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname ";
                            }
                        }
                        else
                        {
                            // In the per-row case an empty typeId marks every root row '1'. The
                            // other codes show the stored state, with isnull giving '0' where no
                            // entry exists, except '00000', which keeps a NULL.
                            if (typeId.Length == 0)
                            {
                                SqlStr = "select nparid parid,ntypeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '1' SZT from Ac_Items A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "" + "   ";
                            }
                            else if (typeId == "00000")
                            {
                                SqlStr = "select nparid parid,ntypeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,  t.rstate SZT from Ac_Items A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "" + "    or ( A.nTypeId LIKE '0000200006'  or  ( A.nParId='00004' and   A.nTypeId LIKE '0000400003%') ) ";
                            }
                            else if (typeId != "00000" && typeId.Length == "00001".Length)//读取到第2级时
                            {
                                SqlStr = " " + "select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName,  " + " " + " isnull(T.RState,'0') SZT  from Ac_Items A left join Belrator_ARight T   on A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and " + "" + " (A.nTypeId LIKE '0000100003%' or A.nTypeId LIKE '0000100004%' " + " or A.nTypeId LIKE '0000100009' " + "   ) AND " + "" + " (A.nParId='" + typeId + "' or A.nParId='00001') " + "   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                            else if (typeId == ("0000100007"))
                            {
                                SqlStr = " select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, isnull(T.RState,'0') SZT from Ac_Items A left join Belrator_ARight T  on " + " " + "A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.nParId LIKE '" + typeId + "' or A.nParId like '0000400003')   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }
                            else
                            {
                                SqlStr = " select Nparid parid,Ntypeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, isnull(T.RState,'0') SZT from Ac_Items A left join Belrator_ARight T  on " + " " + "A.nTypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.nParId LIKE '" + typeId + "' )   group by Nparid ,Ntypeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }

                        }
                    }

                    break;
                // QPTopV40 follows the ERP layout but filters on the Atype columns parid and
                // typeid. Its '00001' query still reads ac_items, while the other branches read
                // atype.
                case "QPTopV40":
                    if (typeId != "")
                    {
                        SqlStr1 = " and A.ParId='" + typeId + "'";
                    }
                    strTypeid = "A.typeid  ";//类型编号
                    strSonNum = "A.sonnum ";//是否明细
                    strFullName = "A.fullname ";//名称
                    strUserCode = "usercode";
                    // Like groupby in the ERP case, this suffix is used only by the '00001' query
                    // and is cleared when SqlStr1 brings its own GROUP BY.
                    string groupby1 = " group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname,t.Rstate ";
                    if (typeId == "00000")
                    {
                        SqlStr1 += " and A.typeid like '00001%' ";
                    }
                    else if (typeId.Length >= 5 && typeId.Length < 10)//读取到第3级目录时
                    {
                        SqlStr1 += " and ( A.typeid like '0000100004%' or A.typeid like '0000400003%'   )    ";
                        // The two LIKE groups are joined by AND, so a row must match one prefix
                        // from each group.
                        SqlStr1 += " and (A.typeid like '0000100003%'  or A.TypeId LIKE '0000100007%')   ";
                    }
                    else if (typeId.Length >= 10)
                    {
                        // The ten-character branches put a GROUP BY inside SqlStr1 but, unlike the
                        // ERP branch, add no UNION ALL part.
                        if(typeId == "0000100003")//当读取往来科目的选中级时，往来科目
                        {
                            groupby1 = "";
                            SqlStr1 = "and A.ParId='00001' and ( A.typeid like '0000100003%' or A.typeid like '0000100004%' ) and sonnum!='1' group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname,t.Rstate   ";
                        }
                        else
                        {
                            groupby1 = "";
                            SqlStr1 += " and ( A.typeid like '0000100003%' or A.typeid like '0000100004%' or A.nTypeId like '0000400003%' ) and sonnum!='1' group by  A.parid,A.sonnum,A.usercode,A.typeid,A.fullname,t.Rstate  ";
                        }
                    }
                    if (UserId == "00001")
                    {
                        // The fixed ID '00001' sees the stored t.Rstate per row, grouped so that
                        // repeated join matches collapse.
                        SqlStr = "select parid , " + strTypeid + " AtypeId," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strFullName + " AfullName, t.Rstate SZT  from ac_items  A  left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + " " + groupby1 + "";
                    }
                    else//否则显示列表权限
                    {
                        // Blanket lookup on Belrator_ARight decides among the same five shapes as
                        // in the ERP group.
                        sqlstr1 = "Select RState From Belrator_ARight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")
                        {
                            if (typeId.Length == 0)
                            {//也即是设成了管理员级，所以能看到所有的读取权限
                                SqlStr = "select parid parid,typeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '2' SZT from atype A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else if (typeId == "00000")
                            {
                                SqlStr = "select parid parid,typeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '2' SZT from atype A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "" + "    or (  (    A.nTypeId LIKE '0000200006') or  ( A.nParId='00004' and   A.nTypeId LIKE '0000400003%')  )    ";
                            }
                            else if (typeId != "00000" && typeId.Length == "00001".Length)//读取到第2级时
                            {
                                // Second-level children of typeId or 00001 within the listed
                                // prefixes, each marked '2'.
                                SqlStr = " " + "select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName,  " + " " + " '2' SZT  from atype A left join Belrator_ARight T   on A.TypeId=T.RightID  WHERE A.deleted!='1'   and " + "" + " (A.TypeId LIKE '0000100003%' or A.TypeId LIKE '0000100004%' " + " or A.TypeId LIKE '0000100009' " + "  ) AND " + "" + " (A.ParId='" + typeId + "' or A.ParId='00001') " + "   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                            else if (typeId == ("0000100007"))
                            {
                                SqlStr = " select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '2' SZT from atype A left join Belrator_ARight T  on " + " " + "A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.ParId LIKE '" + typeId + "' or A.ParId like '0000400003')   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }
                            else
                            {
                                SqlStr = " select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '2' SZT from atype A left join Belrator_ARight T  on " + " " + "A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.ParId LIKE '" + typeId + "' )   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                        }
                        else if (sqlstr1 == "0")
                        {
                            if (typeId == "00000" || typeId.Length == 0)
                            {
                                SqlStr = "select parid parid,typeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,'0' SZT from atype A left join Belrator_ARight T on T.RightID='" + strTypeid + "' and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                            }
                            else if (typeId != "00000" && typeId.Length == "00001".Length)//读取到第2级时
                            {
                                SqlStr = " " + "select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName,  " + " " + " isnull(T.RState,'0') SZT  from atype A left join Belrator_ARight T   on A.TypeId=T.RightID  WHERE A.deleted!='1'   and " + "" + " (A.TypeId LIKE '0000100003%' or A.TypeId LIKE '0000100004%'  " + " ) AND " + "" + " (A.ParId='" + typeId + "' or A.ParId='00001') or ( A.ParId='00004' and   A.TypeId LIKE '0000400003%') " + "   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                            else if (typeId == "0000400003")
                            {
                                SqlStr = " select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '0' SZT from atype A left join Belrator_ARight T  on " + " " + "A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.ParId LIKE '" + typeId + "' or A.ParId like '0000400003')   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }
                            else
                            {
                                // Leaf descendants by code prefix, each marked '0'.
                                SqlStr = " select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, '0' SZT from atype A left join Belrator_ARight T  on " + "A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and A.TypeId LIKE '" + typeId + "%' " + " AND A.SonNum='0'  group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname ";
                            }
                        }
                        else
                        {
                            if (typeId.Length == 0)
                            {
                                SqlStr = "select parid parid,typeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName, '1' SZT from atype A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "" + "   ";
                            }
                            else if (typeId == "00000")
                            {
                                SqlStr = "select parid parid,typeid typeid," + strSonNum + " ASonnum," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + " AfullName,  t.rstate SZT from atype A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1'  " + SqlStr1 + "" + "    or ( A.TypeId LIKE '0000200006'  or  ( A.ParId='00004' and   A.TypeId LIKE '0000400003%') ) ";
                            }
                            else if (typeId != "00000" && typeId.Length == "00001".Length)//读取到第2级时
                            {
                                // Second-level form with stored states, where isnull maps a
                                // missing entry to '0'.
                                SqlStr = " " + "select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName,  " + " " + " isnull(T.RState,'0') SZT  from atype A left join Belrator_ARight T   on A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and " + "" + " (A.TypeId LIKE '0000100003%' or A.TypeId LIKE '0000100004%' " + " or A.TypeId LIKE '0000100009' " + "   ) AND " + "" + " (A.ParId='" + typeId + "' or A.ParId='00001') " + "   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState";
                            }
                            else if (typeId == ("0000100007"))
                            {
                                SqlStr = " select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, isnull(T.RState,'0') SZT from atype A left join Belrator_ARight T  on " + " " + "A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.ParId LIKE '" + typeId + "' or A.ParId like '0000400003')   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }
                            else
                            {
                                SqlStr = " select parid parid,typeid AtypeId,A.sonnum  ASonnum,usercode Ausercode,A.fullname  AfullName, isnull(T.RState,'0') SZT from atype A left join Belrator_ARight T  on " + " " + "A.TypeId=T.RightID and t.etypeid='" + UserId + "' WHERE A.deleted!='1'   and (A.ParId LIKE '" + typeId + "' )   group by parid ,typeid ,A.sonnum  ,usercode ,A.fullname,T.RState  " + "";
                            }

                        }
                    }
                    break;
                // For the Food group the root or '00000' appends codes under 00001, 00002 and
                // 00004 to the level or parent filter set above. For example, an empty typeId for
                // FoodTopV94 gives leveal='0' plus those three prefixes.
                case "FoodTopV82":
                case "FoodTopV85":
                case "FoodTopV94":
                case "SYLSV90":
                case "FoodTopV81":
                case "FoodTop64":
                case "QFBJII74":
                case "QFBJII90":
                case "QFBJII80":
                    if (typeId == "" || typeId == "00000")//读取第一级目录
                    {
                        SqlStr1 += " and (A.typeid like '00001%' or A.typeid like '00002%' or  A.typeid like '00004%' )";
                    }
                    else if (typeId.Length <= 5)
                    {
                        if (typeId == "00001")
                        {
                            SqlStr1 = " and (A.ParId='00001' ) and (A.Typeid like '0000100003%' or  A.Typeid like '0000100004%' )  ";
                        }
                        else if (typeId == "00002")
                        {
                            SqlStr1 = " and ( A.ParId='00002') and  A.Typeid like '0000290000%'";
                        }
                        else if (typeId == "00004")
                        {
                            SqlStr1 = " and ( A.ParId='00004' ) and A.Typeid like '0000400003%'  ";
                        }
                    }
                    else
                    {
                        // Longer codes list direct children only.
                        SqlStr1 = " and A.ParId='" + typeId + "' ";
                    }
                    strTypeid = "A.typeid  ";//类型编号
                    strSonNum = "A.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00000")
                    {
                        // distinct removes identical rows that the left join would repeat when the
                        // user has several matching Belrator_ARight entries.
                        SqlStr = "select  distinct " + strSonNum + "  ASonnum,parid," + strUserCode + " Ausercode," + strTypeid + " AtypeId," + strFullName + "  AfullName, SZT='2'  from ATYPE A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1' " + SqlStr1 + "";
                    }
                    else//否则显示列表权限
                    {
                        sqlstr1 = "Select RState From Belrator_ARight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        // Blanket '2' and blanket '0' read ATYPE without the rights join. They
                        // differ only in the SZT constant.
                        if (sqlstr1 == "2")
                        {
                            SqlStr = "select " + strSonNum + "  ASonnum,parid," + strUserCode + "  Ausercode," + strTypeid + " AtypeId," + strFullName + "  AfullName,SZT='2' from ATYPE A where A.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select " + strSonNum + "  ASonnum,parid," + strUserCode + "  Ausercode," + strTypeid + " AtypeId," + strFullName + "   AfullName,SZT='' from ATYPe A where A.deleted!='1' " + SqlStr1 + "";
                        }
                        else
                        {
                            // The per-row SZT is the stored RState, or NULL where the user has no
                            // entry.
                            SqlStr = "select " + strSonNum + "  ASonnum,parid," + strUserCode + "  as Ausercode," + strTypeid + " AtypeId," + strFullName + "  AfullName,T.RState SZT  from ATYPE A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1' " + SqlStr1 + "";
                        }
                    }
                    break;
                case "CMBV13"://标准版
                case "CMBNETV135":
                case "GMBV13":
                case "GMBV148":
                case "CMBV145":
                case "CMBV145J":
                case "CMNET148":
                case "CMBV148":
                case "CMBV151":
                case "CMBV155":
                case "CMBV158":
                case "CMBV160":
                case "CMBV165":
                case "CMBV170":
                case "CMBV175":
                case "GMBV165":
                    // The chart chosen at setup is read from Belrator_Sysdata under TypeName
                    // 'SetMeeting'. Its value picks which group appears next to 00001: 00004 for
                    // the two enterprise types, 00007 for the two accounting standards, 00006 for
                    // any other non-empty value. An empty value leaves SqlStr1 as set above.
                    zt = " select TypeValues from Belrator_Sysdata where TypeName='SetMeeting' ";
                    // Only the first column of the first row is read. With no row, the else branch
                    // below applies instead of the value checks.
                    dstype = DbHelperSQL.Query(zt).Tables[0];
                    if (dstype.Rows.Count > 0)
                    {
                        if (dstype.Rows[0][0].ToString() != "")
                        {
                            if (dstype.Rows[0][0].ToString() == "商品流通企业" || dstype.Rows[0][0].ToString() == "工业企业")
                            {
                                if (typeId == "00000")
                                {
                                    // This is appended after A.ParId='00000'. The LIKEs have no %,
                                    // so they are exact matches; the parentheses keep the OR inside
                                    // the rest of the WHERE clause.
                                    SqlStr1 += " and (A.typeid like '00001' or A.typeid like '00004')";
                                }
                                else if (typeId == "00001")
                                {
                                    // For '00001' the filter lists leaf rows (sonnum '0') whose
                                    // parent starts with 00001 and whose code starts with
                                    // 0000100003 or 0000100004.
                                    SqlStr1 = " and ( A.ParId like '" + typeId + "%' or A.parid like '00001%')  ";
                                    SqlStr1 += " and a.sonnum='0' and (A.typeid like '0000100003%' or A.typeid like '0000100004%')     ";

                                }
                                else if (typeId == "00004")
                                {
                                    // For '00004' the filter lists leaf rows whose parent starts
                                    // with 00004, under the three 00004 prefixes.
                                    SqlStr1 = " and ( A.ParId like '" + typeId + "%' or A.parid like '00004%')  ";
                                    SqlStr1 += " and a.sonnum='0' and (A.typeid like '0000400006%' or A.typeid like '0000400007%' or A.typeid like '0000400008%')    ";
                                }
                            }
                            else if (dstype.Rows[0][0].ToString() == "2014会计准则" || dstype.Rows[0][0].ToString() == "07会计准则")
                            {
                                // For these two values the root lists codes 00001 and 00007 and
                                // keeps the parent filter set before the switch.
                                if (typeId == "00000")
                                {
                                    SqlStr1 += " and (A.typeid like '00001' or  A.typeid like '00007')";
                                }
                                else if (typeId == "00001")
                                {
                                    // Here the 00001 children are taken from the 0000100001 and
                                    // 0000100002 prefixes, not from the ones used by the first
                                    // pair of values.
                                    SqlStr1 = " and ( A.ParId like '" + typeId + "%' or A.parid like '00001%' )  ";
                                    SqlStr1 += "  and a.sonnum='0'  and  (A.typeid like '0000100001%' or A.typeid like '0000100002%' )   ";
                                }
                                else if (typeId == "00007")
                                {
                                    // For '00007' the filter lists leaf rows under the three 00007
                                    // prefixes.
                                    SqlStr1 = " and ( A.ParId like '" + typeId + "%' or A.parid like '00007%' )  ";
                                    SqlStr1 += "  and a.sonnum='0' and (A.typeid like '0000700013%' or A.typeid like '0000700014%' or A.typeid like '0000700015%')   ";
                                }
                            }
                            else
                            {
                                if (typeId == "00000")
                                {
                                    // Assignment rather than +=, so the parent filter is dropped
                                    // in this branch; the other two value branches append. The
                                    // parentheses keep the deleted filter on both codes.
                                    SqlStr1 = " and (A.typeid like '00001' or  A.typeid like '00006')";
                                }
                                else if (typeId == "00001")
                                {
                                    // Same 00001 prefixes as the previous value pair, limited to
                                    // leaf rows.
                                    SqlStr1 = " and ( A.ParId like '" + typeId + "%' or A.parid like '00001%')  ";
                                    SqlStr1 += " and a.sonnum='0' and  (A.typeid like '0000100001%' or A.typeid like '0000100002%')   ";
                                }
                                else if (typeId == "00006")
                                {
                                    // For '00006' the filter lists leaf rows under the three 00006
                                    // prefixes.
                                    SqlStr1 = " and ( A.ParId like '" + typeId + "%' or A.parid like '00006%')  ";
                                    SqlStr1 += " and a.sonnum='0' and (A.typeid like '0000600004%' or A.typeid like '0000600005%' or A.typeid like '0000600006%')    ";
                                }
                            }
                        }

                    }
                    else
                    {
                        // With no SetMeeting row, '00000' narrows the list to codes under 00001.
                        // Any other code of five or more characters lists its children and those
                        // of 00006 within the eight prefixes. Shorter codes keep the earlier
                        // filter.
                        if (typeId == "00000")
                        {
                            SqlStr1 += " and A.typeid like '00001%' ";
                        }
                        else if (typeId.Length >= 5)
                        {
                            SqlStr1 = " and ( A.ParId='" + typeId + "' or A.parid='00006')  ";
                            SqlStr1 += " and (A.typeid like '0000100001%' or A.typeid like '0000100002%' or A.typeid like '0000100003%' or A.typeid like '0000600004%'  or A.typeid like '0000600005%'  or A.typeid like '0000600006%'  or A.typeid like '0000600007%'  or A.typeid like '0000600008%')  ";
                        }
                    }

                    // The CMB group reads ATypecw with unprefixed columns, and its fixed ID is
                    // '00001'.
                    strTypeid = "A.typeid  ";//类型编号
                    strSonNum = "A.sonnum ";//是否明细
                    strFullName = "fullname ";//名称
                    strUserCode = "usercode";
                    if (UserId == "00001")
                    {
                        // strTypeid is selected twice, as Atypeid and ACode. Its trailing spaces
                        // let "A.typeid  Atypeid" parse as a column followed by its alias.
                        SqlStr = "select  distinct " + strSonNum + "  Asonnum,parid," + strUserCode + " Ausercode," + strTypeid + "Atypeid," + strTypeid + " ACode," + strFullName + "  Afullname, SZT='2'  from ATypecw A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1' " + SqlStr1 + " ";
                    }
                    else//否则显示列表权限
                    {
                        // Blanket lookup on Belrator_ARight, keyed by the escaped UserId.
                        sqlstr1 = "Select RState From Belrator_ARight where etypeid='" + UserId + "' and RightId='00000'";
                        sqlstr1 = DbHelperSQL.sqltoname(sqlstr1, 0);
                        if (sqlstr1 == "2")
                        {
                            SqlStr = "select  " + strSonNum + "  Asonnum,parid," + strUserCode + " Ausercode," + strTypeid + "Atypeid," + strTypeid + " ACode," + strFullName + "  Afullname,SZT='2' from ATypecw A where A.deleted!='1' " + SqlStr1 + "";//如果有00000 这个ID的权限，其它不需操作的，以00000这个为准
                        }
                        else if (sqlstr1 == "0")
                        {
                            SqlStr = "select  " + strSonNum + "  Asonnum,parid," + strUserCode + " Ausercode," + strTypeid + "Atypeid," + strTypeid + " ACode," + strFullName + "   Afullname,SZT='' from ATypecw A where A.deleted!='1' " + SqlStr1 + "";
                        }
                        else
                        {
                            // isnull maps a missing Belrator_ARight entry to '0', so this group
                            // returns no NULL states in its per-row form.
                            SqlStr = "select " + strSonNum + "  Asonnum,parid," + strUserCode + " Ausercode," + strTypeid + "Atypeid," + strTypeid + " ACode," + strFullName + "  Afullname,isnull(T.RState,'0') SZT  from ATypecw A left join Belrator_ARight T on T.RightID=" + strTypeid + " and   t.etypeid='" + UserId + "' where A.deleted!='1' " + SqlStr1 + " "; //根据权限管理数据，实现权限控制PZT列表信息
                        }
                    }
                    break;

                default:
                    break;

            }

            // sql_table receives the query text and the empty table dt. An unlisted edition sends
            // an empty query.
            return DbHelperSQL.sql_table(SqlStr, dt);
        }



        #region 系统管理员 帐号信息列表获取访问


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetUser(string EditionName)
        {
            // The list comes from Belrator_User, not from a rights table. The query text is fixed,
            // so nothing is concatenated from input.
            string strSql = "";
            DataTable ds = new DataTable();
            ds.Clear();
            // LoginId and LoginName are aliased to ETypeId and EFullName. Rows with SysType '8',
            // deleted '1' or isstop '1' are left out.
            strSql = "select LoginId ETypeId,LoginName EFullName from Belrator_User a where SysType!='8' AND deleted!='1' and isstop!='1' ";
            // The empty table ds goes to sql_table with the fixed query.
            return DbHelperSQL.sql_table(strSql, ds);
        }
        #endregion

        #region 更新记录===============================================
        /// <summary>
        /// 设置操作员商品类型权限
        /// </summary>
        /// <param name="EditionName">版本名称</param>
        /// <param name="PCode">类型Id</param>
        /// <param name="PZT">0表示不可操作，1表示具体指定的，2表示整个科目可操作，3、4表示部门类型全部可操作</param>
        /// <param name="UserId">用户编号</param>
        public bool UpdatePtype(string EditionName, string PCode, string PZT, string UserId)
        {
            // P is read back by GetPtypeList from Belrator_PRight.
            string RightMode = "P";
            // PCode is the Ptype code whose state is set, and PZT is sent as text unchanged, for
            // example '2'. The Get methods only give special meaning to '2' and '0' on the '00000'
            // row.
            SqlParameter[] parameters = { 
					new SqlParameter("@RightMode", RightMode),
					new SqlParameter("@ETypeID",UserId),
					new SqlParameter("@szTypeID", PCode),//因事务里要用到，不能设为NULL
					new SqlParameter("@RState", PZT),
					new SqlParameter("@EditionName", EditionName)
					};
            // The procedure's success flag is returned as is, and any exception from the helper
            // reaches the caller.
            if (DbHelperSQL.IsRunProcedure("Belrator_SetBaseRight", parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置用户可操作的部门权限
        /// </summary>
        /// <param name="EditionName">版本名称</param>
        /// <param name="BCode">部门类型Id</param>
        /// <param name="BZT">0表示不可操作，1表示具体指定的，2表示整个科目可操作，3、4表示部门类型全部可操作</param>
        /// <param name="UserId">用户编号</param>
        public bool UpdateBtype(string EditionName, string BCode, string BZT, string UserId)
        {
            // B is read back by GetBtypeList from Belrator_BRight.
            string RightMode = "B";
            // BCode and BZT go in as parameters, so department codes need no SqlEscape. The mode
            // letter is the only value that differs from the other Update methods.
            SqlParameter[] parameters = { 
					new SqlParameter("@RightMode", RightMode),
					new SqlParameter("@ETypeID",UserId),
					new SqlParameter("@szTypeID", BCode),//因事务里要用到，不能设为NULL
					new SqlParameter("@RState", BZT),
					new SqlParameter("@EditionName", EditionName)
					};
            // The return value mirrors IsRunProcedure, and no retry or rollback is added here.
            if (DbHelperSQL.IsRunProcedure("Belrator_SetBaseRight", parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置操作员仓库类型权限。
        /// </summary>
        /// <param name="EditionName">版本名称</param>
        /// <param name="SCode">仓库类型Id</param>
        /// <param name="SZT">0表示不可操作，1表示具体指定的，2表示整个科目可操作，3、4表示部门类型全部可操作</param>
        /// <param name="UserId">用户编号</param>
        public bool UpdateStock(string EditionName, string SCode, string SZT, string UserId)
        {
            // K is read back by GetStockList from Belrator_KRight.
            string RightMode = "K";
            // SCode names the stock type row. Passing '00000' as SCode targets the blanket row
            // that GetStockList reads first.
            SqlParameter[] parameters = { 
					new SqlParameter("@RightMode", RightMode),
					new SqlParameter("@ETypeID",UserId),
					new SqlParameter("@szTypeID", SCode),//因事务里要用到，不能设为NULL
					new SqlParameter("@RState", SZT),
					new SqlParameter("@EditionName", EditionName)
					};
            // A true result from IsRunProcedure becomes true here, and anything else false.
            if (DbHelperSQL.IsRunProcedure("Belrator_SetBaseRight", parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置用户可操作的会计科目权限
        /// </summary>
        /// <param name="EditionName">版本名称</param>
        /// <param name="AtypeId">会计科目类型Id</param>
        /// <param name="PZT">0表示不可操作，1表示具体指定的，2表示整个科目可操作，3、4表示部门类型全部可操作</param>
        /// <param name="UserId">用户编号</param>
        public bool UpdateAType(string EditionName, string AtypeId, string PZT, string UserId)
        {
            // A is read back by GetAtypeList from Belrator_ARight.
            string RightMode = "A";
            // AtypeId is the subject code and PZT its new state. The same five parameter names are
            // used for every mode.
            SqlParameter[] parameters = { 
					new SqlParameter("@RightMode", RightMode),
					new SqlParameter("@ETypeID",UserId),
					new SqlParameter("@szTypeID", AtypeId),//因事务里要用到，不能设为NULL
					new SqlParameter("@RState", PZT),
					new SqlParameter("@EditionName", EditionName)
					};
            // The result of the procedure call is passed straight through to the caller.
            if (DbHelperSQL.IsRunProcedure("Belrator_SetBaseRight", parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置用户可操作的往来科目权限
        /// </summary>
        /// <param name="EditionName">版本名称</param>
        /// <param name="AtypeId">往来科目类型Id</param>
        /// <param name="SZT">0表示不可操作，1表示具体指定的，2表示整个科目可操作，3、4表示部门类型全部可操作</param>
        /// <param name="UserId">用户编号</param>
        public bool UpdateStype(string EditionName, string AtypeId, string SZT, string UserId)
        {
            // S is read back by GetStypeList from Belrator_SRight.
            string RightMode = "S";
            // AtypeId here carries an Stype code, and SZT is its state, sent as a parameter like
            // the other modes.
            SqlParameter[] parameters = { 
					new SqlParameter("@RightMode", RightMode),
					new SqlParameter("@ETypeID",UserId),
					new SqlParameter("@szTypeID", AtypeId),//因事务里要用到，不能设为NULL
					new SqlParameter("@RState", SZT),
					new SqlParameter("@EditionName", EditionName)
					};
            // The result of IsRunProcedure is returned unchanged, as in the other four Update
            // methods.
            if (DbHelperSQL.IsRunProcedure("Belrator_SetBaseRight", parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #endregion
    }
}
