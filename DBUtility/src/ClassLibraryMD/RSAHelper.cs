using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ClassLibraryMD
{
    /// <summary>
    /// 解密注册服务器返回的注册信息（RSA）。这是注册校验：私钥取自配置文件 appSettings["RSAPrivateKey"]（XML 格式），
    /// 程序不带私钥；未配置私钥时不解密，返回空串（调用方按未注册处理）。
    /// </summary>
    public class RSAHelper
    {
        /// <summary>
        /// 解密 Base64 密文（按密钥长度分块，PKCS#1 v1.5），返回 UTF-8 文本；未配置私钥时返回 ""
        /// </summary>
        public static string DecryptString(string source)
        {
            string privateKey = ConfigurationManager.AppSettings["RSAPrivateKey"];
            if (string.IsNullOrEmpty(privateKey))
            {
                return "";
            }
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKey);
                byte[] data = Convert.FromBase64String(source);
                int block = rsa.KeySize / 8;
                using (MemoryStream plain = new MemoryStream())
                {
                    for (int i = 0; i < data.Length; i += block)
                    {
                        byte[] part = new byte[Math.Min(block, data.Length - i)];
                        Array.Copy(data, i, part, 0, part.Length);
                        byte[] text = rsa.Decrypt(part, false);
                        plain.Write(text, 0, text.Length);
                    }
                    return Encoding.UTF8.GetString(plain.ToArray());
                }
            }
        }
    }
}
