using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机终端注册（虚拟目录 name）：授权行读旧系统库 master 中 Virtual=name 的行
    /// </summary>
    public class Belrator_VirtualData : PhoneRegisterBase
    {
        /// <summary>
        /// 修改终端用户信息
        /// </summary>
        public bool UpdateUser(string DbName, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL, string name)
        {
            return UpdateUserCore(DbName, GUID, USEPEOPLE, PHONETYPE, PHONETEL, name);
        }

        /// <summary>
        /// 获取注册信息（DbName 为授权行所在的系统库）
        /// </summary>
        public DataTable GetDataa(string DbName, string name)
        {
            return GetLicence(DbName, name);
        }

        /// <summary>
        /// 执行终端注册
        /// </summary>
        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname, string UsePeople, string virtualname)
        {
            return RegisterCore(DbName, ifupdate, Phonenum, PhoneType, PhoneTel, loginid, loginname, UsePeople, virtualname);
        }

        /// <summary>
        /// 获取终端列表
        /// </summary>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel, string vname)
        {
            return GetisstopUserRegisterCore(DbName, imie, name, type, tel, vname);
        }

        /// <summary>
        /// 本机硬件信息加虚拟名称（同网页 RegisterController.GetPCMACaddress(virtualname)）
        /// </summary>
        public string GetPCMACaddress(string name)
        {
            return (PCMACaddress() + "," + name).TrimEnd(',');
        }

        /// <summary>
        /// 修改最后绑定账号
        /// </summary>
        public bool UpdateUserUpID(string DbName, string Guid, string upid, string name)
        {
            return UpdateUserUpIDCore(DbName, Guid, upid, name);
        }

        /// <summary>
        /// 按 Imei 恢复在用（不超注册用户数）
        /// </summary>
        public bool UpdateOne(string DbName, string imie, string name)
        {
            return UpdateOneCore(DbName, imie, name);
        }
    }
}
