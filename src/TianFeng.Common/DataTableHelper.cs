/*
 * Creates the empty tables that the forms and the WeChat client fill, by schema name.
 */
using System;
using System.Data;

namespace TianFeng.Common
{
    /// <summary>
    /// 数据表结构
    /// </summary>
    public static class DataTableHelper
    {
        /// <summary>
        /// 按名称创建空表；未知名称返回无列的空表
        /// </summary>
        public static DataTable CreateTable(string name)
        {
            // The table takes the schema name even when the switch below matches nothing.
            DataTable dt = new DataTable(name);
            // Matching is exact and case-sensitive, so "user" falls through and gets a table with
            // no columns.
            switch (name)
            {
                case "wx.mp.group.v0.2.media":
                    // 本地素材列表
                    dt.Columns.Add("Select", typeof(bool));
                    // Three of the four schemas begin with a bool Select column; the
                    // "wx.mp.group.sel.v1" schema has none.
                    dt.Columns.Add("Id", typeof(string));
                    dt.Columns.Add("Url", typeof(string));
                    dt.Columns.Add("PicId", typeof(string));
                    dt.Columns.Add("SourceUrl", typeof(string));
                    break;
                case "wx.mp.group.sel.v1":
                    // 待发送的图文
                    dt.Columns.Add("title", typeof(string));
                    // Here "title" and "content" start in lower case while Author and Digest do
                    // not. DataTable name lookup ignores case unless two columns differ only in
                    // case.
                    dt.Columns.Add("content", typeof(string));
                    dt.Columns.Add("Author", typeof(string));
                    dt.Columns.Add("Digest", typeof(string));
                    break;
                case "User":
                    // 公众账号搜索结果
                    dt.Columns.Add("Select", typeof(bool));
                    dt.Columns.Add("FakeId", typeof(string));
                    dt.Columns.Add("NickName", typeof(string));
                    break;
                case "dd":
                    // 互动消息
                    dt.Columns.Add("Select", typeof(bool));
                    dt.Columns.Add("FakeId", typeof(string));
                    dt.Columns.Add("Content", typeof(string));
                    // This is the only column typed as something other than string or bool.
                    dt.Columns.Add("DateTime", typeof(DateTime));
                    dt.Columns.Add("MsgId", typeof(string));
                    dt.Columns.Add("NickName", typeof(string));
                    dt.Columns.Add("ToUin", typeof(string));
                    break;
            }
            // In every case the table is returned with no rows, and callers add the rows.
            return dt;
        }
    }
}
