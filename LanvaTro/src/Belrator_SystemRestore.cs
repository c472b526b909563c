using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_SystemRestore(系统还原)
    /// 调用存储过程 PR_BelratorRestore，它由 Install.InstallProcedureUpdateSysData 从 SqlProcedure\BelratorRestore.DB 安装(该脚本缺失)
    /// </summary>
    public class Belrator_SystemRestore
    {
        public Belrator_SystemRestore()
        { }

        /// <summary>
        /// 系统还原(存储过程的默认参数)
        /// </summary>
        public bool renrevexSystemRestore()
        {
            return RunRestore(new IDataParameter[0]);
        }

        /// <summary>
        /// 系统还原
        /// </summary>
        /// <param name="RestoreAll">是否全部还原</param>
        /// <param name="EditionName">版本名称</param>
        public bool RenrevexSystemRestore(bool RestoreAll, string EditionName)
        {
            IDataParameter[] parameters ={
                new SqlParameter("@RestoreAll", RestoreAll ? "1" : "0"),
                new SqlParameter("@EditionName", EditionName ?? "") };
            return RunRestore(parameters);
        }

        /// <summary>
        /// 执行 PR_BelratorRestore，出错时返回false
        /// </summary>
        private static bool RunRestore(IDataParameter[] parameters)
        {
            try
            {
                DbHelperSQL.IsRunProcedure("PR_BelratorRestore", parameters);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
