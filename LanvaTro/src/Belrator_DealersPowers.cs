using System;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
namespace LanvaTro
{
    /// <summary>
    /// 数据访问类:Belrator_DealersPowers(配送端权限)
    /// InstallBase、GetPtypeList、GetStypeList、GetUser、UpdatePtype、UpdateAType、UpdateStype 同 Belrator_Powers
    /// </summary>
    public class Belrator_DealersPowers : Belrator_Powers
    {
        /// <summary>
        /// 科目权限(读取下级列表)
        /// </summary>
        /// <param name="typeId">上级科目编号</param>
        /// <param name="UserId">用户编号</param>
        public DataTable GetAtypeList(string EditionName, string typeId, string UserId, string aparidd)
        {
            return GetAtypeList(EditionName, typeId, UserId, aparidd, "");
        }

        /// <summary>
        /// 配送端权限表中没有修改时间的行补上当前时间(同 Install 升级时的做法)
        /// </summary>
        public bool Updatevalues()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string strSql = "";
            foreach (string table in new string[] { "Belrator_DealersPRight", "Belrator_DealersARight", "Belrator_DealersSRight" })
            {
                strSql += " update " + table + " set zalteliotime=@now where zalteliotime is null; ";
            }
            return DbHelperSQL.ExecuteSql(strSql, new SqlParameter("@now", now)) >= 0;
        }

        /// <summary>
        /// 保存印章图片(同 Belrator_UserPower.AddSeal)
        /// </summary>
        public int UpdateSeal(byte[] imageBytes)
        {
            return new Belrator_UserPower().AddSeal(imageBytes);
        }
    }
}
