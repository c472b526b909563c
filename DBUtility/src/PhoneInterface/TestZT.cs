using System.Data;
using System.Data.SqlClient;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机读取、检测账套（Belrator_ZT，同管理端 SetIntercalate.GetList / GetezistSql）：系统库 RalmevelSystemData，
    /// 管理端在那里建账套表（Install.NewCreateDB），站点的 GetZTData、TestZT 经由本类读取
    /// </summary>
    public class TestZT
    {
        /// <summary>
        /// 账套表所在的系统库
        /// </summary>
        protected virtual string SystemDb
        {
            get { return "RalmevelSystemData"; }
        }

        private static string VirtualWhere(string name)
        {
            return name == null ? " (Virtual='' or Virtual is null) " : " Virtual=@name ";
        }

        private bool Exists(string ZTCode, string name)
        {
            string strSql = " select count(*) from Belrator_ZT where State='0' and ZTCode=@ZTCode and " + VirtualWhere(name);
            return System.Convert.ToInt32(SQLDBManger.getDbHelper(SystemDb).GetFirstCell(strSql, new SqlParameter("@ZTCode", ZTCode ?? ""), new SqlParameter("@name", name ?? ""))) > 0;
        }

        private DataTable List(string name)
        {
            string strSql = " select top 5 * from Belrator_ZT where State='0' AND EditionType!='2' AND " + VirtualWhere(name) + " order by Nub ";
            return SQLDBManger.getDbHelper(SystemDb).Query(strSql, new SqlParameter("@name", name ?? "")).Tables[0];
        }

        /// <summary>
        /// 账套是否存在（非虚拟）
        /// </summary>
        public bool GetList(string ZTCode)
        {
            return Exists(ZTCode, null);
        }

        /// <summary>
        /// 账套是否存在（虚拟目录 name）
        /// </summary>
        public bool GetListvirytual(string ZTCode, string name)
        {
            return Exists(ZTCode, name ?? "");
        }

        /// <summary>
        /// 账套列表（虚拟目录 virtualname）
        /// </summary>
        public DataTable GetListvirtualData(string virtualname)
        {
            return List(virtualname ?? "");
        }

        /// <summary>
        /// 账套列表（非虚拟）
        /// </summary>
        public DataTable GetListData()
        {
            return List(null);
        }
    }
}
