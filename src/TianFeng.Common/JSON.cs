/*
 * JSON access for the WeChat client. The framework's JavaScriptSerializer does the parsing;
 * DeserializeObject then turns its nested dictionaries into JSONObject and its arrays into
 * JSONArray, so callers can cast each level. Text that is not a JSON object gives null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace TianFeng.Common
{
    /// <summary>
    /// JSON 对象；取不存在的键返回 null
    /// </summary>
    public class JSONObject : Dictionary<string, object>
    {
        public new object this[string key]
        {
            get
            {
                object value;
                return TryGetValue(key, out value) ? value : null;
            }
            set { base[key] = value; }
        }
    }

    /// <summary>
    /// JSON 数组
    /// </summary>
    public class JSONArray : List<object>
    {
    }

    /// <summary>
    /// JSON 解析
    /// </summary>
    public static class JSONConvert
    {
        /// <summary>
        /// 解析 JSON 对象；文本为空、无法解析或不是对象时返回 null
        /// </summary>
        public static JSONObject DeserializeObject(string text)
        {
            // Mono's serializer also takes unterminated text such as "{", so the text must at
            // least begin and end like an object.
            if (string.IsNullOrEmpty(text))
                return null;
            text = text.Trim();
            if (!text.StartsWith("{") || !text.EndsWith("}"))
                return null;
            object value;
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = int.MaxValue;
                value = serializer.DeserializeObject(text);
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            return Convert(value) as JSONObject;
        }

        private static object Convert(object value)
        {
            IDictionary<string, object> dictionary = value as IDictionary<string, object>;
            if (dictionary != null)
            {
                JSONObject obj = new JSONObject();
                foreach (KeyValuePair<string, object> pair in dictionary)
                    obj[pair.Key] = Convert(pair.Value);
                return obj;
            }
            IList list = value as IList;
            if (list != null)
            {
                JSONArray array = new JSONArray();
                foreach (object item in list)
                    array.Add(Convert(item));
                return array;
            }
            return value;
        }
    }
}
