/*
 * Builds one multipart/form-data POST from text fields and files, in the order they were added,
 * and returns the raw reply. The WeChat client uses it to upload pictures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TianFeng.Common
{
    /// <summary>
    /// multipart/form-data 上传
    /// </summary>
    public class HttpPostUpload
    {
        /// <summary>
        /// Kept as given and used only when Send builds the request.
        /// </summary>
        private string url;
        // Each value is a string (text field) or a FileInfo (file field).
        private List<KeyValuePair<string, object>> parts = new List<KeyValuePair<string, object>>();

        public HttpPostUpload(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// 添加文本参数
        /// </summary>
        public void AddTextParameter(string name, string value)
        {
            // The text value is later written into the body unescaped, in its place among any file
            // parts.
            parts.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>
        /// 添加文件参数（文件名取 file.Name，内容类型按扩展名）
        /// </summary>
        public void AddFileParameter(string name, FileInfo file)
        {
            // Only the FileInfo is stored, and the file is read in Send, so it must still exist
            // then.
            parts.Add(new KeyValuePair<string, object>(name, file));
        }

        /// <summary>
        /// 发送并返回回复的字节
        /// </summary>
        public byte[] Send()
        {
            // The boundary is the current tick count in hex. For example, 255 ticks would give
            // "----------ff".
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            MemoryStream body = new MemoryStream();
            foreach (KeyValuePair<string, object> part in parts)
            {
                // Parts are told apart by type, and any value that is not a FileInfo is written as
                // text through string concatenation.
                FileInfo file = part.Value as FileInfo;
                if (file == null)
                {
                    Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + part.Key + "\"\r\n\r\n"
                        + part.Value + "\r\n");
                }
                else
                {
                    Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + part.Key + "\"; filename=\""
                        + file.Name + "\"\r\nContent-Type: " + GetContentType(file.Extension) + "\r\n\r\n");
                    // The whole file goes into memory, so body holds the complete request before
                    // any connection is made.
                    byte[] data = File.ReadAllBytes(file.FullName);
                    body.Write(data, 0, data.Length);
                    // This CRLF ends the file data before the next boundary line.
                    Write(body, "\r\n");
                }
            }
            // The closing delimiter carries the trailing "--". With no parts added, the body is
            // only this line.
            Write(body, "--" + boundary + "--\r\n");

            HttpWebRequest request = Utils.CreateRequest(url, null, null);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            // The exact length is known because the body is built completely in memory first.
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                body.WriteTo(stream);
            }
            // The reply is returned as raw bytes, and the caller chooses how to decode them.
            return Utils.ReadResponse(request);
        }

        private static void Write(MemoryStream stream, string text)
        {
            // Boundaries, headers, field names and text values are all encoded as UTF-8.
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string GetContentType(string extension)
        {
            // Extension includes the dot, and lower-casing maps ".PNG" to image/png. An empty or
            // unlisted extension gives application/octet-stream.
            switch (extension.ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".gif":
                    return "image/gif";
                case ".bmp":
                    return "image/bmp";
                default:
                    return "application/octet-stream";
            }
        }
    }
}
