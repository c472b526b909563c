/*
 * Forwards connection and list queries and updates to one LanvaTro.SetIntercalate instance,
 * returning each result unchanged. The exception is GetLoginUserSqlStr, which builds a fixed user
 * query here and wraps a copy of its result in a PubReturnExTable. AddZTinfo and UpdateZTinfo take
 * the same six strings in the same order. UifZTinfo takes only a name and returns a bool. The only
 * state is the shared data-layer object.
 */
using System.Data;
using Model;
using LanvaTro;

namespace IxmeRio
{
    /// <summary>
    /// Belrator_SetIntercalate
    /// </summary>
    public class SetIntercalate
    {
        /// <summary>
        /// Readonly and created by the field initializer, so one data-layer object serves every
        /// call on this instance.
        /// </summary>
        private readonly LanvaTro.SetIntercalate dal = new LanvaTro.SetIntercalate();
        public SetIntercalate()
        { }


        #region  ExtensionMethod

        /// <summary>
        /// 得到数据库表
        /// </summary>
        public DataTable GetdatabseSql(string sqldatatbase)
        {

            // The database name string is forwarded unchanged; nothing here checks it against
            // known databases.
            return dal.GetdatabseSql(sqldatatbase);

        }


        public bool GetezistList(string name)
        {
            
            return dal.GetezistList(name);

        }


        public DataTable GetezistSql(string ztcode)
        {
            return dal.GetezistSql(ztcode);
        
        }


        public DataTable GetList()
        {
            return dal.GetList();

        }

        public bool UpdateBelrator_Servers(string SqlDbs)
        {
            return dal.UpdateBelrator_Servers(SqlDbs);
        }

        /// <summary>
        /// 分页获取数据
        /// </summary>
        public DataTable GetListData(string strWhere)
        {
            // This method takes no page number or size, only strWhere, which is forwarded as
            // given. The same holds for GetTypeListData.
            return dal.GetListData(strWhere);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataTable GetTypeListData(string strWhere)
        {
            return dal.GetTypeListData(strWhere);
        }

        /// <summary>
        /// 查询就的账套连接
        /// </summary>
        public DataTable sysdatabases(string DefaultDbs)
        {
            return dal.sysdatabases(DefaultDbs);
        }
        /// <summary>
        /// 添加连接信息
        /// </summary>
        public bool AddZTinfo(string ZTCode, string ZTname, string EditionType, string EditionName, string ShowEditionName, string SqlDatatBase)
        {
            // The argument order must match UpdateZTinfo's. Since all six are strings, a swapped
            // pair compiles and is stored as passed.
            return dal.AddZTinfo(ZTCode, ZTname, EditionType, EditionName, ShowEditionName, SqlDatatBase);
        }


        /// <summary>
        /// 判断是否存在账套的名称
        /// </summary>
        public bool UifZTinfo(string ZTname)
        {
            return dal.UifZTinfo(ZTname);
        }

        /// <summary>
        /// 更新连接信息
        /// </summary>
        public bool UpdateZTinfo(string ZTCode, string ZTname, string EditionType, string EditionName, string ShowEditionName, string SqlDatatBase)
        {
            return dal.UpdateZTinfo(ZTCode, ZTname, EditionType, EditionName, ShowEditionName, SqlDatatBase);
        }

        /// <summary>
        /// 删除连接信息
        /// </summary>
        public bool DELZTinfo(string ZTCode)
        {
            // DELZTinfo keys only on ZTCode; none of the other fields used by add and update is
            // needed.
            return dal.DELZTinfo(ZTCode);
        }

        /// <summary>
        /// 特殊注册过程 列出所有用户信息
        /// 专门用于管理员登录时 列出 无所谓什么数据库 无所谓什么用户 处于freenewdb 数据库 用于 initialbelratorUser 表
        /// 它 唯一的区别是可以直接生成表名 包括entitiname 和dbstructname函数配合使用
        /// </summary>
        /// <returns></returns>
        public PubReturnExTable GetLoginUserSqlStr(string EditionType)
        {
            PubReturnExTable VrExTable = new PubReturnExTable();
            VrExTable.Success = true;
            VrExTable._InfoData = null;
            string SqlStr;
            // This is the same query text as Install.GetLoginUserSqlStr, kept as a separate
            // string, so editing one leaves the other unchanged. Success is preset true here as
            // well, and ErrorMess and StrValue stay empty.
            SqlStr = "Select SysType,LoginID TypeID_,LoginName FullName,PassWord From Belrator_User Where isstop!='1' and deleted!='1' and LoginID!='' ";
            // Copy detaches the returned table from the data layer's own table, in the same way as
            // the Install version.
            VrExTable._InfoData = dal.GetLoginUserSqlStr(SqlStr).Copy();
            return VrExTable;

        }
        /// <summary>
        /// 查询ZTinfo链接信息
        /// </summary>
        public string GetZTinfo(string DbName)
        {
            // Returns the data layer's string for DbName as is; no fallback value is supplied here
            // when nothing matches.
            return dal.GetZTinfo(DbName);
        }
        #endregion  ExtensionMethod


        public bool IsDbNameChanged(string DbName, string ztId)
        {
            return dal.IsDbNameChanged(DbName, ztId);
        }
    }
}
