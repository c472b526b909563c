/*
 * Reads and writes the dealer licence and the list of signed-in user terminals by building SQL
 * text and running it through DbHelperSQL. Every string argument is passed through SafeSql before
 * it is placed inside a quoted literal. Methods on the belrator_DealersRegisterUser table use
 * ExecuteSql and Query. Methods on the Belrator_DealersData and belrator_DealersImieInfo licence
 * tables use the QuerytestNew, ExecuteSqltestNew and sqltonameNew calls. The class holds no
 * fields, so the methods share no state and can be called in any order; most statements are
 * limited to rows whose Virtual column is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Maticsoft.DBUtility;//Please add references
using System.Data;
using Newtonsoft.Json;


namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_DelarsRegister
    /// </summary>
    public class Belrator_DelarsRegister
    {
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SafeSql(object value)
        {
            // A null value becomes an empty string. Any other value is converted with ToString,
            // and each single quote in it is doubled, so O'Neil becomes O''Neil and stays inside
            // its quoted SQL literal. No other character is changed.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 关闭模块和终端
        /// </summary>
        public bool UpdateOnelizhi(string imie)
        {
            bool a = false;
            // Marks matching rows as deleted with Deleted='1' instead of removing them, so they
            // drop out of every query that filters on deleted!='1'.
            string sql = "update Belrator_DealersRegisterUser set   Deleted='1'    where imie='" + SafeSql(imie) + "' and (Virtual is null or Virtual='') ";
            int s = DbHelperSQL.ExecuteSql(sql);
            // True whenever the count is zero or more, so an imie that matches no row still
            // reports success; only a negative result gives false.
            if (s >= 0)
            {
                a = true;
            }
            else
            {
                a = false;
            }
            return a;
        }
        /// <summary>
        /// 关闭模块和终端
        /// </summary>
        public bool deleted(string Guid,string deleted)
        {
            // The flag is written exactly as given. Elsewhere in this class only '1' is treated as
            // deleted, so any other value makes the row count as active again.
            string sql = " update belrator_DealersRegisterUser set Deleted='" + SafeSql(deleted) + "' WHERE Guid='" + SafeSql(Guid) + "' and (Virtual is null or Virtual='') ";
            // A negative result maps to 0 and anything else maps to 1, so updating zero rows still
            // returns true.
            int i = DbHelperSQL.ExecuteSql(sql) < 0 ? 0 : 1;
            return i != 0;
        }
        /// <summary>
        /// 踢出用户
        /// </summary>
        public bool UpdateOneByJIE(string imie)
        {
            bool a = false;
            // Removes the rows outright rather than flagging them; UpdateOne runs the same delete.
            string sql = "delete from  Belrator_DealersRegisterUser  where imie='" + SafeSql(imie) + "' and (Virtual is null or Virtual='') ";
            int s = DbHelperSQL.ExecuteSql(sql);
            if (s >= 0)
            {
                a = true;
            }
            else
            {
                a = false;
            }
            return a;
        }

        /// <summary>
        /// 更新在线用户强制退出状态
        /// </summary>
        public bool UpdateUserUpID(string Guid, string upid)
        {
            // Matches on Guid, unlike UpdateOnelizhi and UpdateOne, which match on imie; zero
            // matched rows still returns true.
            string sql = " update belrator_DealersRegisterUser set UpID='" + SafeSql(upid) + "' WHERE Guid='" + SafeSql(Guid) + "' and (Virtual is null or Virtual='') ";
            int i = DbHelperSQL.ExecuteSql(sql) < 0 ? 0 : 1;
            return i != 0;
        }

        /// <summary>
        /// 获取未加工数
        /// </summary>
        public int GetZT()
        {
            string sql = "select count(*) num from Belrator_ZT where State='0' and (Virtual is null or Virtual='') ";
            // count(*) always yields exactly one row, so Rows[0] is present and its text parses as
            // an int.
            int i = int.Parse(DbHelperSQL.QuerytestNew(sql).Tables[0].Rows[0][0].ToString());
            return i;
        }
      
        /// <summary>
        /// 现在是踢出用户
        /// </summary>
        public bool UpdateOne(string imie)
        {
            bool a = false;
            string sql = "delete from  belrator_DealersRegisterUser where imie='" + SafeSql(imie) + "' and (Virtual is null or Virtual='') ";
            int s = DbHelperSQL.ExecuteSql(sql);
            if (s >= 0)
            {
                a = true;
            }
            else
            {
                a = false;
            }
            return a;
        }

        /// <summary>
        /// 修改Belrator_DealersData表的最近使用日期
        /// </summary>
        public bool UodateLoginDate(string date)
        {
            bool i = false;
            // Applies to every non-virtual licence row at once. It returns true only when at least
            // one row changed, unlike the >= 0 checks used for the user table.
            string sql = " update Belrator_DealersData set NowLoginDate='" + SafeSql(date) + "' where (Virtual is null or Virtual='') ";
            i = DbHelperSQL.ExecuteSqltestNew(sql) > 0 ? true : false;
            return i;
        }
        
        //修改登录用户
        public bool UpdateUser(string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            bool i = false;
            // The login date comes from the local clock as year-month-day text, for example a
            // four-digit year followed by a two-digit month and day. The caller cannot set it.
            string up = " UPDATE  belrator_DealersRegisterUser  SET USEPEOPLE='" + SafeSql(USEPEOPLE) + "',PHONETYPE='" + SafeSql(PHONETYPE) + "',PHONETEL='" + SafeSql(PHONETEL) + "',logindate='" + DateTime.Now.ToString("yyyy-MM-dd") + "' WHERE GUID='" + SafeSql(GUID) +"' and (Virtual is null or Virtual='') ";
            i = DbHelperSQL.ExecuteSql(up) > 0 ? true : false;
            return i;
        }

        /// <summary>
        /// 全部踢出用户
        /// </summary>
        public bool DeleteAllUser()
        {
            bool i = false;
            // Also removes the 超级用户 row, unlike DelAllUser. It returns false when there was
            // nothing left to delete.
            string sql = " delete from belrator_DealersRegisterUser  where (Virtual is null or Virtual='') ";
            i = DbHelperSQL.ExecuteSql(sql) > 0 ? true : false;
            return i;
        }

        //删除用户
        public bool DeleteUser(string guid)
        {
            bool i = false;
            // Rows already flagged deleted='1' are left in place, yet the result is still true
            // because zero affected rows counts as success.
            string sql = " delete from belrator_DealersRegisterUser where guid='" + SafeSql(guid) + "' and (deleted!='1' or deleted is null) and (Virtual is null or Virtual=''); ";
            i = DbHelperSQL.ExecuteSql(sql) < 0 ? false : true;
            return i;
        }

        /// <summary>
        /// 向用户登录的时候
        /// </summary>
        public bool insertuser(string guid, string loginid, string name, string inie)
        {
            bool i = false;
            // Only the four given columns are written. Deleted, IsStop, Virtual and Num get
            // whatever the table supplies, so whether a new row passes the Virtual filters depends
            // on those table defaults.
            string sql = "insert into belrator_DealersRegisterUser(Guid,Loginid,UserName,Imie)  values('" + SafeSql(guid) + "','" + SafeSql(loginid) + "','" + SafeSql(name) + "','" + SafeSql(inie) + "')";
            i = DbHelperSQL.ExecuteSql(sql) > 0 ? true : false;
            return i;
        }

        /// <summary>
        /// 获取多余的用户
        /// </summary>
        public DataTable Detdeleteone(int count)
        {
            DataTable dt = new DataTable();
            // The subquery keeps the first count rows by Num among non-virtual, non-deleted users
            // other than 超级用户. The outer query returns the imie of every other non-virtual row,
            // and that set can include the super user and deleted rows. With Nums 1 to 5 all
            // eligible and count 3, the imies of rows 4 and 5 are returned; with count 0 every
            // non-virtual row is returned.
            string sql = "select imie  From belrator_DealersRegisterUser  where  (Virtual is null or Virtual='')  and  num not in (select top " + count + " num  From belrator_DealersRegisterUser where UserName!='超级用户' and (deleted!='1' or deleted is null) and (Virtual is null or Virtual='')  order by num )"; 
         
            dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        ///删除多余的登录用户
        /// </summary>
        public bool deleteone(int count)
        {
            bool i = false;
            // Uses the same top-count-by-Num selection as Detdeleteone but deletes the rows
            // outside it. This statement spares rows named 超级用户 and applies no Virtual filter in
            // either query.
            string sql = "delete  From belrator_DealersRegisterUser  where UserName!='超级用户' and   num not in (select top " + count + " num  From belrator_DealersRegisterUser where UserName!='超级用户' and (deleted!='1' or deleted is null)  order by num )";
            i = DbHelperSQL.ExecuteSql(sql) < 0 ? false : true;
            return i;
        }

        //是否注册
        public bool GetRegister()
        {
            // The starting value is always replaced by the query result on the next call.
            string count = "-1";
            // This checks only that the Belrator_DealersData table exists, not that it holds a
            // licence row. Any result other than "0" counts as registered, an empty read included.
            string sql = "Select Count(*) From sysobjects where name='Belrator_DealersData'";
            count = DbHelperSQL.sqltonameNew(sql, 0);
             if (count == "0")
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        //获取服务器注册时的约定ID
        public DataTable GetRegisterID()
        {
            // Newest active (IsStop='0') registration row by Num. GetRegisterIDByDesc drops the
            // IsStop condition, and GetRegisterIDIstop asks for IsStop='1'.
            string sql = " select top 1 RegisterUniqueID,RegisterType from belrator_DealersImieInfo WHERE IsStop='0' and (Virtual is null or Virtual='')  ORDER by Num DESC ";
            return DbHelperSQL.QuerytestNew(sql).Tables[0];
        }
        //获取服务器注册时的约定ID
        public DataTable GetRegisterIDByDesc()
        {
            string sql = " select top 1 RegisterUniqueID,RegisterType from belrator_DealersImieInfo WHERE   (Virtual is null or Virtual='')  ORDER by Num DESC ";
            return DbHelperSQL.QuerytestNew(sql).Tables[0];
        }

        //修改服务器注册时的约定ID
        public bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id)
        {
            bool i = false;
            // Updates all non-virtual rows that share this RegisterUniqueID. The result is true
            // even when none matched, because only a negative count gives false.
            string sql = " update belrator_DealersImieInfo set Cusercode='" + SafeSql(Cusercode) + "',Company='" + SafeSql(Company) + "',Sheng='" + SafeSql(Sheng) + "',Shi='" + SafeSql(Shi) + "',RegisterType='" + SafeSql(RegisterType) + "',Person='" + SafeSql(Person) + "', Tel='" + SafeSql(Tel) + "',Usercount='" + SafeSql(Usercount) + "',Payfor='" + SafeSql(Payfor) + "',banben='" + SafeSql(banben) + "' where RegisterUniqueID='" + SafeSql(id) + "' and (Virtual is null or Virtual='') ";
            i = DbHelperSQL.ExecuteSqltestNew(sql) < 0 ? false : true;
            return i;
        }
   
        //获取服务器注册时的约定ID 且为非使用状态
        public DataTable GetRegisterIDIstop()
        {
            string sql = " select top 1 RegisterUniqueID from belrator_DealersImieInfo WHERE IsStop='1' and (Virtual is null or Virtual='') ORDER by Num DESC ";
            return DbHelperSQL.QuerytestNew(sql).Tables[0];
        }

        //获取提交 状态
        public string GetTijiao()
        {
            string dt= "";
            string sql = " select top 1 IsStop from belrator_DealersImieInfo where (Virtual is null or Virtual='')  ORDER by Num DESC ";
            // The same query runs again for each test below, so the first check and the later
            // reads each hit the database separately.
            if (DbHelperSQL.QuerytestNew(sql).Tables[0].Rows.Count>0)
	        {
		        if( DbHelperSQL.QuerytestNew(sql).Tables[0].Rows[0][0].ToString()=="1")
                {
                    dt = "1"; //未使用
                }
                else if (DbHelperSQL.QuerytestNew(sql).Tables[0].Rows[0][0].ToString() == "0")
                {
                    dt = "0";   //使用中
                }
                else
                {
                    // An empty result also comes back when no row exists at all, because dt keeps
                    // its initial value.
                    dt = ""; //终止
                }
	        }
            return dt;
        }


        //修改Belrator_DealersImieInfo 指定记录的Isstop状态为1
        public bool deleteinfo(string pcid, string uniqueid)
        {
            bool i = false;
            // Stops every non-virtual row with this unique id. It returns true only if at least
            // one row changed.
            string sql = " UPDATE    belrator_DealersImieInfo SET IsStop='1' where RegisterUniqueID='" + SafeSql(uniqueid) + "' and (Virtual is null or Virtual='')  ";
            i = DbHelperSQL.ExecuteSqltestNew(sql.ToString()) > 0 ? true : false;
            return i;
        }

        //修改Belrator_DealersImieInfo 插入一条新的
        public bool insertinfo(string pcid, string uniqueid)
        {
            bool i = false;
            // The new row is created active (IsStop='0') with only the id and hardware text set;
            // the other registration columns are left to their table defaults.
            string sql = " insert INTO belrator_DealersImieInfo(RegisterUniqueID,PCHardWareInfo,IsStop) values('" + SafeSql(uniqueid) + "','" + SafeSql(pcid) + "','0') ";
            i = DbHelperSQL.ExecuteSqltestNew(sql.ToString()) > 0 ? true : false;
            return i;
        }

        //插入新的数据
        public bool Updatep(string type, string uniqueid, string pcid,string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben)
        {
            StringBuilder strSql = new StringBuilder();
            bool i = false;
            // Counts active, non-virtual rows that already use this unique id.
            string sqd = " select count(*) num from belrator_DealersImieInfo   where RegisterUniqueID='" + SafeSql(uniqueid) + "' and IsStop='0' and (Virtual is null or Virtual='') ";
            DataTable a = DbHelperSQL.QuerytestNew(sqd).Tables[0];
            // count(*) always returns one row, so this branch always runs and the real decision is
            // the count below.
            if (a.Rows.Count > 0)
            {
                if (int.Parse(a.Rows[0][0].ToString()) > 0)//存在
                {
                    // An active row already exists, so nothing is written and the call reports
                    // success.
                    i = true;
                }
                else
                {
                    // The type argument is stored in RegisterType, and the new row is inserted as
                    // active.
                    strSql.Append("  insert into belrator_DealersImieInfo(RegisterType,RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,Person,Tel,Usercount,Payfor,banben,IsStop)" + " values('" + SafeSql(type) + "','" + SafeSql(uniqueid) + "','" + SafeSql(pcid) + "','" + SafeSql(Cusercode) + "','" + SafeSql(Company) + "','" + SafeSql(Sheng) + "','" + SafeSql(Shi) + "','" + SafeSql(Person) + "','" + SafeSql(Tel) + "','" + SafeSql(Usercount) + "','" + SafeSql(PayFor) + "','" + SafeSql(banben) + "','0')");
                    i = DbHelperSQL.ExecuteSqltestNew(strSql.ToString()) > 0 ? true : false;
                }
            }
            return i;

        }

        //获取注册信息
        public DataTable GetAllRegisterInfo()
        {
            // Takes the newest row by Num whether or not it is stopped, so it can return a stopped
            // registration.
            string sqd = " select top 1 RegisterUniqueID,PCHardWareInfo, cusercode,company,sheng,shi,person,tel,usercount,payfor,banben from   belrator_DealersImieInfo where (Virtual is null or Virtual='')   ORDER by Num DESC   ";
            DataTable a = DbHelperSQL.QuerytestNew(sqd).Tables[0];
            return a;

        }
        /// <summary>
        /// 是否注册
        /// </summary>
        public string GetIfRegister()
        {
            string count = "";
            string yesorno = "";

            string sql = "Select Count(*) From sysobjects where name='Belrator_DealersData'";
            count = DbHelperSQL.sqltonameNew(sql, 0);
            // Only an exact count of "1" goes on to read the licence row; any other result,
            // including a failed read, leaves the result empty.
            if (count == "1")
            {
                string sqld = "select RegisterEndTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
                DataTable dt = DbHelperSQL.QuerytestNew(sqld).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // A null RegisterEndTime converts to an empty string here, so null and blank
                    // both mean trial (试用期). Only the first row is checked, and the query has no
                    // ORDER BY to fix which row that is.
                    if (dt.Rows[0][0].ToString().Trim() == "")
                    {
                        yesorno = "试用期"; 
                    }
                    else
                    {
                        yesorno = "已注册";
                    }
                }
            }
            return yesorno;
        }

        /// <summary>
        /// 发布登记数据表
        /// </summary>
        public bool Update(Model.Belrator_DealersRegister model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Belrator_DealersData set ");
            // Each of the six columns gets either its quoted value or SQL NULL, so a property left
            // null clears that column rather than keeping its stored value.
            if (model.RegisterTime != null)
            {
                strSql.Append("RegisterTime='" + SafeSql(model.RegisterTime) + "',");
            }
            else
            {
                strSql.Append("RegisterTime= null ,");
            }
            if (model.RegisterEndTime != null)
            {
                strSql.Append("RegisterEndTime='" + SafeSql(model.RegisterEndTime) + "',");
            }
            else
            {
                strSql.Append("RegisterEndTime= null ,");
            }
            if (model.RegisterUsercount != null)
            {
                strSql.Append("RegisterUsercount='" + SafeSql(model.RegisterUsercount) + "',");
            }
            else
            {
                strSql.Append("RegisterUsercount= null ,");
            }
            if (model.RegisterHardWareInfo != null)
            {
                strSql.Append("RegisterHardWareInfo='" + SafeSql(model.RegisterHardWareInfo) + "',");
            }
            else
            {
                strSql.Append("RegisterHardWareInfo= null ,");
            }
            if (model.Type != null)
            {
                strSql.Append("Type='" + SafeSql(model.Type) + "',");
            }
            else
            {
                strSql.Append("Type= null ,");
            }
            if (model.IsStop != null)
            {
                strSql.Append("IsStop='" + SafeSql(model.IsStop) + "',");
            }
            else
            {
                strSql.Append("IsStop= null ,");
            }
           

            // Every clause ends with a comma, so the last comma is always the one after the IsStop
            // clause. Removing it turns "...IsStop='0'," into "...IsStop='0'" before the WHERE is
            // added; a comma inside a value is never last, so it is never removed.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);

            // Rows are chosen by hardware text only, with no Virtual filter, so virtual rows with
            // the same value are updated too.
            strSql.Append(" where pchardwareinfo='" + SafeSql(model.Pchardware) + "'  ");

            // The method returns true only when at least one row matched the hardware text.
            int rowsAffected = DbHelperSQL.ExecuteSqltestNew(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获取pc
        /// </summary>
        public DataTable GetDataBy()
        {
            // Sorting ascending by Num returns the oldest non-virtual licence row.
            string sql = "  select top 1 PCHardWareInfo from Belrator_DealersData where (Virtual='' or Virtual is null) ORDER by Num  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 修改授权停用编码
        /// </summary>
        public bool updateisstop(string isstop)
        {
            // The FROM names the same table, so every non-virtual licence row gets the new IsStop
            // value.
            string sql = " update Belrator_DealersData set IsStop='" + SafeSql(isstop) + "' from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            bool i = DbHelperSQL.ExecuteSqltestNew(sql) > 0 ? true : false;
            return i;
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetAll()
        {
            string sql = "select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,Type,IsStop from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetAllregister()
        {
            // Returns an empty table when the licence row is stopped (IsStop other than '0').
            string sql = "select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,Type,IsStop from Belrator_DealersData where IsStop='0' and (Virtual is null or Virtual='') ;  ";
            
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetData()
        {
            DataTable dt = new DataTable();
            string sql = " select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,IsStop from Belrator_DealersData  where (Virtual is null or Virtual='')";
            dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }

        //是否注册 用于判断界面是否关闭
        public bool IfRegister()
        {
            bool i = false;
            string sql = "select RegisterEndTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            // False when no row exists or the first row's end time is blank or null. It does not
            // check first whether the table exists, as GetIfRegister does.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString().Trim() == "")
                {
                    i = false;
                }
                else
                {
                    i = true;
                }
            }
            return i;
        }
        /// <summary>
        /// 获取MAC地址
        /// </summary>
        public DataTable GetMacAddress()
        {
            string sql = "select PCHardWareInfo,RegisterHardWareInfo,RegisterEndTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }


        /// <summary>
        /// 获取RegisterEndTime
        /// </summary>
        public DataTable GetUserLife()
        {
            string sql = "select RegisterEndTime,IsStop from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取pc
        /// </summary>
        public DataTable Getpc()
        {
            string sql = "select top 1 RegisterHardWareInfo,Type from Belrator_DealersData where (Virtual is null or Virtual='') ;  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取类型
        /// </summary>
        public string GetUsertype()
        {
            string sql = "select top 1 Type from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            // Rows[0] is read without a row count check, so this needs at least one non-virtual
            // licence row to be present.
            string s = DbHelperSQL.QuerytestNew(sql).Tables[0].Rows[0][0].ToString();
            return s;
        }
        /// <summary>
        /// 获取上次登录时间
        /// </summary>
        public string GetLasttime()
        {
            string s = "";
            string sql = "select top 1 NowLoginDate from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt=DbHelperSQL.QuerytestNew(sql).Tables[0];
            // An empty string stands for both "no row" and "no login date stored".
            if (dt.Rows.Count>0)
            {
                s = dt.Rows[0][0].ToString();
            }
            
            return s;
        }

        /// <summary>
        /// 获取首次使用时间
        /// </summary>
        public DataTable GetShiyong()
        {
            string sql = "select top 1 FirstStartTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            return dt;
        }



        /// <summary>
        /// 获取授权人数
        /// </summary>
        public string GetUserCount()
        {
            string reuslt = "";
            string sql = "select RegisterUsercount from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            // Both inner branches produce the same text, so the result is the stored count as
            // text, or empty when there is no row or no value.
            if (dt.Rows.Count>0)
            {
                if (dt.Rows[0][0].ToString()=="")
                {
                    reuslt = "";
                }
                else
                {
                    reuslt = dt.Rows[0][0].ToString();
                }
            }
            
            return reuslt;
        }

        /// <summary>
        /// 获取接入日期
        /// </summary>
        public string GetRegistertime()
        {
            string s = "";
            string sql = "select RegisterTime from Belrator_DealersData where (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.QuerytestNew(sql).Tables[0];
            if (dt.Rows.Count>0)
            {
                s = dt.Rows[0][0].ToString();
            }
           
            return s;
        }

        //停用或者开通账号用户
        public bool UpdateSettrue(string guid, string isstop)
        {
            // Updates by guid. It returns true only when at least one row changed, unlike the >= 0
            // checks in UpdateUserUpID and deleted.
            string sql = "update  belrator_DealersRegisterUser set isstop='"+SafeSql(isstop)+"' where guid='" + SafeSql(guid) + "' and (Virtual is null or Virtual='');  ";
            bool i = DbHelperSQL.ExecuteSql(sql) > 0 ? true : false;
            return i;

        }
        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetUserRegisterInfo()
        {
            // Lists every non-virtual user except 超级用户, including rows flagged as deleted, ordered
            // by Num.
            string sql = "select * from belrator_DealersRegisterUser where  UserName!='超级用户' and (Virtual is null or Virtual='') order by num;  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetisstopUserRegisterInfo()
        {
            // Returns every non-virtual user with no other filter and no ordering.
            string sql = "select * from belrator_DealersRegisterUser where (Virtual is null or Virtual='') ;  ";

            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetisstopUserRegister(string imie,string name, string type, string tel, string deleted, string BTypeID)
        {
            // Each non-blank argument adds an "and ... like '%value%'" test, so a filter matches
            // anywhere in the column. All string arguments must be non-null, because Trim and
            // ToString are called on them.
            string filed = "";

            if (name.Trim()!="")
            {
                filed += " and  UserName like '%" + SafeSql(name) + "%'";
            }

            if (type.Trim()!="")
            {
                filed += " and  PhoneType like '%" + SafeSql(type) + "%'";
            }

            if (tel.Trim()!="")
            {
                filed += " and  PhoneTel like '%" + SafeSql(tel) + "%'";
            }

            if (imie.Trim() != "")
            {
                filed += " and  Imie like '%" + SafeSql(imie) + "%'";
            }
            //业务类别
            if (BTypeID.ToString() != "")
            {
                // Matches the business type name from the left-joined user table. Users with no
                // matching loginid have a null btypename and are dropped whenever this filter is
                // set.
                filed += " and  belrator_DealersUser.btypename like '%" + SafeSql(BTypeID) + "%'";
            }

            // "0" hides rows flagged '1'. Any other value shows rows whose deleted is '0', '1' or
            // null, but not rows with any other flag value.
            if (deleted=="0")
            {
                filed += "and (belrator_DealersRegisterUser.deleted!='1' or belrator_DealersRegisterUser.deleted is null)";
            }
            else
            {
                filed += "and (belrator_DealersRegisterUser.deleted='0' or belrator_DealersRegisterUser.deleted='1'  or belrator_DealersRegisterUser.deleted is null)";
            }

            // The 1=1 lets each collected filter begin with "and" whether or not any filter was
            // added.
            string sql = "select belrator_DealersRegisterUser.*,belrator_DealersUser.btypename from belrator_DealersRegisterUser left join belrator_DealersUser on belrator_DealersUser.loginid=belrator_DealersRegisterUser.loginid  where 1=1  " + filed + " and (Virtual is null or Virtual='')  order by belrator_DealersRegisterUser.num ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
          
            return dt;
        }



        /// <summary>
        /// 全部踢出（除了超级用户外的所有用户）
        /// </summary>
        public bool DelAllUser()
        {
            bool i = false;
            // Deletes all non-virtual users except rows named 超级用户. It returns false when no such
            // row was left.
            string sql = "delete from belrator_DealersRegisterUser where   UserName!='超级用户' and (Virtual is null or Virtual='');  ";
            i = DbHelperSQL.ExecuteSql(sql) > 0 ? true : false;
            return i;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public int GetUserRegisterCount()
        {
            int num = 0;
            // Counts non-virtual users not flagged deleted='1'; the single count row is always
            // present, so Rows[0] is safe to read.
            string sql = "select count(*) from belrator_DealersRegisterUser where (deleted!='1' or deleted is null) and (Virtual is null or Virtual='');  ";
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            num = int.Parse(dt.Rows[0][0].ToString());
            return num;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        public DataTable GetUserRegisterInfo(string name, string type, string xu, string tel)
        {
            string filed = "";
            if (name.ToString().Trim() != "")
            {
                filed += " and USERname like '%"+SafeSql(name)+"%' ";
            }

            if (type.ToString().Trim() != "")
            {
                filed += " and phonetype like '%" + SafeSql(type) + "%' ";
            }

            // The xu argument is matched against imie.
            if (xu.ToString().Trim() != "")
            {
                filed += " and imie like '%" + SafeSql(xu) + "%' ";
            }

            if (tel.ToString().Trim() != "")
            {
                filed += " and phonetel like '%" + SafeSql(tel) + "%' ";
            }

            // Deleted rows are always excluded here, whatever filters are given, and no ORDER BY
            // is applied.
            string sql = "select * from belrator_DealersRegisterUser where 1=1  and (deleted!='1' or deleted is null) and (Virtual is null or Virtual='')  "+filed;
            DataTable dt = DbHelperSQL.Query(sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 启用账号
        /// </summary>
        public bool QiUser(string isstop,string  num)
        {
            // Num is compared as a quoted string, and the new IsStop value is written as given.
            // The result is true only when a row changed.
            string sql = "update  belrator_DealersRegisterUser set IsStop='" + SafeSql(isstop) + "' where Num='" + SafeSql(num) + "' and (Virtual is null or Virtual='');  ";
            bool i = DbHelperSQL.ExecuteSql(sql) > 0 ? true : false;
            return i;
            
        }
    }
}
