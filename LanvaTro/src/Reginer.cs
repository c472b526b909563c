/*
 * Keeps a small value file in the Windows system32 folder, located through the windir environment
 * variable. CreateFile makes the file empty if it is missing, FileStreamWriter overwrites it with
 * UTF-16 text, and ReaderFile returns its first line trimmed. ReaderFile, FileStreamWriter and
 * CreateFile report failure through return values ("", false, "2") instead of throwing, while
 * ReaderFileRow lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
namespace LanvaTro
{
    public class Reginer
    {
        //验证数据的文件
        public string TryBillValuesFile = Environment.GetEnvironmentVariable("windir") + "\\system32\\WMValues.bmp";

        #region  TestBill

        /// <summary>
        /// 产生密匙
        /// </summary>
        /// <returns></returns>
        public string GenerateKey()
        {
            //实例化一个对称算法的DESCryptoServiceProvider密匙
            DESCryptoServiceProvider desCrypto = (DESCryptoServiceProvider)DES.Create();
            // DES.Create yields an instance with a generated key; its key bytes are returned
            // decoded as ASCII text.
            return System.Text.ASCIIEncoding.ASCII.GetString(desCrypto.Key);
        }

        /// <summary>
        /// 读取文件中的数据
        /// </summary>
        /// <returns></returns>
        public string ReaderFile()
        {
            StreamReader sw = null;
            string returnvalue = "";
            try
            {
                 // Although Encoding.Default is given, this StreamReader constructor detects byte
                 // order marks, so the UTF-16 text written by FileStreamWriter is read back
                 // correctly.
                 sw = new StreamReader(TryBillValuesFile, System.Text.Encoding.Default);
                // An empty file makes ReadLine return null, so Trim throws and the catch returns
                // "".
                returnvalue = sw.ReadLine().Trim();
                sw.Close();
                }
            catch
            {
                if (sw != null)
                {
                    sw.Close();
                }
                returnvalue = "";
            }
            return returnvalue.Trim();
        }

        /// <summary>
        /// 读取一行的Value数据
        /// </summary>
        /// <returns></returns>
        public List<string> ReaderFileRow(string BelratorAPPPathFile)
        {
            // FileMode.Open throws when the file is missing; the exception is not caught here.
            FileStream fs = System.IO.File.Open(BelratorAPPPathFile, FileMode.Open);
            List<string> list = new List<string>();

            // Disposing the reader also closes the FileStream opened above.
            using (StreamReader sr = new StreamReader(fs))
            {
                while (!sr.EndOfStream)
                {
                    list.Add(sr.ReadLine());
                }
            }
           
            return list;
        }
        /// <summary>
        /// 写入文件中的数据
        /// </summary>
        public bool FileStreamWriter(string WriterValue)
        {
           StreamWriter sw =null;
          
            try
            {
                 // false means overwrite, so the file keeps only the latest value.
                 sw = new StreamWriter(TryBillValuesFile, false, new System.Text.UnicodeEncoding());
                sw.Write(WriterValue);
                sw.Flush();
                sw.Close();
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 创建文件
        /// </summary>
        public string CreateFile()
        {
            try
            {
                // An existing file is left untouched and still counts as success.
                if (!System.IO.File.Exists(TryBillValuesFile))
                {
                    FileStream fs = new FileStream(TryBillValuesFile, FileMode.Create);
                    fs.Close();
                }
            }
            catch
            {
                // Any failure, such as lacking permission to write in system32, is reported as "2"
                // instead of an exception.
                return "2"; //设计，需要管理员进行创建文件
            }
            return "0";//正常
        }

        #endregion
    }

}
