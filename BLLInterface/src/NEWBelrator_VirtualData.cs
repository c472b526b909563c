/*
 * Wraps DBUtility.PhoneInterface.NEWBelrator_VirtualData for phone registration records,
 * forwarding each call with an extra name or virtualname argument alongside DbName, and adds one
 * local routine, MD5Decrypt, that DES-decrypts a hex string. Every data method returns the data
 * layer's result unchanged. Only MD5Decrypt does work here: it turns hex pairs into bytes,
 * decrypts them with sKey used as both key and IV, and decodes the bytes with the default
 * encoding.
 */
using System;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Data;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.IO;

namespace BLL.Interface
{
    public class NEWBelrator_VirtualData
    {
        /// <summary>
        /// One data-layer instance per wrapper object, used by every forwarding method.
        /// </summary>
        private readonly DBUtility.PhoneInterface.NEWBelrator_VirtualData dal = new DBUtility.PhoneInterface.NEWBelrator_VirtualData();


        #region 修改账户信息
        /// <summary>
        /// 修改账户信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="GUID"></param>
        /// <param name="USEPEOPLE"></param>
        /// <param name="PHONETYPE"></param>
        /// <param name="PHONETEL"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool UpdateUser(string DbName, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL, string name)
        {
            // The extra name argument is passed through untouched next to the usual account
            // fields.
            return dal.UpdateUser(DbName, GUID, USEPEOPLE, PHONETYPE, PHONETEL, name);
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
            // One byte per two hex characters; with an odd length, the last character is dropped
            // by the integer division, e.g. 5 characters give 2 bytes.
            byte[] inputByteArray = new byte[CDKEY.Length / 2];
            for (int x = 0; x < CDKEY.Length / 2; x++)
            {
                // Each pair is read base 16, so "0A" becomes 10 and "FF" 255; a non-hex pair
                // throws FormatException.
                int i = (Convert.ToInt32(CDKEY.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }
            //建立加密对象的密钥和偏移量，此值重要，不能修改 
            DES.Key = Encoding.ASCII.GetBytes(sKey);
            // Both values must be 8 bytes for DES, so sKey needs exactly 8 ASCII characters or the
            // setter throws CryptographicException.
            DES.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();
            // Write mode pushes ciphertext through the decryptor and collects plaintext in ms.
            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Processes the final block and strips the padding; a wrong key or corrupted input
            // typically surfaces here as CryptographicException.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // Encoding.Default depends on the runtime and machine, so the text decoded from the
            // same bytes can vary by host.
            return System.Text.Encoding.Default.GetString(ms.ToArray());

        }
        #endregion

        #region 获取注册的信息
        /// <summary>
        /// 获取注册的信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public DataTable GetDataa(string DbName, string name)
        {
            return dal.GetDataa(DbName, name);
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
        /// <param name="virtualname"></param>
        /// <returns></returns>
        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel,
            string loginid, string loginname, string UsePeople, string virtualname)
        {
            return dal.Register(DbName, ifupdate, Phonenum, PhoneType, PhoneTel, loginid, loginname, UsePeople, virtualname);
        }
        #endregion

        #region 获取被禁用的账户
        /// <summary>
        /// 获取被禁用的账户
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel, string vname)
        {
            return dal.GetisstopUserRegister(DbName, imie, name, type, tel, vname);
        }
        #endregion

        #region 获取当前设备的Mac地址
        /// <summary>
        /// 获取当前设备的Mac地址
        /// </summary>
        /// <returns>Mac地址</returns>
        public string GetPCMACaddress(string name)
        {
            return dal.GetPCMACaddress(name);

        }




        /// <summary>
        /// 修改最后绑定账号
        /// </summary>
        /// <param name="DbName">库</param>
        /// <param name="Guid">Guid 电话表的唯一Id</param>
        /// <param name="upid">绑定的账号</param>
        /// <returns></returns>
        public bool UpdateUserUpID(string DbName, string Guid, string upid, string name)
        {
            return dal.UpdateUserUpID(DbName, Guid, upid, name);
        }


        /// <summary>
        /// Passes the imei and name to the data layer's UpdateOne and returns its bool.
        /// </summary>
        public bool UpdateOne(string DbName, string imie, string name)
        {

            return dal.UpdateOne(DbName, imie, name);

        }
        #endregion

    }
}
