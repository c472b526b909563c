// Stand-in for the licence/registration server (the SOAP service "MD5Decrypt.asmx" that LanvaTro.Install.isping,
// GetDate, GetZhuCeinfo and NewCreateDB call, and the web site's register pages). It listens on 127.0.0.1 only and
// ALWAYS REFUSES: every method, under any path, answers the text "Stop" (the server's word for a stopped account),
// so no caller ever gets a registration code, a licence or a time from it. GET ...?WSDL gives the namespace the SOAP
// clients read; GET/POST .../MD5Decrypt.asmx/<Method> (HTTP GET/POST protocol) answers <string>Stop</string>.
// Usage: mono RegisterServer.exe [prefix]   (default prefix http://127.0.0.1:8731/; settings RegisterServer and
// RegisterServerBackup then hold "127.0.0.1:8731").
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace RegisterServer
{
    internal static class Program
    {
        private const string Ns = "http://tempuri.org/";
        private const string Refusal = "Stop";

        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("RegisterServer stand-in (always refuses) on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            int asmx = path.IndexOf(".asmx/", StringComparison.OrdinalIgnoreCase);
            string body;
            if (request.HttpMethod == "GET" && request.Url.Query.ToUpperInvariant().Contains("WSDL"))
            {
                body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><wsdl:definitions xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\" targetNamespace=\"" + Ns + "\"/>";
            }
            else if (asmx >= 0)
            {
                body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><string xmlns=\"" + Ns + "\">" + Refusal + "</string>";
            }
            else
            {
                string method = "Method";
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    string soap = reader.ReadToEnd();
                    if (soap.Length > 0)
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.LoadXml(soap);
                        XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
                        mgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
                        XmlNode call = doc.SelectSingleNode("//soap:Body/*", mgr);
                        if (call != null)
                        {
                            method = call.LocalName;
                        }
                    }
                }
                body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                    + "<" + method + "Response xmlns=\"" + Ns + "\"><" + method + "Result>" + Refusal + "</" + method + "Result></" + method + "Response>"
                    + "</soap:Body></soap:Envelope>";
            }
            byte[] data = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
