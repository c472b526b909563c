// Stand-in for the outside services that the site's phone web service calls, for tests and the start command on this
// machine. One HttpListener on http://127.0.0.1:<port>/ (the port is the first argument) answers:
//   /geocoder/v2/?location=<lat>,<lng>&output=xml|json  the map service's reverse geocoding (AndroidWebSevice.GetAddress,
//       appSettings MapGeocoderUrl): status 0 and a formatted_address made from the request's own coordinates
//       (XML when output=xml, as GetAddress asks, JSON otherwise); status 2 when the coordinates are not numbers.
//   /push  the push service (DBUtility.PhoneInterface.XGPush, appSettings XGPushUrl): takes the posted JSON notice and
//       acknowledges it with {"ret_code":0,...} naming the device token it got; ret_code -1 for a body that is not JSON.
// It knows no places and delivers nothing: it only answers in the shape the callers read.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace OutsideServicesStub
{
    internal static class Program
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        private static int pushCount;

        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono OutsideServices.exe <port>");
                return 2;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("OutsideServices: listening on http://127.0.0.1:" + port + "/ (geocoder/v2/, push)");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Answer(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
                finally { ctx.Response.Close(); }
            }
        }

        private static void Answer(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            string body;
            using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + body);
            if (path.EndsWith("/geocoder/v2", StringComparison.OrdinalIgnoreCase))
                Geocode(ctx);
            else if (path.EndsWith("/push", StringComparison.OrdinalIgnoreCase))
                Push(ctx, body);
            else
                Write(ctx, 404, "text/plain", "not found");
        }

        /// <summary>Reverse geocoding: the address is the request's coordinates put into words.</summary>
        private static void Geocode(HttpListenerContext ctx)
        {
            string[] loc = (ctx.Request.QueryString["location"] ?? "").Split(',');
            bool xml = string.Equals(ctx.Request.QueryString["output"], "xml", StringComparison.OrdinalIgnoreCase);
            double lat = 0, lng = 0;
            bool ok = loc.Length == 2
                && double.TryParse(loc[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                && double.TryParse(loc[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lng)
                && Math.Abs(lat) <= 90 && Math.Abs(lng) <= 180;
            if (!ok)
            {
                if (xml) Write(ctx, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\" ?><GeocoderSearchResponse><status>2</status><message>Parameter Invalid</message></GeocoderSearchResponse>");
                else Write(ctx, 200, "application/json", "{\"status\":2,\"message\":\"Parameter Invalid\"}");
                return;
            }
            string latS = lat.ToString("0.######", CultureInfo.InvariantCulture), lngS = lng.ToString("0.######", CultureInfo.InvariantCulture);
            string address = (lat >= 0 ? "北纬" : "南纬") + Math.Abs(lat).ToString("0.####", CultureInfo.InvariantCulture) + "度"
                + (lng >= 0 ? "东经" : "西经") + Math.Abs(lng).ToString("0.####", CultureInfo.InvariantCulture) + "度附近";
            if (xml)
                Write(ctx, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\" ?><GeocoderSearchResponse><status>0</status><result>"
                    + "<location><lat>" + latS + "</lat><lng>" + lngS + "</lng></location><formatted_address>" + address
                    + "</formatted_address></result></GeocoderSearchResponse>");
            else
                Write(ctx, 200, "application/json", Json.Serialize(new { status = 0, result = new { location = new { lng = lng, lat = lat }, formatted_address = address } }));
        }

        /// <summary>Push: acknowledges the notice it was given.</summary>
        private static void Push(HttpListenerContext ctx, string body)
        {
            System.Collections.Generic.Dictionary<string, object> notice = null;
            try { notice = Json.Deserialize<System.Collections.Generic.Dictionary<string, object>>(body); } catch (Exception) { }
            if (notice == null)
            {
                Write(ctx, 200, "application/json", "{\"ret_code\":-1,\"err_msg\":\"body is not a JSON notice\"}");
                return;
            }
            object token;
            notice.TryGetValue("deviceToken", out token);
            int id = System.Threading.Interlocked.Increment(ref pushCount);
            Write(ctx, 200, "application/json", Json.Serialize(new { ret_code = 0, err_msg = "", push_id = id, device_token = token }));
        }

        private static void Write(HttpListenerContext ctx, int status, string type, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type + "; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
