// Stand-in for the WeChat assistant server (the web service "WebService.asmx" that the site's WeChatAssistant pages
// call over HTTP GET: ComparyBaseInfoVersion, UserPCZTyBaseInfo, WxuserBaseInfo, DeleteUserWeiXin, CheckWeiXinNo).
// It listens on 127.0.0.1 only, keeps nothing, and answers every call with <string>true</string>: what the pages wait
// for (CheckWeiXinNo: "true" = the WeChat number is free; the other replies are not read).
// Usage: mono WeChatServer.exe [prefix]   (default prefix http://127.0.0.1:8732/; the site's setting WeChatServer,
// or the WXSerUrl the company-information page stores, then holds "127.0.0.1:8732").
using System;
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
            byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><string xmlns=\"http://tempuri.org/\">true</string>");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.RawUrl);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }
    }
}
