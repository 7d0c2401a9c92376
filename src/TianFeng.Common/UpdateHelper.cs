/*
 * Online update check. The update address answers {"version":"x.x.x.x","url":"download address"};
 * the served version is compared with the running program's version, and the user is told the
 * result or offered the download.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace TianFeng.Common
{
    /// <summary>
    /// 在线升级
    /// </summary>
    public static class UpdateHelper
    {
        private const string Caption = "在线升级";

        /// <summary>
        /// 检查 url 提供的最新版本，已是最新则提示，有新版本则询问是否下载并打开下载地址
        /// </summary>
        public static void OpenUpdateForm(string url)
        {
            Version current = typeof(UpdateHelper).Assembly.GetName().Version;
            string message;
            string downloadUrl;
            try
            {
                message = GetUpdateMessage(Utils.GetHtml(url, null, null), current, out downloadUrl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("检查更新失败：" + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (downloadUrl == null)
            {
                MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Process.Start(downloadUrl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开下载地址：" + ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 由更新地址的回复得出提示语。有新版本时 downloadUrl 为下载地址，否则为 null；回复格式不对时抛出 FormatException。
        /// </summary>
        private static string GetUpdateMessage(string reply, Version current, out string downloadUrl)
        {
            JSONObject json = JSONConvert.DeserializeObject(reply);
            if (json == null || json["version"] == null || json["url"] == null)
                throw new FormatException("更新信息格式不正确");
            Version latest = new Version(json["version"].ToString());

            downloadUrl = null;
            if (latest <= current)
                return "当前已是最新版本：" + current;
            downloadUrl = json["url"].ToString();
            return "发现新版本：" + latest + "，是否下载？\n下载地址：" + downloadUrl;
        }
    }
}
