/*
 * Reads and writes the licence and registration tables through DbHelperSQL, using SQL strings
 * built by concatenation. Belrator_DealersData holds the machine's licence record,
 * Belrator_DealersImieInfo holds registration submissions ordered by Num, and
 * Belrator_DealersRegisterUser holds per-user entries. Belrator_ZT and Belrator_RegisterUser are
 * also read. The class keeps no state, so each call stands alone. String arguments pass through
 * SqlText before they go into the SQL, and most statements only touch rows whose Virtual is null
 * or empty. Methods turn the DbHelperSQL result into a bool in two ways: some treat any
 * non-negative result as success, others need a result above zero.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using Model;
using System.Collections.Generic;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_RegisterData
    /// </summary>
    public class Belrator_DealersData
    {
        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        public bool deleted(string Guid, string deleted)
        {
            // Marks the row instead of removing it: the Deleted column takes the given text.
            // DeleteUser, GetisstopUserRegister and GetUserRegisterCount read the value '1' as
            // deleted.
            string sql = " update Belrator_DealersRegisterUser set Deleted='" + SqlText(deleted) + "' WHERE Guid='" + SqlText(Guid) + "' and (Virtual is null or Virtual='') ";
            // Only a negative result gives false, so a Guid that matches no row still returns
            // true.
            return DbHelperSQL.ExecuteSql(sql) < 0 ? false : true;
        }
        /// <summary>
        /// 更新用户UpID
        /// </summary>
        /// <param name="Guid"></param>
        /// <param name="upid"></param>
        /// <returns></returns>
        public bool UpdateUserUpID(string Guid, string upid)
        {
            // Uses the same success rule as deleted: a result of 0 still gives true.
            string sql = " update Belrator_DealersRegisterUser set UpID='" + SqlText(upid) + "' WHERE Guid='" + SqlText(Guid) + "' and (Virtual is null or Virtual='') ";
            return DbHelperSQL.ExecuteSql(sql) < 0 ? false : true;
        }
        /// <summary>
        /// 获得中台账套
        /// </summary>
        /// <returns></returns>
        public int GetZT()
        {
            string sql = "select count(*) num from Belrator_ZT where State='0' and (Virtual is null or Virtual='') ";
            // count(*) always yields one row, so the first cell of the first table is the count,
            // parsed as an int.
            int dr = int.Parse(DbHelperSQL.Querytest(sql).Tables[0].Rows[0][0].ToString());
            return dr;
        }
        /// <summary>
        /// 删除某个注册号
        /// </summary>
        /// <param name="imie"></param>
        /// <returns></returns>
        public bool UpdateOne(string imie)
        {
            bool err = false;
            // Every non-virtual row with this imie is removed, so duplicate entries for one
            // registration number all go at once.
            string sql = "delete from  Belrator_DealersRegisterUser where imie='" + SqlText(imie) + "' and (Virtual is null or Virtual='') ";
            int com = DbHelperSQL.ExecuteSql(sql);
            // A result of 0 also counts as success here, so an imie that matches nothing still
            // returns true.
            if (com >= 0)
            {
                err = true;
            }
            else
            {
                err = false;
            }
            return err;
        }
        /// <summary>
        /// 记录当前登录时间
        /// </summary>
        /// <returns></returns>
        public bool UodateLoginDate(string date)
        {
            bool isUpdate=false;
            // The WHERE has no key, so every non-virtual licence row gets the same NowLoginDate.
            // GetLasttime reads it back from a single row.
            string sql = " update Belrator_DealersData set NowLoginDate='" + SqlText(date) + "' where (Virtual is null or Virtual='') ";
            // Needs at least one changed row, so an empty Belrator_DealersData gives false.
            isUpdate = DbHelperSQL.ExecuteSqltest(sql) <= 0 ? false : true;
            return isUpdate;
        }
        /// <summary>
        /// 更新用户信息
        /// </summary>
        /// <returns></returns>
        public bool UpdateUser(string GUID,string USEPEOPLE,string PHONETYPE,string PHONETEL)
        {
            bool isdet = false;
            // logindate is stamped from the local clock as year-month-day text. Only the three
            // given fields and this date change.
            string sql = " UPDATE  Belrator_DealersRegisterUser  SET USEPEOPLE='" + SqlText(USEPEOPLE) + "',PHONETYPE='" + SqlText(PHONETYPE) + "',PHONETEL='" + SqlText(PHONETEL) + "',logindate='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE GUID='" + SqlText(GUID) + "' and (Virtual is null or Virtual='') " ;
            // A GUID that matches no row returns false, unlike deleted and UpdateUserUpID.
            isdet = DbHelperSQL.ExecuteSql(sql) <= 0 ? false : true;
            return isdet;
        }
        /// <summary>
        /// 清除续费后超出的权限
        /// </summary>
        /// <returns></returns>
        public bool DeleteAllUser()
        {
            bool isdet = false;
            // Removes every non-virtual user row whatever its Deleted flag is. On an already empty
            // table the result is false because a result above zero is needed.
            string sql = " delete from Belrator_DealersRegisterUser  where (Virtual is null or Virtual='') ";
            isdet = DbHelperSQL.ExecuteSql(sql) <= 0 ? false : true;
            return isdet;
        }
        /// <summary>
        /// 删除某个用户权限
        /// </summary>
        /// <returns></returns>
        public bool DeleteUser(string guid)
        {
            bool isdet = false;
            // Rows flagged Deleted='1' are left alone, so a user marked by deleted() survives this
            // call. The statement ends with a semicolon inside the string.
            string sql = " delete from Belrator_DealersRegisterUser where guid='" + SqlText(guid) + "' and (deleted!='1' or deleted is null) and (Virtual is null or Virtual=''); ";
            // A guid that matches nothing still gives true, because only a negative result means
            // failure.
            isdet = DbHelperSQL.ExecuteSql(sql) < 0 ? false : true;
            return isdet;
        }
        /// <summary>
        /// 添加用户信息
        /// </summary>
        /// <returns></returns>
        public bool insertuser(string guid,string loginid,string name,string inie)
        {
            bool isinsser = false;
            // Only Guid, Loginid, UserName and Imie are set. Columns such as Deleted, IsStop and
            // Virtual get no value from this statement.
            string sql = "insert into Belrator_DealersRegisterUser(Guid,Loginid,UserName,Imie)  values('" + SqlText(guid) + "','" + SqlText(loginid) + "','" + SqlText(name) + "','" + SqlText(inie) + "')";
            isinsser = DbHelperSQL.ExecuteSqltest(sql) <= 0 ? false : true;
            return isinsser;
        }
             /// <summary>
        /// 删除指定个数后输出将删除的注册id集合
        /// </summary>
        /// <returns>将要删除的行数</returns>
        public DataTable Detdeleteone(int count)
        {
            // The empty table created here is replaced by the query result before it is returned.
            System.Data.DataTable dt = new System.Data.DataTable();
                // Lists the imie of rows whose num falls outside the first count active,
                // non-superuser nums of Belrator_RegisterUser. With count=2 and nums 1..4, it
                // returns the imie of 3 and 4. count is an int, so it cannot carry quotes into the
                // SQL.
                string sql = "select imie  From Belrator_DealersRegisterUser  where  (Virtual is null or Virtual='')  and " +
                 " num not in (select top " + count + " num  From Belrator_RegisterUser where UserName!='超级用户' and (deleted!='1' or deleted is null) and (Virtual is null or Virtual='')  order by num )";

            // This list is not the exact set deleteone(count) removes. This query applies the
            // Virtual filter on both tables and does not exclude the superuser row in the outer
            // table, while deleteone does the reverse.
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 删除指定前个数据(保留超级用户)
        /// </summary>
        /// <returns></returns>
        public bool deleteone(int count)
        {
            bool flag = false;
            // The rows kept are the first count rows by num among non-deleted, non-superuser
            // entries in Belrator_RegisterUser. Every other non-superuser row in
            // Belrator_DealersRegisterUser is deleted. With count=3 and nums 1..5 all active, rows
            // 4 and 5 go. With count=0, TOP 0 returns nothing, NOT IN an empty set is true, and
            // every non-superuser row is deleted. This statement has no Virtual filter.
            string sql = "delete  From Belrator_DealersRegisterUser  where UserName!='超级用户' and  " +//规则:排除超级用户
                 " num not in (select top " + count + " num  From Belrator_RegisterUser where UserName!='超级用户' and (deleted!='1' or deleted is null)  order by num )";
            // Zero deleted rows still returns true, for example when count already covers every
            // user.
            flag = DbHelperSQL.ExecuteSql(sql) < 0 ? false : true;
            return flag;
        }
        /// <summary>
        /// 数据库中是否存在数据
        /// </summary>
        /// <returns></returns>
        public bool IFeXISTdATa()
        {
            bool isexist = false;
            string sql = "select count(*) num from Belrator_DealersData where  (Virtual is null or Virtual='') ";
            // count(*) always returns one row, so indexing Rows[0] cannot fail on an empty table.
            int num = int.Parse(DbHelperSQL.Querytest(sql).Tables[0].Rows[0][0].ToString());

            // True as soon as at least one non-virtual licence row exists.
            if (num > 0)
            {
                isexist = true;
            }
            return isexist;
        }
        /// <summary>
        /// 判断是否已注册
        /// </summary>
        /// <returns></returns>
        public bool GetRegister()
        {
            // The "-1" start value is always overwritten by the next call.
            string count = "-1";
            // Asks whether a table named Belrator_DealersData exists in the current database, not
            // whether it holds a registration.
            string sql = "Select Count(*) From sysobjects where name='Belrator_DealersData'";
            count = DbHelperSQL.sqltonametext(sql, 0);
            // Any text other than "0" counts as registered. GetIfRegister, by contrast, goes on
            // only when it sees exactly "1".
            bool register = count == "0" ? false : true;
            return register;
        }
        /// <summary>
        /// 获取最近一次的注册信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetRegisterID()
        {
            // Returns the newest active submission (IsStop '0'), taken by the highest Num, or an
            // empty table if there is none.
            string sql = " select top 1 RegisterUniqueID,RegisterType from Belrator_DealersImieInfo WHERE IsStop='0' and (Virtual is null or Virtual='')  ORDER by Num DESC ";
            return DbHelperSQL.Querytest(sql).Tables[0];
        }
        /// <summary>
        /// 获取最近一次的提交信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetRegisterIDByDesc()
        {
            // Same query without the IsStop filter, so the newest submission is returned even if
            // it has been stopped.
            string sql = " select top 1 RegisterUniqueID,RegisterType from Belrator_DealersImieInfo WHERE   (Virtual is null or Virtual='')  ORDER by Num DESC ";
            return DbHelperSQL.Querytest(sql).Tables[0];
        }
        /// <summary>
        /// 修改上一次的注册信息
        /// </summary>
        /// <returns></returns>
        public bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi,string RegisterType,string Person,string Tel,string Usercount,string Payfor,string banben, string id)
        {            
            bool isok=false;
            // RegisterUniqueID only selects the rows: every non-virtual row with that id gets the
            // ten new values, and PCHardWareInfo and IsStop stay as they were.
            string sql = " update Belrator_DealersImieInfo set Cusercode='" + SqlText(Cusercode) + "',Company='" + SqlText(Company) + "',Sheng='" + SqlText(Sheng) + "',Shi='" + SqlText(Shi) + "',RegisterType='" + SqlText(RegisterType) + "',Person='" + SqlText(Person) + "', Tel='" + SqlText(Tel) + "',Usercount='" + SqlText(Usercount) + "',Payfor='" + SqlText(Payfor) + "',banben='" + SqlText(banben) + "' where RegisterUniqueID='" + SqlText(id) + "' and (Virtual is null or Virtual='') ";
            // A result of 0 counts as success, so an unknown id still returns true.
            isok = DbHelperSQL.ExecuteSqltest(sql) < 0 ? false : true;
            return isok;
        }
        /// <summary>
        /// 获取最近一次的提交信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetRegisterIDIstop()
        {
            // Newest stopped submission. deleteinfo is what sets IsStop to '1'.
            string sql = " select top 1 RegisterUniqueID from Belrator_DealersImieInfo WHERE IsStop='1' and (Virtual is null or Virtual='') ORDER by Num DESC ";
            return DbHelperSQL.Querytest(sql).Tables[0];
        }
        /// <summary>
        /// 判断最近一次是否是已提交
        /// </summary>
        /// <returns></returns>
        public string GetTijiao()
        {
            string display = "";
            // Reads IsStop from the newest non-virtual submission. The result is "1", "0", or ""
            // when there is no row or the value is anything else.
            string sql = " select top 1 IsStop from Belrator_DealersImieInfo where (Virtual is null or Virtual='')  ORDER by Num DESC ";
            if (DbHelperSQL.Querytest(sql).Tables[0].Rows.Count > 0)
            {
                // Each comparison runs the query again and reads a fresh result, so up to three
                // round trips are made.
                if (DbHelperSQL.Querytest(sql).Tables[0].Rows[0][0].ToString() == "1")
                {
                    display = "1";
                }
                else if (DbHelperSQL.Querytest(sql).Tables[0].Rows[0][0].ToString() == "0")
                {
                    display = "0";
                }
                else
                {
                    display = "";
                }
            }
            return display;
        }
        /// <summary>
        /// 修改Imie
        /// </summary>
        /// <param name="pcid"></param>
        /// <param name="uniqueid"></param>
        /// <returns></returns>
        public bool deleteinfo(string pcid, string uniqueid)
        {
            bool isupdate=false;
            // Only uniqueid selects the rows. Setting IsStop to '1' hides the entry from
            // GetRegisterID and Updatep's check, and lets GetRegisterIDIstop return it.
            string sql = " UPDATE    Belrator_DealersImieInfo SET IsStop='1' where RegisterUniqueID='" + SqlText(uniqueid) + "' and (Virtual is null or Virtual='')  ";
            // Needs at least one changed row, so an id that is already absent gives false.
            isupdate = DbHelperSQL.ExecuteSqltest(sql.ToString()) <= 0 ? false : true;
            return isupdate;
        }
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="pcid"></param>
        /// <param name="uniqueid"></param>
        /// <returns></returns>
        public bool insertinfo(string pcid, string uniqueid)
        {
            bool isinsert = false;
            // New submissions start active with IsStop '0'. No RegisterType or Virtual value is
            // written here.
            string sql = " insert INTO Belrator_DealersImieInfo(RegisterUniqueID,PCHardWareInfo,IsStop) values('" + SqlText(uniqueid) + "','" + SqlText(pcid) + "','0') ";
            isinsert = DbHelperSQL.ExecuteSqltest(sql.ToString()) <= 0 ? false : true;
            return isinsert;
        }
        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="type"></param>
        /// <param name="uniqueid"></param>
        /// <param name="pcid"></param>
        /// <param name="Cusercode"></param>
        /// <param name="Company"></param>
        /// <param name="Sheng"></param>
        /// <param name="Shi"></param>
        /// <param name="Person"></param>
        /// <param name="Tel"></param>
        /// <param name="Usercount"></param>
        /// <returns></returns>
        public bool Updatep(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben)
        {
            StringBuilder strsql = new StringBuilder();
            bool isinserit = false;
            // Checks whether an active submission with this id already exists before writing
            // anything.
            string sql = " select count(*) num from Belrator_DealersImieInfo   where RegisterUniqueID='" + SqlText(uniqueid) + "' and IsStop='0' and (Virtual is null or Virtual='') ";
            DataTable dtss = DbHelperSQL.Querytest(sql).Tables[0];
            // count(*) always returns one row, so this branch is normally taken. If the table came
            // back empty, the method returns false.
            if (dtss.Rows.Count > 0)
            {
                // If an active row exists, the method returns true without writing, and all other
                // arguments are ignored.
                if (int.Parse(dtss.Rows[0][0].ToString()) > 0)
                {
                    isinserit = true;
                }
                else
                {
                    // Otherwise it inserts a complete active submission carrying every argument.
                    // The insert sets no Virtual value.
                    strsql.Append("  insert into Belrator_DealersImieInfo(RegisterType,RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,Person,Tel,Usercount,Payfor,banben,IsStop) values('" + SqlText(type) + "','" + SqlText(uniqueid) + "','" + SqlText(pcid) + "','" + SqlText(Cusercode) + "','" + SqlText(Company) + "','" + SqlText(Sheng) + "','" + SqlText(Shi) + "','" + SqlText(Person) + "','" + SqlText(Tel) + "','" + SqlText(Usercount) + "','" + SqlText(PayFor) + "','" + SqlText(banben) + "','0')");
                    // True only if the insert reports at least one affected row.
                    isinserit = (DbHelperSQL.ExecuteSqltest(strsql.ToString()) <= 0 ? false : true);
                }
            }
            return isinserit;
        }     
        /// <summary>
        /// 获得许可证信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllRegisterInfo()
        {
            // Takes the newest submission whatever its IsStop value, with the customer and licence
            // detail columns.
            string sql = " select top 1 RegisterUniqueID,PCHardWareInfo, cusercode,company,sheng,shi,person,tel,usercount,payfor,banben from   Belrator_DealersImieInfo where (Virtual is null or Virtual='')   ORDER by Num DESC   ";
            System.Data.DataTable dtss = DbHelperSQL.Querytest(sql).Tables[0];

            return dtss;

        }
        /// <summary>
        /// 获取是否已注册(试用期，已注册)
        /// </summary>
        /// <returns></returns>
        public string GetIfRegister()
        {
            string display = "";
            string count = "";
            string sql1 = "Select Count(*) From sysobjects where name='Belrator_DealersData'";
            // Uses sqltoname, whereas GetRegister uses sqltonametext, and goes on only when the
            // text is exactly "1".
            count = DbHelperSQL.sqltoname(sql1, 0);
            if (count == "1")
            {
                // Only the first returned row is looked at.
                string sql = "select RegisterEndTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
                DataTable dtt = DbHelperSQL.Querytest(sql).Tables[0];
                if (dtt.Rows.Count > 0)
                {
                    // A null RegisterEndTime becomes "" through DBNull.ToString, so a missing end
                    // time and a blank one both give the trial-period text 试用期. Any other value
                    // gives 已注册 (registered). A missing table or no rows leaves "".
                    if (dtt.Rows[0][0].ToString().Trim() == "")
                    {
                        display = "试用期";
                    }
                    else
                    {
                        display = "已注册";
                    }
                }
            }
            return display;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Belrator_Register model)
        {
            // Every one of the six columns is always written, either as quoted text or as an
            // explicit null, so a null model property clears that column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_DealersData set ");

            if (model.RegisterTime != null)
            {
                // Values are written as text through Convert.ToString, so their format follows the
                // current culture's conversion of the property type.
                strSql.Append("RegisterTime='" + SqlText(Convert.ToString(model.RegisterTime)) + "',");
            }
            else
            {
                strSql.Append("RegisterTime= null ,");

            }
            if (model.RegisterEndTime != null)
            {
                strSql.Append("RegisterEndTime='" + SqlText(Convert.ToString(model.RegisterEndTime)) + "',");
            }
            else
            {
                strSql.Append("RegisterEndTime= null ,");
            }
            if (model.RegisterUsercount != null)
            {
                strSql.Append("RegisterUsercount='" + SqlText(Convert.ToString(model.RegisterUsercount)) + "',");
            }
            else
            {
                strSql.Append("RegisterUsercount= null ,");
            }
            if (model.RegisterHardWareInfo != null)
            {
                strSql.Append("RegisterHardWareInfo='" + SqlText(Convert.ToString(model.RegisterHardWareInfo)) + "',");
            }
            else
            {
                strSql.Append("RegisterHardWareInfo= null ,");
            }
            if (model.Type != null)
            {
                strSql.Append("Type='" + SqlText(Convert.ToString(model.Type)) + "',");
            }
            else
            {
                strSql.Append("Type= null ,");
            }
            if (model.IsStop != null)
            {
                strSql.Append("IsStop='" + SqlText(Convert.ToString(model.IsStop)) + "',");
            }
            else
            {
                strSql.Append("IsStop= null ,");
            }
            // Every branch above ends with a comma, so the last comma is always at the end of the
            // SET list. For example, "IsStop='0'," becomes "IsStop='0'" before WHERE is appended.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Rows are chosen by hardware info only. Unlike most statements here, there is no
            // Virtual filter.
            strSql.Append(" where pchardwareinfo='" + SqlText(Convert.ToString(model.Pchardware)) + "'  ");
            // Any positive count gives true. Zero, such as a hardware string that matches no row,
            // gives false.
            int res = DbHelperSQL.ExecuteSqltest(strSql.ToString());
            if (res > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取所在电脑的硬件信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataBy()
        {
            //判断是否是新机器
            string sql = "  select top 1 PCHardWareInfo from Belrator_DealersData where (Virtual='' or Virtual is null) ORDER by Num  ";
            // The earliest licence row by Num is returned, or an empty table on a new
            // installation.
            DataTable dtr = DbHelperSQL.Querytest(sql).Tables[0];
            return dtr;
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns></returns>
        public bool updateisstop(string isstop)
        {
            // The WHERE has no key, so every non-virtual licence row gets the same IsStop.
            string sql = " update Belrator_DealersData set IsStop='" + SqlText(isstop) + "' from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            // OR with false leaves the comparison as it is, so the result is true exactly when at
            // least one row changed.
            bool isupdate = DbHelperSQL.ExecuteSqltest(sql) > 0 | false;
            return isupdate;
           
        }
        /// <summary>
        /// 全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
            // TOP 1 without ORDER BY leaves the choice of row to the server when several
            // non-virtual rows exist.
            string sql = "select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,Type,IsStop from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.Querytest(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllregister()
        {
            // Like GetAll, but only returns a row whose IsStop is '0'. A stopped licence yields an
            // empty table.
            string sql = "select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,Type,IsStop from Belrator_DealersData where IsStop='0' and (Virtual is null or Virtual='') ;  ";
            DataTable dt = DbHelperSQL.Querytest(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 全部数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetData()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Same as GetAll, plus the RegisterHardWareInfo column.
            string sql = " select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,IsStop from Belrator_DealersData  where (Virtual is null or Virtual='')";
            dt = DbHelperSQL.Querytest(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 是否注册
        /// </summary>
        /// <returns></returns>
        public bool IfRegister()
        {
            bool ider = false;
            // Applies the same blank-end-time test as GetIfRegister, but skips the table-existence
            // check and returns false when there are no rows.
            string sql = "select RegisterEndTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dtt = DbHelperSQL.Querytest(sql).Tables[0];
            if (dtt.Rows.Count > 0)
            {
                if (dtt.Rows[0][0].ToString().Trim() == "")
                {
                    ider = false;
                }
                else
                {
                    ider = true;
                }
            }
            return ider;
        }
        /// <summary>
        /// 获得mac地址
        /// </summary>
        /// <returns></returns>
        public DataTable GetMacAddress()
        {
            // Returns every non-virtual licence row, not just one, so callers decide which row to
            // use.
            string sql = "select PCHardWareInfo,RegisterHardWareInfo,RegisterEndTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            System.Data.DataTable sa = DbHelperSQL.Querytest(sql).Tables[0];
            return sa;
        }
        /// <summary>
        /// 获得用户注册限期
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserLife()
        {
            // Also returns all non-virtual rows, with only the end time and stop flag.
            string sql = "select RegisterEndTime,IsStop from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dd = DbHelperSQL.Querytest(sql).Tables[0];
            return dd;
        }
        /// <summary>
        /// 获得产品的前缀
        /// </summary>
        /// <returns></returns>
        public DataTable Getpc()
        {
            string sql = "select top 1 RegisterHardWareInfo,Type from Belrator_DealersData where (Virtual is null or Virtual='') ;  ";
            DataTable dm = DbHelperSQL.Querytest(sql).Tables[0];
            return dm;
        }
        /// <summary>
        ///判断是不是试用用户
        /// </summary>
        /// <returns></returns>
        public string GetUsertype()
        {
            string sql = "select top 1 Type from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            // Rows[0] is read directly, so an empty Belrator_DealersData throws
            // IndexOutOfRangeException instead of returning a value.
            string typet = DbHelperSQL.Querytest(sql).Tables[0].Rows[0][0].ToString();
            return typet;
        }
        /// <summary>
        /// 获得最后登录的日期
        /// </summary>
        /// <returns></returns>
        public string GetLasttime()
        {
            string lasttime = "";
            // The text of NowLoginDate as written by UodateLoginDate, or "" when no licence row
            // exists.
            string sql = "select top 1 NowLoginDate from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dds = DbHelperSQL.Querytest(sql).Tables[0];
            if (dds.Rows.Count > 0)
            {
                lasttime = dds.Rows[0][0].ToString();
            }
            return lasttime;
        }
        /// <summary>
        /// 获取最初开始时间
        /// </summary>
        /// <returns></returns>
        public DataTable GetShiyong()
        {
            string sql = "select top 1 FirstStartTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dds = DbHelperSQL.Querytest(sql).Tables[0];
            return dds;
        }
        /// <summary>
        /// 获取用户数量
        /// </summary>
        /// <returns></returns>
        public string GetUserCount()
        {
            string guid = "";
            // Returns the count as text from the first row. An empty table and an empty value both
            // give "".
            string sql = "select RegisterUsercount from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dds = DbHelperSQL.Querytest(sql).Tables[0];
            if (dds.Rows.Count > 0)
            {
                if (dds.Rows[0][0].ToString() == "")
                {
                    guid = "";
                }
                else
                {
                    guid = dds.Rows[0][0].ToString();
                }
            }
            return guid;
        }
        /// <summary>
        /// 获取注册时间
        /// </summary>
        /// <returns></returns>
        public string GetRegistertime()
        {
            string guid = "";
            // A null RegisterTime becomes "" through DBNull.ToString, the same as having no row.
            string sql = "select RegisterTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dds = DbHelperSQL.Querytest(sql).Tables[0];
            if (dds.Rows.Count > 0)
            {
                guid = dds.Rows[0][0].ToString();
            }
            return guid;
        }
        /// <summary>
        /// Sets the isstop text for the user rows with this guid. The result is true only when at
        /// least one row changed.
        /// </summary>
        public bool UpdateSettrue(string guid, string isstop)
        {
            string sql = "update  Belrator_DealersRegisterUser set isstop='" + SqlText(isstop) + "' where guid='" + SqlText(guid) + "' and (Virtual is null or Virtual='');  ";
            bool isok = DbHelperSQL.ExecuteSql(sql) <= 0 ? false : true;
            return isok;
        }
        /// <summary>
        /// 获得用户注册信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserRegisterInfo()
        {
            int isset = 0;
            // Leaves out the superuser and sorts by num, but includes rows flagged as deleted.
            string sql = "select * from Belrator_DealersRegisterUser where  UserName!='超级用户' and (Virtual is null or Virtual='') order by num;  ";
            DataTable dsss = DbHelperSQL.Query(sql).Tables[0];
            return dsss;
        }
        /// <summary>
        /// 获得用户注册信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetisstopUserRegisterInfo()
        {
            // Returns all non-virtual user rows, including the superuser and deleted ones, in no
            // set order.
            string sql = "select * from Belrator_DealersRegisterUser where (Virtual is null or Virtual='') ;  ";
            DataTable dsss = DbHelperSQL.Query(sql).Tables[0];
            return dsss;
        }
        /// <summary>
        /// /获得用户注册信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetisstopUserRegister(string imie, string name, string type, string tel, string deleted)
        {
            string xu = "";
            // Each non-blank filter adds a LIKE with % on both sides, so it matches a substring.
            // For example, name "Li" keeps any UserName containing "Li". A null argument throws on
            // Trim.
            if (name.Trim() != "")
            {
                xu += " and  UserName like '%" + SqlText(name) + "%'";
            }
            if (type.Trim() != "")
            {
                xu += " and  PhoneType like '%" + SqlText(type) + "%'";
            }
            if (tel.Trim() != "")
            {
                xu += " and  PhoneTel like '%" + SqlText(tel) + "%'";
            }
            if (imie.Trim() != "")
            {
                xu += " and  Imie like '%" + SqlText(imie) + "%'";
            }
            // "0" hides rows flagged '1'. Any other value shows Deleted values '0', '1' and null,
            // but still leaves out rows with other Deleted text.
            if (deleted == "0")
            {
                xu += "and (deleted!='1' or deleted is null)";
            }
            else
            {
                xu += "and (deleted='0' or deleted='1'  or deleted is null)";
            }
            // "where 1=1" lets each optional fragment start with "and" whichever filters are
            // present.
            string sql = "select * from Belrator_DealersRegisterUser where 1=1  " + xu + " and (Virtual is null or Virtual='')  order by num ";
            DataTable dsss = DbHelperSQL.Query(sql).Tables[0];

            return dsss;
        }
        /// <summary>
        /// 清除注册用户信息
        /// </summary>
        /// <returns></returns>
        public bool DelAllUser()
        {
            bool isdel = false;
            // Does the same as DeleteAllUser: any non-virtual row goes, and zero removed rows
            // gives false.
            string sql = "delete from Belrator_DealersRegisterUser where   (Virtual is null or Virtual='');  ";
            isdel = DbHelperSQL.ExecuteSql(sql) <= 0 ? false : true;
            return isdel;
        }
        /// <summary>
        /// 获得用户注册信息个数
        /// </summary>
        /// <returns></returns>
        public int GetUserRegisterCount()
        {
            int isset = 0;
            // Counts rows not flagged deleted, and the superuser is included. count(*) always
            // gives one row to parse.
            string sql = "select count(*) from Belrator_DealersRegisterUser where (deleted!='1' or deleted is null) and (Virtual is null or Virtual='');  ";
            DataTable dsss = DbHelperSQL.Query(sql).Tables[0];
            isset = int.Parse(dsss.Rows[0][0].ToString());
            return isset;
        }
        /// <summary>
        /// 查询客户端用户情况
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="xu"></param>
        /// <param name="tel"></param>
        /// <returns></returns>
        public DataTable GetUserRegisterInfo(string name, string type, string xu, string tel)
        {
            string xxxu = "";
            // Like GetisstopUserRegister, each non-blank argument adds a substring LIKE. Here the
            // xu parameter filters on imie.
            if (name.ToString().Trim() != "")
            {
                xxxu += " and USERname like '%" + SqlText(name) + "%' ";
            }
            //判断查询条件是否为空
            if (type.ToString().Trim() != "")
            {
                xxxu += " and phonetype like '%" + SqlText(type) + "%' ";
            }
            if (xu.ToString().Trim() != "")
            {
                xxxu += " and imie like '%" + SqlText(xu) + "%' ";
            }
            if (tel.ToString().Trim() != "")
            {
                xxxu += " and phonetel like '%" + SqlText(tel) + "%' ";
            }
            // Deleted rows are always excluded here, and the rows come back in no set order.
            string sql = "select * from Belrator_DealersRegisterUser where 1=1  and (deleted!='1' or deleted is null) and (Virtual is null or Virtual='')  " + xxxu;
            DataTable dsss = DbHelperSQL.Query(sql).Tables[0];

            return dsss;

        }
        /// <summary>
        /// Num is compared as quoted text, and the change counts only when at least one row
        /// matches.
        /// </summary>
        public bool QiUser(string isstop, string num)
        {
            string sql = "update  Belrator_DealersRegisterUser set IsStop='" + SqlText(isstop) + "' where Num='" + SqlText(num) + "' and (Virtual is null or Virtual='');  ";
            bool isok = DbHelperSQL.ExecuteSql(sql) <= 0 ? false : true;
            return isok;
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value stays inside its quoted SQL literal, for
            // example a'b becomes a''b. Null is returned unchanged, and string concatenation
            // treats it as empty.
            return value == null ? null : value.Replace("'", "''");
        }
        #region  ExtensionMethod
        #endregion
    }
}
