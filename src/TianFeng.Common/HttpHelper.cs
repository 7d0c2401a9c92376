/*
 * The request object the WeChat client reuses for its form posts: set Encoding, ReturnResultType
 * and PostStringData, then call Run. Run posts the pairs when there are any and otherwise sends a
 * GET; the pairs stay set until the caller replaces them.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TianFeng.Common
{
    /// <summary>
    /// 公共类型
    /// </summary>
    public class CommonType
    {
        /// <summary>
        /// 请求结果类型
        /// </summary>
        public enum ResultType
        {
            /// <summary>
            /// 文本（按 Encoding 解码）
            /// </summary>
            Html
        }
    }

    /// <summary>
    /// HTTP 请求类
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 提交与返回内容的编码，默认 UTF-8
        /// </summary>
        public Encoding Encoding { get; set; }

        /// <summary>
        /// 返回结果类型；Run 总是返回文本
        /// </summary>
        public CommonType.ResultType ReturnResultType { get; set; }

        /// <summary>
        /// POST 参数；为空时 Run 发送 GET
        /// </summary>
        public List<KeyValuePair<string, string>> PostStringData { get; set; }

        public HttpHelper()
        {
            Encoding = Encoding.UTF8;
            ReturnResultType = CommonType.ResultType.Html;
        }

        /// <summary>
        /// 发送请求并返回内容。PostStringData 有参数时 POST "key=value&amp;..."（不再编码），否则 GET。
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="contentType">POST 的内容类型，空则为 application/x-www-form-urlencoded</param>
        /// <param name="proxy">代理，null 则用默认</param>
        /// <param name="referer">来源页，可为 null</param>
        /// <param name="cookies">cookie，可为 null</param>
        public string Run(string url, string contentType, IWebProxy proxy, string referer, CookieContainer cookies)
        {
            Encoding encoding = Encoding ?? Encoding.UTF8;
            HttpWebRequest request = Utils.CreateRequest(url, cookies, referer);
            if (proxy != null)
                request.Proxy = proxy;

            if (PostStringData != null && PostStringData.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, string> pair in PostStringData)
                {
                    if (sb.Length > 0)
                        sb.Append('&');
                    sb.Append(pair.Key).Append('=').Append(pair.Value);
                }
                byte[] body = encoding.GetBytes(sb.ToString());

                request.Method = "POST";
                request.ContentType = string.IsNullOrEmpty(contentType) ? "application/x-www-form-urlencoded" : contentType;
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            return encoding.GetString(Utils.ReadResponse(request));
        }
    }
}
