/*
 * Builds SQL text for registration tables (Belrator_RegisterUser, Belrator_Data, Belrator_ImieInfo
 * and Belrator_ZT), passes it to DbHelperSQL, and turns the result into a bool, int, string or
 * DataTable. The class holds no fields, so each method stands alone and no call order is needed.
 * Caller text is concatenated into quoted SQL literals after going through SqlSafe, except in
 * StopUser, where the count is parsed to an int first. Many queries skip rows whose Virtual column
 * is non-empty. Write methods judge success by comparing the helper's int result with zero, some
 * with >= 0 and others with > 0.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using Maticsoft.DBUtility;//Please add references
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:WoowinteData
    /// </summary>
    public class Belrator_Data
    {

        /// <summary>
        /// Doubles every single quote so the value stays inside its '...' literal. For example,
        /// O'Neil becomes O''Neil. A null value stays null, and C# concatenation treats a null
        /// string as empty, so the caller then writes ''.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Overload for non-string values such as model properties. Convert.ToString turns a null
        /// object into an empty string, so the result is '' rather than null.
        /// </summary>
        private static string SqlSafe(object value)
        {
            return SqlSafe(Convert.ToString(value));
        }

        /// <summary>
        /// 修改用户UpID
        /// </summary>
        /// <returns></returns>
        public bool UpdateUserUpID(string Guid, string upid)
        {
            // Only the row with a matching Guid and an empty or null Virtual changes.
            string strsql = " update Belrator_RegisterUser set UpID='" + SqlSafe(upid) + "' WHERE Guid='" + SqlSafe(Guid) + "' and (Virtual is null or Virtual='') ";
            // Any non-negative value from ExecuteSql counts as success, so a result of 0 still
            // returns true.
            return DbHelperSQL.ExecuteSql(strsql) >= 0 ? true : false;
        }

        /// <summary>
        /// 获得账套数量
        /// </summary>
        /// <returns></returns>
        public int GetZT()
        {
            // Counts Belrator_ZT rows with State '0' and EditionType other than '2', leaving out
            // virtual rows.
            string strsql = "select count(*) num from Belrator_ZT where State='0' AND EditionType!='2'  and (Virtual is null or Virtual='') ";
            // count(*) always gives one row. Its first cell is read as text and parsed with
            // int.Parse, which throws if the text is not an integer.
            int ZT = int.Parse(DbHelperSQL.QuerytestNew(strsql).Tables[0].Rows[0][0].ToString());
            return ZT;
        }

        /// <summary>
        /// Sets Deleted='0' on every row with this imie, whatever its Virtual value. The method
        /// returns true for any non-negative result.
        /// </summary>
        public bool UpdateOne(string imie)
        {
            bool flag = false;
            string strsql = "UPDATE Belrator_RegisterUser  SET Deleted='0'    where imie='" + SqlSafe(imie) + "' ";

            int result = DbHelperSQL.ExecuteSql(strsql);
            if (result >= 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Removes every user row with this imie, then clears BindingPnoneMode in Belrator_User
        /// wherever it equals the same imie.
        /// </summary>
        public bool UpdateOneByJIE(string imie)
        {
            bool flag = false;
            string strsql = "delete from  Belrator_RegisterUser  where imie='" + SqlSafe(imie) + "'  ";
            // The second statement is appended directly after the first. Both go to ExecuteSql as
            // one batch, and the trailing spaces of the first statement keep them apart. The
            // method judges the whole batch by the single value returned.
            strsql += "UPDATE Belrator_User SET BindingPnoneMode='' WHERE BindingPnoneMode='" + SqlSafe(imie) + "'";

            int result = DbHelperSQL.ExecuteSql(strsql);
            if (result >= 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public bool UpdateOnelizhi(string imie)
        {
            bool flag = false;
            // Rows set to Deleted='1' are the ones GetCountBylizhi counts. GetUserRegisterCount
            // and the deleted=="0" filter of GetisstopUserRegister leave them out.
            string strsql = "update Belrator_RegisterUser set   Deleted='1'    where imie='" + SqlSafe(imie) + "'  ";
            // Same two-statement batch as in UpdateOneByJIE, but the user row is kept and marked
            // Deleted='1' rather than removed. The binding in Belrator_User is still cleared.
            strsql += "UPDATE Belrator_User SET BindingPnoneMode='' WHERE BindingPnoneMode='" + SqlSafe(imie) + "'";

            int result = DbHelperSQL.ExecuteSql(strsql);
            if (result >= 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 修改用户登录日期
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public bool UodateLoginDate(string date)
        {
            bool flag = false;
            // Writes the same text to NowLoginDate of every non-virtual Belrator_Data row, with no
            // format check here. GetLasttime reads the value back.
            string strsql = " update Belrator_Data set NowLoginDate='" + SqlSafe(date) + "' where (Virtual is null or Virtual='') ";

            // Uses ExecuteSqltestNew and requires a result above zero, so a result of 0 returns
            // false.
            flag = DbHelperSQL.ExecuteSqltestNew(strsql) > 0 ? true : false;

            return flag;
        }

        /// <summary>
        /// 修改终端用户信息
        /// </summary>
        /// <param name="GUID"></param>
        /// <param name="USEPEOPLE"></param>
        /// <param name="PHONETYPE"></param>
        /// <param name="PHONETEL"></param>
        /// <returns></returns>
        public bool UpdateUser(string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            bool flag = false;
            // logindate is set to today's local date in yyyy-MM-dd form. Only the matching
            // non-virtual GUID row changes, and the method returns true only for a result above
            // zero.
            string strsql = " UPDATE  Belrator_RegisterUser  SET USEPEOPLE='" + SqlSafe(USEPEOPLE) + "',PHONETYPE='" + SqlSafe(PHONETYPE) + "',PHONETEL='" + SqlSafe(PHONETEL) + "',logindate='"+System.DateTime.Now.ToString("yyyy-MM-dd")+"' WHERE GUID='" + SqlSafe(GUID) + "' and (Virtual is null or Virtual='') ";
          
            flag = DbHelperSQL.ExecuteSql(strsql) > 0 ? true : false;

            return flag;
        }

        public bool DeleteAllUser()
        {
            bool flag = false;
            // Removes every non-virtual registered user. DelAllUser sends an equivalent delete.
            string strsql = " delete from Belrator_RegisterUser  where (Virtual is null or Virtual='') ";
            
            flag = DbHelperSQL.ExecuteSql(strsql) > 0 ? true : false;

            return flag;
        }

        /// <summary>
        /// 终端注册初始化判断
        /// </summary>
        /// <returns></returns>
        public bool GetRegister()
        {
            // Checks that the Belrator_Data table exists. A count of exactly one table means the
            // database is initialised.
            string strsql = "Select Count(*) From sysobjects where name='Belrator_Data'";

            System.Data.DataTable dtEditionType = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            // A missing table or no result row gives false, and so does any count other than "1".
            if (dtEditionType != null && dtEditionType.Rows.Count > 0)
            {
                if (dtEditionType.Rows[0][0].ToString() == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        //获得终端版本
        public DataTable GetRegisterID()
        {
            // Takes the highest-Num active row (IsStop='0'). The returned table is empty when no
            // such row exists.
            string strsql = " select top 1 RegisterUniqueID,RegisterType from Belrator_ImieInfo WHERE IsStop='0' and (Virtual is null or Virtual='')  ORDER by Num DESC ";

            return DbHelperSQL.QuerytestNew(strsql).Tables[0];
        }
        //获得终端版本
        public DataTable GetRegisterIDByDesc()
        {
            // Same as GetRegisterID without the IsStop filter, so a stopped registration can be
            // returned.
            string strsql = " select top 1 RegisterUniqueID,RegisterType from Belrator_ImieInfo WHERE   (Virtual is null or Virtual='')  ORDER by Num DESC ";

            return DbHelperSQL.QuerytestNew(strsql).Tables[0];
        }

        /// <summary>
        /// 终端激活最后一次
        /// </summary>
        /// <returns></returns>
        public bool UpdateGetRegisterID(string Cusercode, string Company, string Sheng, string Shi, string RegisterType, string Person, string Tel, string Usercount, string Payfor, string banben, string id)
        {
            bool flag = false;

            // Overwrites the descriptive fields of the row whose RegisterUniqueID equals id.
            // IsStop and PCHardWareInfo keep their values.
            string strsql1 = " update Belrator_ImieInfo set Cusercode='" + SqlSafe(Cusercode) + "',Company='" + SqlSafe(Company) + "',Sheng='" + SqlSafe(Sheng) + "',Shi='" + SqlSafe(Shi) + "',RegisterType='" + SqlSafe(RegisterType) + "',Person='" + SqlSafe(Person) + "', Tel='" + SqlSafe(Tel) + "',Usercount='" + SqlSafe(Usercount) + "',Payfor='" + SqlSafe(Payfor) + "',banben='" + SqlSafe(banben) + "' where RegisterUniqueID='" + SqlSafe(id) + "' and (Virtual is null or Virtual='') ";

            // Uses >= 0, so a result of 0 from ExecuteSqltestNew still returns true, unlike
            // deleteinfo and Updatep.
            flag = (DbHelperSQL.ExecuteSqltestNew(strsql1) >= 0) ? true : false;

            return flag;
        }

        //终端注册是否停用
        public DataTable GetRegisterIDIstop()
        {
            // Returns the highest-Num stopped registration, or an empty table.
            string strsql = " select top 1 RegisterUniqueID from Belrator_ImieInfo WHERE IsStop='1' and (Virtual is null or Virtual='') ORDER by Num DESC ";

            return DbHelperSQL.QuerytestNew(strsql).Tables[0];
        }

        //终端是否提交
        public string GetTijiao()
        {
            string v = "";
            // Reads IsStop of the highest-Num non-virtual row. The method returns "1" or "0" for
            // those values, and "" when there is no row or the value is anything else.
            string strsql = " select top 1 IsStop from Belrator_ImieInfo where (Virtual is null or Virtual='')  ORDER by Num DESC ";
            if (DbHelperSQL.QuerytestNew(strsql).Tables[0].Rows.Count > 0)
            {
                // Each comparison sends the query again and reads the first cell of that new
                // result.
                if (DbHelperSQL.QuerytestNew(strsql).Tables[0].Rows[0][0].ToString() == "1")
                {
                    v = "1";
                }
                else if (DbHelperSQL.QuerytestNew(strsql).Tables[0].Rows[0][0].ToString() == "0")
                {
                    v = "0";
                }
                else
                {
                    v = "";
                }
            }
            return v;
        }

        /// <summary>
        /// 停用终端注册
        /// </summary>
        /// <param name="pcid"></param>
        /// <param name="uniqueid"></param>
        /// <returns></returns>
        public bool deleteinfo(string pcid, string uniqueid)
        {
            bool flag = false;

            // Marks the registration stopped by setting IsStop='1'. GetRegisterID then skips it,
            // while GetRegisterIDIstop and GetTijiao report it. Only a result above zero returns
            // true.
            string strsql1 = " UPDATE    Belrator_ImieInfo SET IsStop='1' where RegisterUniqueID='" + SqlSafe(uniqueid) + "' and (Virtual is null or Virtual='')  ";
            flag = (DbHelperSQL.ExecuteSqltestNew(strsql1.ToString()) > 0) ? true : false;

            return flag;
        }

        //终端注册修改提交
        public bool Updatep(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben)
        {
            StringBuilder strSqlSet = new StringBuilder();

            bool flag = false;

            // Counts only active (IsStop='0') non-virtual rows for this uniqueid.
            string strsql = " select count(*) num from Belrator_ImieInfo   where RegisterUniqueID='" + SqlSafe(uniqueid) + "' and IsStop='0' and (Virtual is null or Virtual='') ";


            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                // When an active row already exists, nothing is written and the method reports
                // success.
                if (int.Parse(dtimei.Rows[0][0].ToString()) > 0)
                {
                    flag = true;
                }
                else
                {
                    // Otherwise inserts a new active row: type goes to RegisterType and pcid goes
                    // to PCHardWareInfo. A stopped row with the same uniqueid does not block this,
                    // so stopped and active rows for one id can coexist.
                    strSqlSet.Append("  insert into Belrator_ImieInfo(RegisterType,RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,Person,Tel,Usercount,Payfor,banben,IsStop) values('" + SqlSafe(type) + "','" + SqlSafe(uniqueid) + "','" + SqlSafe(pcid) + "','" + SqlSafe(Cusercode) + "','" + SqlSafe(Company) + "','" + SqlSafe(Sheng) + "','" + SqlSafe(Shi) + "','" + SqlSafe(Person) + "','" + SqlSafe(Tel) + "','" + SqlSafe(Usercount) + "','" + SqlSafe(PayFor) + "','" + SqlSafe(banben) + "','0')");

                    flag = (DbHelperSQL.ExecuteSqltestNew(strSqlSet.ToString()) > 0) ? true : false;
                }
            }

            return flag;
        }

        //将注册数为空的ID信息修改提交
        public bool UpdatepIsNull(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben)
        {
            StringBuilder strSqlSet = new StringBuilder();

            bool flag = false;

            // Unlike Updatep, this counts any non-virtual row whatever its IsStop, so an existing
            // stopped registration also prevents the insert and returns true.
            string strsql = " select count(*) num from Belrator_ImieInfo   where RegisterUniqueID='" + SqlSafe(uniqueid) + "' and (Virtual is null or Virtual='') ";


            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                if (int.Parse(dtimei.Rows[0][0].ToString()) > 0)
                {
                    flag = true;
                }
                else
                {
                    strSqlSet.Append("  insert into Belrator_ImieInfo(RegisterType,RegisterUniqueID,PCHardWareInfo,Cusercode,Company,Sheng,Shi,Person,Tel,Usercount,Payfor,banben,IsStop) values('" + SqlSafe(type) + "','" + SqlSafe(uniqueid) + "','" + SqlSafe(pcid) + "','" + SqlSafe(Cusercode) + "','" + SqlSafe(Company) + "','" + SqlSafe(Sheng) + "','" + SqlSafe(Shi) + "','" + SqlSafe(Person) + "','" + SqlSafe(Tel) + "','" + SqlSafe(Usercount) + "','" + SqlSafe(PayFor) + "','" + SqlSafe(banben) + "','0')");

                    flag = (DbHelperSQL.ExecuteSqltestNew(strSqlSet.ToString()) > 0) ? true : false;
                }
            }

            return flag;
        }




        //获得终端拓扑注册用户信息
        public DataTable GetAllRegisterInfo()
        {
            // Returns the latest registration by descending Num, the same order used by the other
            // Belrator_ImieInfo reads.
            string strsql = " select top 1 RegisterUniqueID,PCHardWareInfo, cusercode,company,sheng,shi,person,tel,usercount,payfor,banben from   Belrator_ImieInfo where (Virtual is null or Virtual='')   ORDER by Num DESC   ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dtimei;
        }

        /// <summary>
        /// 是否注册
        /// </summary>
        /// <returns></returns>
        public string GetIfRegister()
        {
            string v = "";
            string expiretime = "";
            string strsql = "Select Count(*) From sysobjects where name='Belrator_Data'";

            // v is compared with "1", the same table-existence test as GetRegister.
            v = DbHelperSQL.sqltonameNew(strsql, 0);
            if (v == "1")
            {

                // A null RegisterEndTime reads as empty text, so null or blank gives the
                // trial-period label and anything else gives the registered label. The method
                // returns "" when the table or a non-virtual row is absent.
                string strsql2 = "select RegisterEndTime from Belrator_Data where (Virtual is null or Virtual='');  ";

                DataTable dtimei = DbHelperSQL.QuerytestNew(strsql2).Tables[0];
                if (dtimei.Rows.Count > 0)
                {
                    if (dtimei.Rows[0][0].ToString().Trim() == "")
                    {
                        expiretime = "试用期";
                    }
                    else
                    {
                        expiretime = "已注册";
                    }
                }
            }
            return expiretime;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Belrator_Register model)
        {
            // Always writes all six columns: a null property becomes SQL NULL, and any other value
            // becomes a quoted literal.
            StringBuilder strSqlSet = new StringBuilder();
            strSqlSet.Append("update Belrator_Data set ");
            if (model.RegisterTime != null)
            {
                strSqlSet.Append("RegisterTime='" + SqlSafe(model.RegisterTime) + "',");
            }
            else
            {
                strSqlSet.Append("RegisterTime= null ,");
            }
            if (model.RegisterEndTime != null)
            {
                strSqlSet.Append("RegisterEndTime='" + SqlSafe(model.RegisterEndTime) + "',");
            }
            else
            {
                strSqlSet.Append("RegisterEndTime= null ,");
            }
            if (model.RegisterUsercount != null)
            {
                strSqlSet.Append("RegisterUsercount='" + SqlSafe(model.RegisterUsercount) + "',");
            }
            else
            {
                strSqlSet.Append("RegisterUsercount= null ,");
            }
            if (model.RegisterHardWareInfo != null)
            {
                strSqlSet.Append("RegisterHardWareInfo='" + SqlSafe(model.RegisterHardWareInfo) + "',");
            }
            else
            {
                strSqlSet.Append("RegisterHardWareInfo= null ,");
            }
            if (model.Type != null)
            {
                strSqlSet.Append("Type='" + SqlSafe(model.Type) + "',");
            }
            else
            {
                strSqlSet.Append("Type= null ,");
            }
            if (model.IsStop != null)
            {
                strSqlSet.Append("IsStop='" + SqlSafe(model.IsStop) + "',");
            }
            else
            {
                strSqlSet.Append("IsStop= null ,");
            }
            // Every branch ends with a comma, so the last comma is always the one after the IsStop
            // part. Removing it turns "IsStop='0'," into "IsStop='0'" before WHERE is added.
            int n = strSqlSet.ToString().LastIndexOf(",");
            strSqlSet.Remove(n, 1);
            // Matches rows by pchardwareinfo alone, without the Virtual filter used by the reads.
            strSqlSet.Append(" where pchardwareinfo='" + SqlSafe(model.Pchardware) + "'  ");

            // Only a result above zero returns true.
            int result = DbHelperSQL.ExecuteSqltestNew(strSqlSet.ToString());

            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// 获得信息
        /// </summary>
        public DataTable GetDataBy()
        {
            // Orders by ascending Num, so the lowest-Num non-virtual row is returned, unlike the
            // descending reads on Belrator_ImieInfo.
            string strsql = "  select top 1 PCHardWareInfo from Belrator_Data where (Virtual='' or Virtual is null) ORDER by Num  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dtimei;
        }

        /// <summary>
        /// 获得信息
        /// </summary>
        public DataTable GetAll()
        {
            // top 1 without ORDER BY leaves the choice of row to the database when several
            // non-virtual rows exist.
            string strsql = "select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,Type,IsStop from Belrator_Data where (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dtimei;
        }

        /// <summary>
        /// 获得终端注册信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetData()
        {
            DataTable dttt = new DataTable();
            // Same row choice as GetAll, with RegisterHardWareInfo added.
            string strsql = " select top 1 PCHardWareInfo,FirstStartTime,RegisterTime,RegisterEndTime,RegisterUsercount,RegisterHardWareInfo,Type,IsStop from Belrator_Data  where (Virtual is null or Virtual='')";
            dttt = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dttt;
        }

        /// <summary>
        /// 激活判断
        /// </summary>
        /// <returns></returns>
        public bool IfRegister()
        {

            bool zt = false;
            
            // True only when the first returned row has non-blank RegisterEndTime. A null value
            // reads as empty and gives false, as does a missing row. Unlike GetIfRegister, this
            // does not first check that the table exists.
            string strsql2 = "select RegisterEndTime from Belrator_Data where (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql2).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                if (dtimei.Rows[0][0].ToString().Trim() == "")
                {
                    zt = false;
                }
                else
                {
                    zt = true;
                }
            }
            
            return zt;
        }

        /// <summary>
        /// 获得使用期
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserLife()
        {
            // Returns every non-virtual row, not just the first.
            string strsql = "select RegisterEndTime,IsStop from Belrator_Data where (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dtimei;
        }

        /// <summary>
        /// 获得PCID
        /// </summary>
        /// <returns></returns>
        public DataTable Getpc()
        {
            string strsql = "select top 1 RegisterHardWareInfo,Type from Belrator_Data where (Virtual is null or Virtual='') ;  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dtimei;
        }

        public string GetUsertype()
        {
            // A null Type reads back as an empty string.
            string strsql = "select top 1 Type from Belrator_Data where (Virtual is null or Virtual='');  ";

            // Throws IndexOutOfRange when Belrator_Data has no non-virtual row.
            string str = DbHelperSQL.QuerytestNew(strsql).Tables[0].Rows[0][0].ToString();
            return str;
        }

        public string GetLasttime()
        {
            string str = "";
            // Returns "" when there is no row or NowLoginDate is null.
            string strsql = "select top 1 NowLoginDate from Belrator_Data where (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                str = dtimei.Rows[0][0].ToString();
            }
            return str;
        }

        public DataTable GetShiyong()
        {
            string strsql = "select top 1 FirstStartTime from Belrator_Data where (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            return dtimei;
        }

        public string GetRegistertime()
        {
            string str = "";
            // There is no top 1 here, but only the first returned row is read.
            string strsql = "select RegisterTime from Belrator_Data where (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.QuerytestNew(strsql).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                str = dtimei.Rows[0][0].ToString();
            }
            return str;
        }

        public string GetCount()
        {
            string str = "0";
            // Counts only rows with deleted='0'. Rows with a null Deleted are left out here,
            // though GetUserRegisterCount includes them.
            string strsql = "select count(*) from Belrator_RegisterUser where  deleted='0' and (Virtual is null or Virtual='')    ";

            DataTable dtimei = DbHelperSQL.Query(strsql).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                str = dtimei.Rows[0][0].ToString();
            }
            return str;
        }

        public string GetCountBylizhi()
        {
            string str = "0";
            // Counts rows marked '1', the state written by UpdateOnelizhi and StopUser.
            string strsql = "select count(*) from Belrator_RegisterUser where  deleted='1' and (Virtual is null or Virtual='')    ";

            DataTable dtimei = DbHelperSQL.Query(strsql).Tables[0];
            if (dtimei.Rows.Count > 0)
            {
                str = dtimei.Rows[0][0].ToString();
            }
            return str;
        }

        public DataTable GetUserRegisterInfo()
        {
            // Includes virtual rows. Deleted=0 is labelled as in use, and every other value, null
            // included, falls to the ELSE label.
            string strsql = "select Guid,Num,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel,IsStop,Virtual,UpID,logindate,CASE WHEN Deleted=0 THEN '已用' ELSE '弃用' END Deleted  from Belrator_RegisterUser order by Deleted ,num  ;  ";

            DataTable dtimei = DbHelperSQL.Query(strsql).Tables[0];
            return dtimei;
        }

        public DataTable GetisstopUserRegister(string imie, string name, string type, string tel, string deleted)
        {
            string where = "";
            // Trim is called on each filter, so none may be null. A non-blank filter adds a
            // substring match; for example, name "Li" adds UserName like '%Li%', and a blank
            // filter adds nothing.
            if (name.Trim() != "")
            {
                where += " and  UserName like '%" + SqlSafe(name) + "%'";

            }
            if (type.Trim() != "")
            {
                where += " and  PhoneType like '%" + SqlSafe(type) + "%'";
            }
            if (tel.Trim() != "")
            {
                where += " and  PhoneTel like '%" + SqlSafe(tel) + "%'";
            }
            if (imie.Trim() != "")
            {
                where += " and  Imie like '%" + SqlSafe(imie) + "%'";
            }
            // "0" keeps rows not marked '1', null included. Any other value keeps '0', '1' or
            // null, so other Deleted values never appear.
            if (deleted == "0")
            {
                where += "and (deleted!='1' or deleted is null)";
            }
            else
            {
                where += "and (deleted='0' or deleted='1'  or deleted is null)";
            }
            // The 1=1 lets every appended condition start with "and". The raw Deleted value is
            // also returned as state next to the label.
            string strsql = "select Guid,Num,Loginid,UserName,UsePeople,Imie,PhoneType,UniqueNum,PhoneTel,IsStop,Virtual,UpID,logindate,CASE WHEN Deleted=0 THEN '已用' ELSE '弃用' END Deleted, Deleted state from Belrator_RegisterUser where  1=1  " + where + " order by Deleted ,num  ";

            DataTable dtimei = DbHelperSQL.Query(strsql).Tables[0];
            return dtimei;
        }

        public DataTable GetisstopUserRegister(string imie)
        {
            // Exact imie match, active rows only, with no Virtual filter.
            string strsql = "select* from Belrator_RegisterUser where imie='" + SqlSafe(imie) + "' and  deleted='0'";

            DataTable dtimei = DbHelperSQL.Query(strsql).Tables[0];
            return dtimei;
        }

        /// <summary>
        /// 删除所有注册用户
        /// </summary>
        /// <returns></returns>
        public bool DelAllUser()
        {
            bool flag = false;

            // Same delete as DeleteAllUser. Only a result above zero returns true.
            string strsql = "delete from Belrator_RegisterUser where   (Virtual is null or Virtual='');  ";

            flag = (DbHelperSQL.ExecuteSql(strsql) > 0) ? true : false;

            return flag;
        }

        public int GetUserRegisterCount()
        {
            int count = 0;
            // Counts rows not marked '1', null included, leaving out virtual rows.
            string strsql = "select count(*) from Belrator_RegisterUser where (deleted!='1' or deleted is null) and (Virtual is null or Virtual='');  ";

            DataTable dtimei = DbHelperSQL.Query(strsql).Tables[0];
            count = int.Parse(dtimei.Rows[0][0].ToString());
            return count;
        }

        public bool StopUser(string count)
        {
            int top;
            // Text that is not an integer returns false without touching the database. Only the
            // parsed int is put into the SQL.
            if (!int.TryParse(count, out top))
            {
                return false;
            }
            // Keeps the top lowest-num rows with Deleted=0 and marks every other row '1', virtual
            // rows included. For example, with count "2" and active nums 3, 5 and 8, row 8 becomes
            // '1' and rows already marked '1' are rewritten.
            string strsql = "update  Belrator_RegisterUser set Deleted='1' where num NOT IN (SELECT  TOP " + top + " num FROM Belrator_RegisterUser WHERE Deleted=0 ORDER BY num );  ";

            // Only a result above zero returns true.
            bool flag = (DbHelperSQL.ExecuteSql(strsql) > 0) ? true : false;
            return flag;
        }
    }
}
