using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;
using System.Net.NetworkInformation;


namespace BLL.Interface
{
    public class NEWBelrator_Data
    {
        private readonly DBUtility.PhoneInterface.NEWBelrator_Data dal = new DBUtility.PhoneInterface.NEWBelrator_Data();
        public NEWBelrator_Data()
        { }



        /// <summary>
        /// 删除表 可以把它理解为更改什么的
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="Guid"></param>
        /// <param name="deleted"></param>
        /// <returns></returns>
        public bool deleted(string DbName, string Guid, string deleted)
        {
            return dal.deleted(DbName, Guid, deleted);
        }

        #region 获取被禁用的账户
        /// <summary>
        /// 获取被禁用的账户
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel, int pageSize, int pIndex, ref int recordCount, string order)
        {
            return dal.GetisstopUserRegister(DbName, imie, name, type, tel, pageSize, pIndex, ref recordCount, order);
        }
        #endregion
        #region 获取账户信息
        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetRegister(string DbName, string where)
        {
            return dal.GetRegister(DbName, where);
        }
        #endregion
        #region 修改账户信息
        /// <summary>
        /// 修改账户信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="GUID"></param>
        /// <param name="USEPEOPLE"></param>
        /// <param name="PHONETYPE"></param>
        /// <param name="PHONETEL"></param>
        /// <returns></returns>
        public bool UpdateUser(string DbName, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            return dal.UpdateUser(DbName, GUID, USEPEOPLE, PHONETYPE, PHONETEL);
        }
        #endregion
        #region DES解密
        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="CDKEY"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string MD5Decrypt(string CDKEY, string sKey)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            byte[] inputByteArray = new byte[CDKEY.Length / 2];
            for (int x = 0; x < CDKEY.Length / 2; x++)
            {
                int i = (Convert.ToInt32(CDKEY.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }
            //建立加密对象的密钥和偏移量，此值重要，不能修改 
            DES.Key = Encoding.ASCII.GetBytes(sKey);
            DES.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            return System.Text.Encoding.Default.GetString(ms.ToArray());

        }
        #endregion

        #region 获取注册的信息
        /// <summary>
        /// 获取注册的信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetDataa(string DbName)
        {
            return dal.GetDataa(DbName);
        }
        #endregion

        #region  获取注册信息
        /// <summary>
        /// 获取注册信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public bool GetRegisterr(string DbName)
        {
            return dal.GetRegisterr(DbName);
        }
        #endregion

        #region 执行注册方法
        /// <summary>
        /// 执行注册方法
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="ifupdate"></param>
        /// <param name="Phonenum"></param>
        /// <param name="PhoneType"></param>
        /// <param name="PhoneTel"></param>
        /// <param name="loginid"></param>
        /// <param name="loginname"></param>
        /// <param name="UsePeople"></param>
        /// <returns></returns>
        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel,
            string loginid, string loginname, string UsePeople)
        {
            return dal.Register(DbName, ifupdate, Phonenum, PhoneType, PhoneTel, loginid, loginname, UsePeople);
        }
        #endregion

        #region 获取被禁用的账户
        /// <summary>
        /// 获取被禁用的账户
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel)
        {
            return dal.GetisstopUserRegister(DbName, imie, name, type, tel);
        }
        #endregion

        #region 获取当前设备的Mac地址
        /// <summary>
        /// 获取当前设备的Mac地址
        /// </summary>
        /// <returns>Mac地址</returns>
        public string GetPCMACaddress()
        {
            return dal.GetPCMACaddress();

        }
        #endregion


        /// <summary>
        /// 修改最后绑定账号
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="Guid">Guid 电话表的唯一Id</param>
        /// <param name="upid">绑定的账号</param>
        /// <returns></returns>
        public bool UpdateUserUpID(string DbName, string Guid, string upid)
        {
            return dal.UpdateUserUpID(DbName, Guid, upid);
        }



        /// <summary>
        /// 根据Imei 判断那个是站台的imei并且用户类型为APP 更新 绑定账户 为负责人账户
        /// </summary>
        /// <param name="DbName">库名</param>
        /// <param name="imie">Imei号</param>
        /// <returns></returns>
        public bool UpdateOne(string DbName, string imie)
        {

            return dal.UpdateOne(DbName, imie);

        }
    }
}
