using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace LanvaTro
{
    public class NistTime
    {
        #region 方法一
        public System.DateTime GetNistTime()
        {
            // The Daytime Protocol, uses TCP or UDP port 13. 
            // 时间服务器取自配置文件 appSettings["TimeServer"]（第一个）
            string hostName = Servers[0];
            IPHostEntry hostEntry = Dns.GetHostEntry(hostName);
            // Only the first resolved address is tried, and the socket below is IPv4 only.
            IPAddress address = hostEntry.AddressList[0];
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(address.ToString()), 13);
            Socket socket;

            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.ReceiveTimeout = 10000;

            socket.Connect(endPoint);

            byte[] bytes = new byte[1024];
            StringBuilder stringBuilder = new StringBuilder();
            int bytesReceived;

            // This reads until the server closes the connection, or until ReceiveTimeout throws
            // after 10 seconds.
            while ((bytesReceived = socket.Receive(bytes, 0, 1024, SocketFlags.None)) > 0)
            {
                stringBuilder.Append(Encoding.UTF8.GetString(bytes, 0, bytesReceived));
            }

            // The DateTime is sent as a string using the format 'Day Month DD hh:mm:ss YYYY TZ(TimeZone)'. 
            // So, parse the DateTime from the returned string. 
            System.DateTime dateTime = ParseDateTimeFromString(stringBuilder.ToString()); 

            socket.Close();

            return dateTime;
        }
        #endregion

        #region 方法二
        //支持的时间服务器列表
        private static char[] SeparatorArray = new char[] { ' ' };
        // 时间服务器（TCP 13 端口）取自配置文件 appSettings["TimeServer"]，多个以逗号分隔，依次尝试
        private static string[] Servers = (System.Configuration.ConfigurationManager.AppSettings["TimeServer"] ?? "").Split(',');
        public DateTime LastSysTime;	// 当前系统时间
        public string LastHost = "";

        private static DateTime ParseDateTimeFromString(string daytimeString)
        {
            daytimeString = daytimeString.Replace("\n", string.Empty).Replace("\0", string.Empty);
            string[] items = daytimeString.Split(SeparatorArray, StringSplitOptions.RemoveEmptyEntries);

            // The token count is not checked first, so a reply with fewer than nine tokens throws
            // IndexOutOfRangeException rather than this message.
            if ((items[7] != "UTC(NIST)") || (items[8] != "*"))
            {
                throw new Exception(string.Format("Invalid RFC-867 daytime protocol string: '{0}'", daytimeString));
            }

            // Parse the Day Of Year
            int dayOfYear = int.Parse(items[0]);
            // Day counting starts from the MJD epoch of 1858-11-17.
            DateTime result = new DateTime(1858, 11, 17);// get modified Julian date (1858-Nov-17) as the start point.            
            result = result.AddDays(dayOfYear);

            // Parse the Time which is in the form of: hh:mm:ss
            string[] time = items[2].Split(':');
            int hours = int.Parse(time[0]);
            int minutes = int.Parse(time[1]);
            int seconds = int.Parse(time[2]);

            // Get the milliseconds, which will be in this format: 045.6
            double milliseconds = double.Parse(items[6], new System.Globalization.CultureInfo("en-US"));

            // Add the time
            result = result.AddHours(hours);
            result = result.AddMinutes(minutes);
            result = result.AddSeconds(seconds);
            // The value in items[6] is subtracted, not added.
            result = result.AddMilliseconds(-milliseconds);

            return result;
        }

        public DateTime GetTime()
        {
            string k = null;
            DateTime dt = new DateTime();
            LastHost = "";
            foreach (string s in Servers)					// check all server
            {
                k = s;
                dt = GetNISTTime(k);
                // A failed server returns DateTime.MinValue, so any later value counts as success
                // and stops the loop at the first server that answers.
                if (dt > DateTime.MinValue)					// Get NIST time success break;
                {
                    LastHost = k;

                    break;
                }
            }
            // LastHost stays empty only if every server failed, and then the local clock in UTC is
            // returned instead.
            if (string.IsNullOrEmpty(LastHost)) 
            {
                dt = DateTime.UtcNow;
            }
            return dt;
        }
        /// <summary>
        /// 获取NIST服务器时间
        /// </summary>
        /// <param name="host">host name or IP address</param>
        private DateTime GetNISTTime(string host)
        {
            DateTime value = new DateTime();
            string line = null;
            try
            {
                TcpClient t = new TcpClient(host, 13);//NIST建立连接
                StreamReader sr = new StreamReader(t.GetStream());
                // This records the local UTC time just before the reply is read, so it can later
                // be compared with the server's time.
                LastSysTime = DateTime.UtcNow;
                line = sr.ReadToEnd();		//读返回的数据
                sr.Close();					//关闭连接
            }
            catch (SocketException)						// Time Server Un Available
            {
                System.Diagnostics.Debug.WriteLine("Socket Exception [" + host + "]");
                return DateTime.MinValue;
            }
            catch (Exception)						// Time Server Un Available
            {
                return DateTime.MinValue;
            }
            // Anything shorter than 47 characters cannot hold the fixed-position fields read
            // below, so it is treated like an unreachable server rather than parsed.
            if (line == null || line.Length < 47) return DateTime.MinValue;
            // 判断是否为NIST格式的时间信息
            if (line.Substring(38, 9) != "UTC(NIST)") return DateTime.MinValue;
            // Only a health field of "0" at offset 30 is accepted; any other value makes the
            // caller move on to the next server.
            if (line.Substring(30, 1) != "0") return DateTime.MinValue;

            // the modified julian date
            int julianday = int.Parse(line.Substring(1, 5));		// mjd

            // Fields sit at fixed offsets, with a leading newline at offset 0, so the MJD is read
            // from 1 to 5 and the two-digit year from 7 to 8.
            int year = int.Parse(line.Substring(7, 2));
            int mon = int.Parse(line.Substring(10, 2));
            int day = int.Parse(line.Substring(13, 2));
            int hour = int.Parse(line.Substring(16, 2));
            int min = int.Parse(line.Substring(19, 2));
            int sec = int.Parse(line.Substring(22, 2));

            // An MJD below 15020 is rejected instead of being given a century.
            if (julianday < 15020) return DateTime.MinValue;
            // The century comes from the MJD, not from the two-digit year. For example, an MJD of
            // 51545 with year "24" gives 2024, while 51544 or less with "99" gives 1999.
            if (julianday > 51544)
                year += 2000;
            else
                year += 1900;
            // The result is built as a plain DateTime with Kind unspecified, even though the
            // values are UTC.
            return new DateTime(year, mon, day, hour, min, sec);			// line is UTC 
        }
        #endregion
    }
}
