// Stand-in for the WeChat assistant server (the web service "WebService.asmx" that the site's WeChatAssistant pages
// call over HTTP GET: ComparyBaseInfoVersion, UserPCZTyBaseInfo, WxuserBaseInfo, DeleteUserWeiXin, CheckWeiXinNo).
// It listens on 127.0.0.1 only and keeps, in memory, which WeChat number is bound to which machine (PCID):
// WxuserBaseInfo binds the WeChatID of the posted user to its Codenumber, DeleteUserWeiXin unbinds it, and
// CheckWeiXinNo answers true when the number is free or already bound to the asking machine, else false.
// The other calls (company and account-set information) are acknowledged with true.
// Usage: mono WeChatServer.exe [prefix]   (default prefix http://127.0.0.1:8732/; the site's setting WeChatServer,
// or the WXSerUrl the company-information page stores, then holds "127.0.0.1:8732").
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net;
using System.Text;

namespace WeChatServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8732/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("WeChatServer stand-in on " + prefix);
            Dictionary<string, string> bound = new Dictionary<string, string>();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerRequest request = context.Request;
                Console.WriteLine(request.HttpMethod + " " + request.RawUrl);
                string method = request.Url.AbsolutePath.Substring(request.Url.AbsolutePath.LastIndexOf('/') + 1);
                string json = request.QueryString["jsonvalue"] ?? "";
                bool answer = true;
                if (method == "WxuserBaseInfo")
                    bound[Field(json, "WeChatID")] = Field(json, "Codenumber");
                else if (method == "DeleteUserWeiXin")
                    bound.Remove(Field(json, "WeChatID"));
                else if (method == "CheckWeiXinNo")
                {
                    string pcid;
                    answer = !bound.TryGetValue(request.QueryString["wechatid"] ?? "", out pcid) || pcid == request.QueryString["pcid"];
                }
                byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><string xmlns=\"http://tempuri.org/\">" + (answer ? "true" : "false") + "</string>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        /// <summary>A string member of the posted JSON object ("" when absent).</summary>
        private static string Field(string json, string name)
        {
            Match m = Regex.Match(json, "\"" + name + "\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"");
            return m.Success ? Regex.Unescape(m.Groups[1].Value) : "";
        }
    }
}
