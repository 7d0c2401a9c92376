/*
 * Small helpers shared by the forms and the WeChat client: number and date checks, MD5 and URL
 * encoding, the JavaScript-style clock, and the plain GET requests for pages and pictures. Every
 * request of this library is built by CreateRequest, which sends it to MP_SERVER when that
 * environment variable is set (see MapUrl).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace TianFeng.Common
{
    /// <summary>
    /// 通用工具类
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 无参数回调，供 Invoke 使用
        /// </summary>
        public delegate void ActionCallback();

        /// <summary>
        /// 转换为整数；null 或无法转换时返回 defaultValue。Any object works through its ToString(),
        /// so a regex Group gives its captured text.
        /// </summary>
        public static int ObjToInt(object obj, int defaultValue)
        {
            int result;
            if (obj != null && int.TryParse(obj.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;
            return defaultValue;
        }

        /// <summary>
        /// 是否为整数：非空，全部是数字，可带前导负号
        /// </summary>
        public static bool IsNumeric(string str)
        {
            return str != null && Regex.IsMatch(str, "^-?[0-9]+$");
        }

        /// <summary>
        /// 两个日期相差的整天数（date1 - date2），date1 早于 date2 时为负；任一日期无法解析时返回 defaultValue
        /// </summary>
        public static int StrDateDiffDays(string date1, string date2, int defaultValue)
        {
            DateTime d1, d2;
            if (!DateTime.TryParse(date1, CultureInfo.InvariantCulture, DateTimeStyles.None, out d1)
                || !DateTime.TryParse(date2, CultureInfo.InvariantCulture, DateTimeStyles.None, out d2))
                return defaultValue;
            return (d1.Date - d2.Date).Days;
        }

        /// <summary>
        /// UTF-8 字节的 MD5，32 位小写十六进制
        /// </summary>
        public static string MD5(string str)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// UTF-8 URL 编码
        /// </summary>
        public static string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str, Encoding.UTF8);
        }

        /// <summary>
        /// 与 JavaScript 的 new Date().getTime() 相同：1970-01-01 UTC 起的毫秒数
        /// </summary>
        public static long GetTimeLikeJS()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        /// <summary>
        /// GET 页面内容（UTF-8）；cookie 与 referer 可为 null
        /// </summary>
        public static string GetHtml(string url, CookieContainer cookie, string referer)
        {
            return Encoding.UTF8.GetString(ReadResponse(CreateRequest(url, cookie, referer)));
        }

        /// <summary>
        /// GET 图片；cookie 可为 null
        /// </summary>
        public static Image GetImage(string url, CookieContainer cookie)
        {
            // The image keeps reading from its stream, so the stream is left open.
            return Image.FromStream(new MemoryStream(ReadResponse(CreateRequest(url, cookie, null))));
        }

        /// <summary>
        /// 把 url 下的 cookie 复制给同一地址的 http 形式，使其在 http 请求中也能发送：
        /// secure 为副本的 Secure 标志（false 即 http 可用），days 大于 0 时副本在 days 天后过期，否则沿用原过期时间。
        /// </summary>
        public static void SetCookie(string url, CookieContainer cookie, bool secure, int days)
        {
            if (cookie == null)
                return;
            Uri uri = new Uri(MapUrl(url));
            UriBuilder http = new UriBuilder(uri);
            if (uri.Scheme == Uri.UriSchemeHttps)
            {
                http.Scheme = Uri.UriSchemeHttp;
                http.Port = uri.IsDefaultPort ? -1 : uri.Port;
            }
            foreach (Cookie c in cookie.GetCookies(uri))
            {
                Cookie copy = new Cookie(c.Name, c.Value, c.Path);
                copy.Secure = secure;
                copy.HttpOnly = c.HttpOnly;
                if (days > 0)
                    copy.Expires = DateTime.Now.AddDays(days);
                else
                    copy.Expires = c.Expires;
                cookie.Add(http.Uri, copy);
            }
        }

        /// <summary>
        /// The address a request really goes to: with the environment variable MP_SERVER set (read
        /// on each call), its scheme, host and port replace those of url, and the path and query
        /// are kept; unset, url as given.
        /// </summary>
        internal static string MapUrl(string url)
        {
            string server = Environment.GetEnvironmentVariable("MP_SERVER");
            if (string.IsNullOrEmpty(server))
                return url;
            return new Uri(server).GetLeftPart(UriPartial.Authority) + new Uri(url).PathAndQuery;
        }

        /// <summary>
        /// A browser-like request to the mapped url, with the cookies and referer (both may be
        /// null) and a 30 second timeout.
        /// </summary>
        internal static HttpWebRequest CreateRequest(string url, CookieContainer cookie, string referer)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(MapUrl(url));
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Accept = "*/*";
            request.CookieContainer = cookie;
            if (!string.IsNullOrEmpty(referer))
                request.Referer = referer;
            request.Timeout = 30000;
            request.ReadWriteTimeout = 30000;
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.ServicePoint.Expect100Continue = false;
            return request;
        }

        /// <summary>
        /// Sends the request and returns the reply body.
        /// </summary>
        internal static byte[] ReadResponse(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
