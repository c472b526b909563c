using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_SysdataType(系统配置类型表，安装时复制到 Belrator_Sysdata；各项设置值读写 Belrator_Sysdata)
    /// </summary>
    public class Belrator_SysdataType
    {
        private const string Table = "Belrator_SysdataType";
        private static readonly string[] Columns = { "STypeID_", "TypeClass", "SysValues", "ValueType", "Deleted", "TypeName", "FullName", "TypeValues", "Comment", "Say", "Feld1", "Feld2", "Feld3" };

        public Belrator_SysdataType()
        { }

        /// <summary>
        /// 更新公司考勤位置(同 belrator_userkaoqinset.Update)
        /// </summary>
        public bool Update(string btypeid, string Longitude, string Latitude)
        {
            return new belrator_userkaoqinset().Update(btypeid, Longitude, Latitude);
        }

        /// <summary>
        /// 查询自动更新时间设置(同 Belrator_UserPower.GeTtime)
        /// </summary>
        public DataTable GetTime()
        {
            return new Belrator_UserPower().GeTtime();
        }

        /// <summary>
        /// 查询公司考勤位置(经度,纬度)
        /// </summary>
        public DataTable Getadd()
        {
            return DbHelperSQL.Query("  SELECT top 1 KAOQINCOMPANYLAT FROM belrator_userkaoqinset ").Tables[0];
        }

        /// <summary>
        /// 查询迟到时间设置(LastTime)
        /// </summary>
        public DataTable GetLastTime()
        {
            return DbHelperSQL.Query(" Select TypeValues From Belrator_Sysdata where TypeName='LastTime' ").Tables[0];
        }

        #region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return Convert.ToInt32(DbHelperSQL.Query("select isnull(max(SysID),0) from Belrator_SysdataType").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 查询自动签到时间间隔(TimeSpanSign)
        /// </summary>
        public string GeyQianDao()
        {
            return DbHelperSQL.sqltoname(" Select TypeValues From Belrator_Sysdata where TypeName='TimeSpanSign' ", 0);
        }

        /// <summary>
        /// 全部配置类型
        /// </summary>
        public DataTable GetTable()
        {
            return TableDal.GetList(Table, 0, "", "SysValues,SysID").Tables[0];
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int SysID)
        {
            return TableDal.Exists(Table, "SysID=@SysID", new SqlParameter("@SysID", SysID));
        }

        /// <summary>
        /// 增加一条数据，返回新的SysID
        /// </summary>
        public int Add(Model.Belrator_SysdataType model)
        {
            return TableDal.Add(Table, model, Columns, true);
        }

        /// <summary>
        /// 修改自动签到时间间隔(同 Belrator_UserPower.UpdateTimeSpanSign)
        /// </summary>
        public bool Update(string NewTypeValues)
        {
            return new Belrator_UserPower().UpdateTimeSpanSign(NewTypeValues);
        }

        /// <summary>
        /// 修改迟到时间(LastTime)
        /// </summary>
        public bool UpdateLastTime(string NewTypeValues)
        {
            return DbHelperSQL.ExecuteSql("Update Belrator_Sysdata Set TypeValues=@TypeValues,zalteliotime=@zalteliotime where TypeName='LastTime' ",
                new SqlParameter("@TypeValues", NewTypeValues ?? ""), new SqlParameter("@zalteliotime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))) > 0;
        }

        /// <summary>
        /// 修改自动更新时间设置(同 Belrator_UserPower.UpdateTimes)
        /// </summary>
        public bool UpdateTime(string NewTypeValues)
        {
            return new Belrator_UserPower().UpdateTimes(NewTypeValues);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int SysID)
        {
            return DbHelperSQL.ExecuteSql("delete from Belrator_SysdataType where SysID=@SysID", new SqlParameter("@SysID", SysID)) > 0;
        }

        /// <summary>
        /// 批量删除数据(SysID以逗号分隔)
        /// </summary>
        public bool DeleteList(string SysIDlist)
        {
            return TableDal.DeleteList(Table, "SysID", SysIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Belrator_SysdataType GetModel(int SysID)
        {
            return TableDal.GetModel<Model.Belrator_SysdataType>(Table, "SysID=@SysID", new SqlParameter("@SysID", SysID));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return TableDal.GetList(Table, 0, strWhere, "");
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return TableDal.GetList(Table, Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return TableDal.GetRecordCount(Table, strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return TableDal.GetListByPage(Table, "SysID", strWhere, orderby, startIndex, endIndex);
        }
        #endregion  BasicMethod
    }
}
