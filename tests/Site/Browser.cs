using System;
using System.IO;
using System.Net;
using System.Text;

namespace Tests.Site
{
    /// <summary>
    /// What a person's browser does with the site: keeps the cookies (the forms ticket), sends GET, form posts, JSON
    /// bodies and file uploads, and reads the answer as text (status codes other than 2xx/3xx come back as the page text too).
    /// </summary>
    public sealed class Browser
    {
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>Status code of the last answer.</summary>
        public int Status { get; private set; }

        /// <summary>Where the last answer redirected to (Location header), or null.</summary>
        public string Location { get; private set; }

        public string Get(string path) => Text(Send(path, "GET", null, null));

        /// <summary>A form post of name/value pairs.</summary>
        public string Post(string path, params string[] pairs)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                sb.Append(i == 0 ? "" : "&").Append(Uri.EscapeDataString(pairs[i])).Append('=').Append(Uri.EscapeDataString(pairs[i + 1]));
            }
            return Text(Send(path, "POST", "application/x-www-form-urlencoded", Encoding.UTF8.GetBytes(sb.ToString())));
        }

        /// <summary>A post whose body is the given text (the document manager posts JSON this way).</summary>
        public string PostBody(string path, string body) => Text(Send(path, "POST", "application/json", Encoding.UTF8.GetBytes(body)));

        /// <summary>A multipart post with form fields and one file; returns the answer's bytes.</summary>
        public byte[] Upload(string path, string fileName, byte[] file, params string[] pairs) => Upload(path, new[] { fileName }, new[] { file }, pairs);

        /// <summary>A multipart post with form fields and files posted together; returns the answer's bytes.</summary>
        public byte[] Upload(string path, string[] fileNames, byte[][] files, params string[] pairs)
        {
            string boundary = "----------------" + Guid.NewGuid().ToString("N");
            var ms = new MemoryStream();
            Action<string> w = s => { byte[] b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); };
            for (int i = 0; i < pairs.Length; i += 2)
            {
                w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + pairs[i] + "\"\r\n\r\n" + pairs[i + 1] + "\r\n");
            }
            for (int f = 0; f < files.Length; f++)
            {
                w("--" + boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" + fileNames[f] + "\"\r\nContent-Type: " + Type(fileNames[f]) + "\r\n\r\n");
                ms.Write(files[f], 0, files[f].Length);
                w("\r\n");
            }
            w("--" + boundary + "--\r\n");
            return Send(path, "POST", "multipart/form-data; boundary=" + boundary, ms.ToArray());
        }

        /// <summary>The content type a browser gives the file.</summary>
        private static string Type(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".txt": return "text/plain";
                case ".png": return "image/png";
                case ".xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                default: return "application/octet-stream";
            }
        }

        public byte[] GetBytes(string path) => Send(path, "GET", null, null);

        /// <summary>The value of a cookie the site has set (null when there is none).</summary>
        public string Cookie(string name) => cookies.GetCookies(new Uri(SiteFixture.Url))[name]?.Value;

        private static string Text(byte[] b) => Encoding.UTF8.GetString(b);

        /// <summary>
        /// Sends once more after a 502 (nginx found no answer from fastcgi-mono-server4, which now and then drops a
        /// connection under Mono).
        /// </summary>
        private byte[] Send(string path, string method, string type, byte[] body)
        {
            byte[] answer = SendOnce(path, method, type, body);
            if (Status != 502) return answer;
            System.Threading.Thread.Sleep(1000);
            return SendOnce(path, method, type, body);
        }

        private byte[] SendOnce(string path, string method, string type, byte[] body)
        {
            var req = (HttpWebRequest)WebRequest.Create(SiteFixture.Url + path);
            req.Method = method;
            req.CookieContainer = cookies;
            req.AllowAutoRedirect = false;
            req.Timeout = 120000;
            if (body != null)
            {
                req.ContentType = type;
                using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            HttpWebResponse res;
            try
            {
                res = (HttpWebResponse)req.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                res = (HttpWebResponse)e.Response;
            }
            using (res)
            using (var ms = new MemoryStream())
            {
                Status = (int)res.StatusCode;
                Location = res.Headers["Location"];
                res.GetResponseStream().CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
