/*
 * Business-layer pass-through to DBUtility's Belrator_VirtualData for user updates, registration,
 * lookups and a MAC-address query, plus one local routine that DES-decrypts a hex string with a
 * caller-supplied key. MD5Decrypt is the only method that does work here; the rest return the data
 * layer's result unchanged.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace BLL.Interface
{
	public class Belrator_VirtualData
	{
        private readonly DBUtility.PhoneInterface.Belrator_VirtualData dal = new DBUtility.PhoneInterface.Belrator_VirtualData();

        public bool UpdateUser(string DbName,string GUID,string USEPEOPLE,string PHONETYPE,string PHONETEL,string name)
        {
            return dal.UpdateUser( DbName, GUID, USEPEOPLE, PHONETYPE, PHONETEL,name);
        }
        /// <summary>
        /// Parses CDKEY as hex, two characters per byte (e.g. "4A" gives 74), then runs DES
        /// decryption with the ASCII bytes of sKey as both key and IV. An odd trailing character is
        /// ignored, non-hex text throws FormatException, and a key that is not 8 bytes is rejected
        /// when assigned.
        /// </summary>
        public string MD5Decrypt(string CDKEY, string sKey)
        {
            DESCryptoServiceProvider des =
                new DESCryptoServiceProvider();
            byte[] inputByteArray = new byte[CDKEY.Length / 2];
            for (int x = 0; x < CDKEY.Length / 2; x++)
            {
                int i = (Convert.ToInt32(CDKEY.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock finishes the last block and strips the padding, throwing
            // CryptographicException if the padding does not check out.
            cs.FlushFinalBlock();
            // The bytes are decoded with Encoding.Default, so the resulting text depends on the
            // platform's default encoding.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
        public System.Data.DataTable GetDataa(string DbName,string name)
        {
            return dal.GetDataa(DbName,name);
        }
        
        public bool GetRegisterr(string DbName)
        {
            return dal.GetRegisterr(DbName);
        }

        public string Register(string DbName, string ifupdate, string Phonenum, string PhoneType, string PhoneTel, string loginid, string loginname,string UsePeople,string virtualname)
        {
            return dal.Register( DbName,  ifupdate,  Phonenum,  PhoneType,  PhoneTel,loginid,loginname,UsePeople,virtualname);
        }

        public DataTable GetisstopUserRegister(string DbName, string imie, string name,string type,string tel,string vname)
		{
            return dal.GetisstopUserRegister(DbName, imie, name, type, tel,vname);
		} 
        /// <summary>
        /// Takes no DbName, unlike the other pass-through methods.
        /// </summary>
        public string GetPCMACaddress(string name)
        {
            return dal.GetPCMACaddress(name);
        }

        public bool UpdateUserUpID(string DbName,string Guid,string upid,string name)
        {
            return dal.UpdateUserUpID( DbName, Guid, upid,name);
        }

        public bool UpdateOne(string DbName, string imie, string name)
        {
            return dal.UpdateOne(DbName, imie, name);
        }
	}
}
