using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;

namespace DBUtility
{
    /// <summary>
    /// 获取访问WebService的返回结果（调用 SOAP 接口、取页面内容）
    /// </summary>
    public class SeviceHelper
    {
        /// <summary>
        /// 获取页面源代码
        /// </summary>
        /// <param name="strURL">地址</param>
        /// <returns>返回页面pp源代码</returns>
        public static string GETPage(String strURL)
        {
            string returnValue = string.Empty;//存放WebXML返回值
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(strURL);
            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            Stream stream = httpWebResponse.GetResponseStream();
            XmlTextReader Reader = new XmlTextReader(stream);
            Reader.XmlResolver = null;
            Reader.MoveToContent();
            string returnXml = Reader.ReadInnerXml();

            returnXml = returnXml.Replace("&lt;", "<");
            returnXml = returnXml.Replace("&gt;", ">");
            returnValue = returnXml;
            Reader.Close();

            return returnValue;
        }

        private static Hashtable _xmlNamespaces = new Hashtable();
        /// <summary>
        /// 调用WebService
        /// </summary>
        /// <param name="URL">webService地址</param>
        /// <param name="MethodName">方法名</param>
        /// <param name="Pars">参数对照表 key=参数名,value=参数值</param>
        /// <returns></returns>
        public static XmlDocument QuerySoapWebService(string URL, string MethodName, Hashtable Pars)
        {
            if (_xmlNamespaces.ContainsKey(URL))
            {
                //使用缓存的命名空间，避免每次都读取WSDL
                return QuerySoapWebService(URL, MethodName, Pars, _xmlNamespaces[URL].ToString());
            }
            else
            {
                return QuerySoapWebService(URL, MethodName, Pars, GetNamespace(URL));
            }
        }

        private static XmlDocument QuerySoapWebService(string URL, string MethodName, Hashtable Pars, string XmlNs)
        {
            _xmlNamespaces[URL] = XmlNs;//加入缓存，下次调用时不用再读取命名空间
            HttpWebRequest soapReq = (HttpWebRequest)WebRequest.Create(URL);
            soapReq.Method = "POST";
            soapReq.ContentType = "text/xml; charset=utf-8";
            soapReq.Headers.Add("SOAPAction", "\"" + XmlNs + (XmlNs.EndsWith("/") ? "" : "/") + MethodName + "\"");
            SetWebRequest(soapReq);
            byte[] data = EncodeParsToSoap(Pars, XmlNs, MethodName);
            WriteRequestData(soapReq, data);
            XmlDocument doc = new XmlDocument(), doc2 = new XmlDocument();
            doc2.XmlResolver = null;
            soapReq.GetResponse();
            doc = ReadXmlResponse(soapReq.GetResponse());
            XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
            mgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            string RetXml = doc.SelectSingleNode("//soap:Body/*/*", mgr).InnerXml;
            doc2.LoadXml("<root>" + RetXml + "</root>");
            AddDelaration(doc2);
            return doc2;
        }

        private static string GetNamespace(string URL)
        {
            HttpWebRequest soapReq = (HttpWebRequest)WebRequest.Create(URL + "?WSDL");
            SetWebRequest(soapReq);
            WebResponse wr = soapReq.GetResponse();
            StreamReader sr = new StreamReader(wr.GetResponseStream(), System.Text.Encoding.UTF8);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(sr.ReadToEnd());
            sr.Close();
            return doc.SelectSingleNode("//@targetNamespace").Value;
        }
        private static void SetWebRequest(HttpWebRequest request)
        {
            request.Credentials = System.Net.CredentialCache.DefaultCredentials;
            request.Timeout = 10000;
        }

        private static byte[] EncodeParsToSoap(Hashtable Pars, string XmlNs, string MethodName)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<soap:Envelope xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance/\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema/\" xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"></soap:Envelope>");
            AddDelaration(doc);
            XmlElement soapBody = doc.CreateElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlElement soapMethod = doc.CreateElement(MethodName);
            soapMethod.SetAttribute("xmlns", XmlNs);

            foreach (string k in Pars.Keys)
            {
                XmlElement soapPar = doc.CreateElement(k);
                soapPar.InnerXml = ObjectToSoapXml(Pars[k]);
                soapMethod.AppendChild(soapPar);
            }

            soapBody.AppendChild(soapMethod);
            doc.DocumentElement.AppendChild(soapBody);
            return System.Text.Encoding.UTF8.GetBytes(doc.OuterXml);
        }

        private static void WriteRequestData(HttpWebRequest request, byte[] data)
        {
            request.ContentLength = data.Length;
            Stream stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();
        }

        private static XmlDocument ReadXmlResponse(WebResponse response)
        {
            StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
            String retXml = sr.ReadToEnd();
            sr.Close();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(retXml);
            return doc;
        }

        private static void AddDelaration(XmlDocument doc)
        {
            XmlDeclaration decl;
            decl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.InsertBefore(decl, doc.DocumentElement);
        }

        private static string ObjectToSoapXml(object o)
        {
            XmlSerializer mySerializer = new XmlSerializer(o.GetType());
            MemoryStream ms = new MemoryStream();
            mySerializer.Serialize(ms, o);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(System.Text.Encoding.UTF8.GetString(ms.ToArray()));
            if (doc.DocumentElement != null)
            {
                return doc.DocumentElement.InnerXml;
            }
            else
            {
                return o.ToString();
            }
        }
    }

    /// <summary>
    /// 调用WebService（参数为 Dictionary）
    /// </summary>
    public class SeviceHelperr : SeviceHelper
    {
        /// <summary>
        /// 调用WebService
        /// </summary>
        /// <param name="URL">webService地址</param>
        /// <param name="MethodName">方法名</param>
        /// <param name="Pars">参数对照表 key=参数名,value=参数值</param>
        public static XmlDocument QuerySoapWebService(string URL, string MethodName, Dictionary<string, object> Pars)
        {
            return QuerySoapWebService(URL, MethodName, new Hashtable(Pars));
        }
    }

    /// <summary>
    /// 调用WebService（线路）
    /// </summary>
    public class Lineway : SeviceHelper
    {
    }
}

namespace Wlgj.DBUtility
{
    /// <summary>
    /// 调用WebService（线路）
    /// </summary>
    public class LineWay : global::DBUtility.SeviceHelper
    {
    }
}
