/*
 * Exposes phone-registration data operations by forwarding each call to one shared
 * DBUtility.PhoneInterface.Belrator_Data instance. It also adds a local DES decryption of
 * hex-encoded text. The wrapper keeps no state of its own beyond that instance.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.IO;
using System.Security.Cryptography;
using System.Net.Sockets;

namespace BLL.Interface
{
    public class Belrator_Data
    {
        /// <summary>
        /// Created once per wrapper and shared by every forwarding method.
        /// </summary>
        private readonly DBUtility.PhoneInterface.Belrator_Data dal = new DBUtility.PhoneInterface.Belrator_Data();
        public bool deleted(string DbName, string Guid, string deleted)
        {
            return dal.deleted(DbName, Guid, deleted);
        }
        /// <summary>
        /// Paged overload: recordCount is passed by ref, so whatever value the data layer sets for
        /// it reaches the caller.
        /// </summary>
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel, int pageSize, int pIndex, ref int recordCount, string order)
        {
            return dal.GetisstopUserRegister(DbName, imie, name, type, tel, pageSize, pIndex, ref recordCount, order);
        }
        public DataTable GetRegister(string DbName, string where)
        {
            return dal.GetRegister(DbName, where);
        }
        public bool UpdateUser(string DbName, string GUID, string USEPEOPLE, string PHONETYPE, string PHONETEL)
        {
            return dal.UpdateUser(DbName, GUID, USEPEOPLE, PHONETYPE, PHONETEL);
        }
        /// <summary>
        /// Despite its name, this performs DES decryption. CDKEY is read as hex pairs into bytes,
        /// decrypted with a key and IV both taken from the ASCII bytes of sKey, and decoded with
        /// Encoding.Default.
        /// </summary>
        public string MD5Decrypt(string CDKEY, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // An odd-length CDKEY drops its last character; each pair such as "0A" becomes byte
            // 10, and a non-hex pair makes Convert.ToInt32 throw.
            byte[] bytes = new byte[CDKEY.Length / 2];
            //将两位16进制数值转化为8位2进制数值，即字节
            for (int i = 0; i < (CDKEY.Length / 2); i++)
            {
                int k = Convert.ToInt32((CDKEY.Substring(i * 2, 2)), 16);
                bytes[i] = (byte)k;
            }
            //设置加密秘钥
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            // sKey must be 8 ASCII characters, because DES takes an 8-byte key and IV; any other
            // length makes these setters throw.
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            //开辟一块内存流
            MemoryStream ms = new MemoryStream();
            //把内存流对象包装成加密流对象
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            //把解密后的数据写入内存流之中
            cs.Write(bytes, 0, bytes.Length);
            //把内存流中的数据转换成字符串，然后输出
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            // FlushFinalBlock above strips the padding (PKCS7 by default) and throws if the
            // padding is invalid, so a wrong key can fail there instead of returning text.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
        public DataTable GetDataa(string DbName)
        {
            return dal.GetDataa(DbName);
        }
        public bool GetRegisterr(string DbName)
        {
            return dal.GetRegisterr(DbName);
        }
        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname, string UsePeople)
        {
            return dal.Register(DbName, ifupdate, Phonenum, PhoneType, PhoneTel, loginid, loginname, UsePeople);
        }
        public DataTable GetisstopUserRegister(string DbName, string imie, string name, string type, string tel)
        {
            return dal.GetisstopUserRegister(DbName, imie, name, type, tel);
        }



        public string GetPCMACaddress()
        {
            return dal.GetPCMACaddress();
        }

        public bool UpdateUserUpID(string DbName, string Guid, string upid)
        {
            return dal.UpdateUserUpID(DbName, Guid, upid);
        }


        public bool UpdateOne(string DbName, string imie)
        {
            return dal.UpdateOne(DbName, imie);
        }
    }
}
