/*
 * Derives a per-database code by taking a registration value from that database and MD5-hashing
 * its first and last four characters. The result is kept in a static dictionary, so later calls
 * for the same DbName skip the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Data;



namespace EVTAVIA
{ 
    public class CodeWordCheck
    {
        #region 内部方法
        private static object objs = new object();
        /// <summary>
        /// Maps each DbName to its hex string. Nothing removes entries, so a changed registration
        /// value is not read again while the process runs.
        /// </summary>
        public static Dictionary<string, object> operClassesDict = new Dictionary<string, object>();
        #endregion
        /// <summary>
        /// 取得硬件码信息
        /// </summary>
        public static string getHardWare(string DbName)
        {
            object resultValue;
            if (!operClassesDict.Keys.Contains(DbName))
            {
                // Only the first row is used. With no row, the empty string is cached and
                // returned.
                DataTable db = global::DBUtility.DBManager.SQLDBManger.getDbHelper(DbName).Query("SELECT * FROM dbo.Belrator_Sysdata WHERE TypeName='RegisterHardWareInfo'; ").Tables[0];
                StringBuilder strHard = new StringBuilder(40);
                if (db.Rows.Count >= 1)
                {
                    string resultStr = db.Rows[0]["TypeValues"].ToString().Trim();
                    // Example: "ABCDEFGHIJ" hashes "ABCD"+"GHIJ". A value shorter than four
                    // characters makes Substring throw.
                    byte[] md5source = Encoding.UTF8.GetBytes(resultStr.Substring(0, 4) + resultStr.Substring(resultStr.Length - 4, 4));
                    System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                    byte[] outbyte = md5.ComputeHash(md5source);

                    for (int i = 0; i < outbyte.Length; i++)
                    {
                        // The 16 hash bytes become 32 lowercase hex digits.
                        strHard.Append(outbyte[i].ToString("x2"));//x是十六进制
                    }
                }
                lock (objs)
                {
                    // The key is checked again under the lock so that two threads that both missed
                    // the cache do not both call Add, which throws on a duplicate key.
                    if (!operClassesDict.Keys.Contains(DbName))
                        operClassesDict.Add(DbName, strHard.ToString());
                }
                return strHard.ToString();
            }
            else
            {
                resultValue = null;

                if (operClassesDict.TryGetValue(DbName, out resultValue))
                {
                    return resultValue as string;

                }
            }
            return null;
        }
    }
}
