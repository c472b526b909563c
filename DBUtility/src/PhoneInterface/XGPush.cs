using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 消息推送：把通知以 HTTP POST（JSON）发给推送服务，地址为 appSettings["XGPushUrl"]（指向本机）
    /// </summary>
    public class XGPush
    {
        private static readonly XGPush instance = new XGPush();

        private XGPush()
        {
        }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static XGPush GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 推送一条通知到一台设备。返回推送服务的应答；未配置地址时为空串，出错时为错误信息
        /// </summary>
        public string push(string deviceToken, string type, string dbName, string editionName, string ext1, string ext2, string ext3, string ext4, string ext5, string ext6,
            string imie, string title, string content, string loginId)
        {
            string url = ConfigurationManager.AppSettings["XGPushUrl"];
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }
            Dictionary<string, string> body = new Dictionary<string, string>
            {
                { "deviceToken", deviceToken }, { "type", type }, { "dbName", dbName }, { "editionName", editionName },
                { "ext1", ext1 }, { "ext2", ext2 }, { "ext3", ext3 }, { "ext4", ext4 }, { "ext5", ext5 }, { "ext6", ext6 },
                { "imie", imie }, { "title", title }, { "content", content }, { "loginId", loginId }
            };
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Timeout = 10000;
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
