using System.Data;
using DBUtility.DBManager;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机终端注册（非虚拟目录）：授权行读旧系统库 master
    /// </summary>
    public class Belrator_Data : PhoneRegisterBase
    {
        /// <summary>
        /// 设 Deleted（'1' 停用；恢复在用须授权有效且不超注册用户数）
        /// </summary>
        public bool deleted(string DbName, string Guid, string deleted)
        {
            return DeletedCore(DbName, Guid, deleted, "");
        }

        /// <summary>
        /// 分页获取终端列表；order 为排序列（空时按状态、序号）
        /// </summary>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel, int pageSize, int pIndex, ref int recordCount, string order)
        {
            DataView dv = GetisstopUserRegisterCore(DbName, imie, name, type, tel, "").DefaultView;
            if (!string.IsNullOrEmpty(order))
            {
                dv.Sort = order;
            }
            DataTable all = dv.ToTable();
            recordCount = all.Rows.Count;
            DataTable dt = all.Clone();
            for (int i = (pIndex - 1) * pageSize; i >= 0 && i < pIndex * pageSize && i < all.Rows.Count; i++)
            {
                dt.ImportRow(all.Rows[i]);
            }
            return dt;
        }

        /// <summary>
        /// 获取终端列表
        /// </summary>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel)
        {
            return GetisstopUserRegisterCore(DbName, imie, name, type, tel, "");
        }

        /// <summary>
        /// 获取账户信息：where 为调用方拼好的条件（空为全部）
        /// </summary>
        public DataTable GetRegister(string DbName, string where)
        {
            string strsql = "select * from Belrator_RegisterUser" + (string.IsNullOrEmpty(where) ? "" : " where " + where) + " order by Num";
            return SQLDBManger.getDbHelper(DbName).Query(strsql).Tables[0];
        }

        /// <summary>
        /// 修改终端用户信息
        /// </summary>
        public bool UpdateUser(string DbName, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            return UpdateUserCore(DbName, GUID, USEPEOPLE, PHONETYPE, PHONETEL, "");
        }

        /// <summary>
        /// 获取注册信息（DbName 为授权行所在的系统库）
        /// </summary>
        public DataTable GetDataa(string DbName)
        {
            return GetLicence(DbName, "");
        }

        /// <summary>
        /// 执行终端注册
        /// </summary>
        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname, string UsePeople)
        {
            return RegisterCore(DbName, ifupdate, Phonenum, PhoneType, PhoneTel, loginid, loginname, UsePeople, "");
        }

        /// <summary>
        /// 获取当前设备的硬件信息
        /// </summary>
        public string GetPCMACaddress()
        {
            return PCMACaddress();
        }

        /// <summary>
        /// 修改最后绑定账号
        /// </summary>
        public bool UpdateUserUpID(string DbName, string Guid, string upid)
        {
            return UpdateUserUpIDCore(DbName, Guid, upid, "");
        }

        /// <summary>
        /// 按 Imei 恢复在用（不超注册用户数）
        /// </summary>
        public bool UpdateOne(string DbName, string imie)
        {
            return UpdateOneCore(DbName, imie, "");
        }
    }
}
