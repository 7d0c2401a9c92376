/*
 * Automates a session on the WeChat public platform web console: it sends the same HTTP requests
 * the console pages send and reads the replies with regular expressions and a JSON parser. All
 * members are static and share one cookie container, one HttpHelper, and the token, ticket and
 * user name that Login scrapes. GetVerifyCode and then Login must succeed before any other call
 * works. Later calls put the token into URLs or post bodies, and Post passes a newly created
 * message id to SendAppMessage when mass sending. Results go back to the forms as status strings,
 * DataTables or key/value lists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TianFeng.Common;
using Utils = TianFeng.Common.Utils;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO;
using MP.Common;

namespace MP
{
    /// <summary>
    /// 微信公众平台登录与操作类
    /// </summary>
    public class WeChatPublicClient
    {
        /// <summary>
        /// Holds the session cookies for every request that passes it. Because the field is static,
        /// one login serves the whole process, and the captcha from GetVerifyCode belongs to the same
        /// session that Login posts into.
        /// </summary>
        static CookieContainer cookie;
        /// <summary>
        /// One client shared by all methods. Each posting method resets Encoding, ReturnResultType
        /// and PostStringData before calling Run, because values set by an earlier call would
        /// otherwise still be in place.
        /// </summary>
        static HttpHelper hp;
        /// <summary>
        /// Empty until Login succeeds. Nearly every URL below embeds it, so calls made before login
        /// send an empty token.
        /// </summary>
        public static string token;
        /// <summary>
        /// ticket and userName are scraped from the home page after login; in this class they are
        /// used to build the upload URL in UploadPic.
        /// </summary>
        public static string ticket;
        public static string userName;
        //登录成功后跳转的地址
        public static string returnUrl;
        //验证码
        public static System.Drawing.Image verifyCode;

        public static string xmlPath;

        /// <summary>
        /// Starts all shared state as empty strings or null, so URLs built before a successful
        /// login contain empty values rather than failing on null.
        /// </summary>
        static WeChatPublicClient()
        {
            cookie = new CookieContainer();
            hp = new HttpHelper();
            token = "";
            ticket = "";
            userName = "";
            returnUrl = "";
            verifyCode = null;
            xmlPath = Path.Combine(Environment.CurrentDirectory, "wechat.xml");
        }

        /// <summary>
        /// Posts the user name, the MD5 of the password, the captcha text and f=json. It returns
        /// "0" on success, the server's non-zero base_resp.ret code on rejection, and an empty
        /// string when the reply is not JSON. On success it also fills returnUrl, token, ticket and
        /// userName.
        /// </summary>
        public static string Login(string user, string pwd, string code)
        {
            string result = "";
            hp.Encoding = Encoding.UTF8;
            hp.ReturnResultType = CommonType.ResultType.Html;

            //参数
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();

            list.Add(new KeyValuePair<string, string>("username", user));
            //密码使用md5
            list.Add(new KeyValuePair<string, string>("pwd", Utils.MD5(pwd)));
            list.Add(new KeyValuePair<string, string>("f", "json"));
            list.Add(new KeyValuePair<string, string>("imgcode", code));

            hp.PostStringData = list;

            //发送登录请求
            string loginUrl = "https://mp.weixin.qq.com/cgi-bin/login?lang=zh_CN";

            string html = hp.Run(loginUrl, "", null, "http://mp.weixin.qq.com", cookie);

            JSONObject jsonObject = JSONConvert.DeserializeObject(html);

            if (jsonObject == null)
                return result;
            string ret = ((JSONObject)jsonObject["base_resp"])["ret"].ToString();
            if (ret != "0")
            {
                result = ret;
            }
            else
            {
                returnUrl = "http://mp.weixin.qq.com" + jsonObject["redirect_url"].ToString().Replace("\\", "");

                //找到token
                string[] parts = Regex.Split(returnUrl, "token=");
                // Takes everything after the first "token=", which is "123" in that example; a URL
                // without "token=" leaves parts with one element, and parts[1] throws.
                token = parts[1];

                // The home page is fetched with the session cookies so ticket and user name can be
                // scraped; if a pattern does not match, that field becomes an empty string rather
                // than an error.
                html = Utils.GetHtml(returnUrl, cookie, null);

                Utils.SetCookie(loginUrl, cookie, false, 1);

                ticket = Regex.Match(html, @"ticket:""(.*?)""").Groups[1].Value;

                //查找当前登录的用户名
                userName = Regex.Match(html, @"user_name:""(.*?)""").Groups[1].Value;

                result = "0";
            }
            return result;
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        public static void GetVerifyCode()
        {
            // Fetching the image through the shared cookie container ties the captcha to the
            // session Login posts with, so call this first and show verifyCode to the user before
            // calling Login.
            verifyCode = Utils.GetImage("https://mp.weixin.qq.com/cgi-bin/verifycode?username=test", cookie);
        }


        /// <summary>
        /// 获取会员数量
        /// </summary>
        /// <returns></returns>
        public static string GetMemberNum()
        {
            string html;
            string memberNum = "";
            //先请求会员管理页面
            html = Utils.GetHtml("http://mp.weixin.qq.com/cgi-bin/user_tag?action=get_all_data&lang=zh_CN&token=" + token, cookie, null);

            // Only a page with exactly three totalCount values is accepted, and the second and
            // third are read. For counts 120 and 45 the result is "total120nums45" followed by the
            // closing literal; any other number of matches returns an empty string.
            MatchCollection match = Regex.Matches(html, @"totalCount:(\d*),");
            if (match.Count == 3)
            {
                memberNum = "total" + match[1].Groups[1].Value + "nums" + match[2].Groups[1].Value + "吃瓜";
            }
            return memberNum;
        }

        /// <summary>
        /// 搜索公众账号
        /// </summary>
        /// <param name="keyword">关键字</param>
        public static DataTable Search(string keyword, int type, int currentPage)
        {
            string html;
            // Page 0 becomes 1, and page p is sent as begin (p-1)*5 with the session's token. Type 1
            // takes a three-request route that computes a sign; any other type reads names and ids
            // straight from the first reply.
            int pageIndex = currentPage;
            if (pageIndex == 0)
                pageIndex = 1;
            int begin = (pageIndex - 1) * 5;

            string url = string.Concat(new object[] { "https://mp.weixin.qq.com/cgi-bin/searchbiz?action=search_biz&query=", Utils.UrlEncode(keyword), "&begin=", begin, "&count=5&token=", token });
            // With type 1 the first request always asks for begin=0, only to read totalRecords,
            // which becomes the key for the two later requests.
            if (type == 1)
                url = "https://mp.weixin.qq.com/cgi-bin/searchbiz?action=search_biz&query=" + Utils.UrlEncode(keyword) + "&begin=0&count=5";

            html = hp.Run(url, "", null, "https://mp.weixin.qq.com/cgi-bin/home?t=home/index&lang=zh_CN", cookie);

            MatchCollection nameMatches = null;
            MatchCollection idMatches = null;
            if (type == 1)
            {
                MatchCollection keyMatches = Regex.Matches(html, @"totalRecords"":(\d+),");
                string searchKey = "";
                if (keyMatches.Count > 0)
                {
                    searchKey = keyMatches[0].Groups[1].ToString().Replace(",", "");
                    url = string.Concat(new object[] { "https://mp.weixin.qq.com/cgi-bin/searchbiz?action=search_key&key=", searchKey, "&begin=", begin, "&count=5&random=", Utils.GetTimeLikeJS() });
                }
                // These requests carry no cookies. Unescaping quotes and slashes turns the
                // JSON-escaped page back into HTML that the browser control can load and run.
                html = Utils.GetHtml(url, null, null);
                html = html.Replace("\\\"", "\"");
                html = html.Replace("\\/", "/");

                // The page's own getKey("search") script computes the sign, so it runs in a hidden
                // WebBrowser. The loop pumps Windows messages until loading completes, so this
                // must run on the STA UI thread, and other UI events can fire during the wait.
                WebBrowser browser = new WebBrowser();
                browser.DocumentText = html;
                while (browser.ReadyState != WebBrowserReadyState.Complete)
                    Application.DoEvents();

                string scriptResult = browser.Document.InvokeScript("getKey", new string[] { "search" }).ToString();
                browser.Dispose();

                // The same key, together with the computed sign, fetches the result list. There
                // nickname and fakeid appear as unquoted script properties, which is why these
                // patterns differ from the ones in the other branch.
                url = string.Concat(new object[] { "https://mp.weixin.qq.com/cgi-bin/searchbiz?action=search_list&key=", searchKey, "&sign=", scriptResult, "&begin=", begin, "&count=5&random=", Utils.GetTimeLikeJS() });
                html = Utils.GetHtml(url, null, null);
                nameMatches = Regex.Matches(html, @"nickname:""(.*?)"",");
                idMatches = Regex.Matches(html, @"fakeid:""(.*?)"",");
            }
            else
            {
                // The first reply already holds a JSON list. The non-greedy match ends at the
                // first closing bracket, and names and ids are read only from inside that span.
                Match listMatch = Regex.Match(html, @"list"":\[[\s\S]*?\]");
                nameMatches = Regex.Matches(listMatch.Value, @"nickname"":""(.*?)""");
                idMatches = Regex.Matches(listMatch.Value, @"fakeid"":""(.*?)""");
            }

            DataTable dt = DataTableHelper.CreateTable("User");
            // Names and ids are paired by position, so the id matches must number at least as many
            // as the name matches. Each row is false, the id with <em> and </em> removed, and the
            // nickname.
            for (int j = 0; j < nameMatches.Count; j++)
            {
                string fakeId = idMatches[j].Groups[1].ToString().Replace("<em>", "").Replace("</em>", "").Trim();
                string nickName = nameMatches[j].Groups[1].ToString();
                dt.Rows.Add(new object[] { false, fakeId, nickName });
            }
            return dt;
        }
       /// <summary>
       /// 加载页面内容为txt
       /// </summary>
       /// <param name="url"></param>
       /// <param name="title"></param>
       /// <param name="con"></param>
        public static void LoadCon(string url, out string title, out string con)
        {
            string html;
            title = "";
            con = "";
            // Only URLs containing mp/appmsg are fetched; any other URL, or an empty download,
            // leaves both outputs empty.
            if (url.IndexOf("mp/appmsg") < 0)
                return;

            html = Utils.GetHtml(url, null, null);
            if (html == "")
                return;

            // The title is the trimmed text between activity-name> and the next </h2>. The content
            // is the HTML after id="js_content"> up to the first </div> that follows it.
            title = Regex.Match(html, @"activity-name>((.|\n|\r)*?)</h2>").Groups[1].Value.Trim();
            con = Regex.Match(html, @"id=""js_content"">([\s\S]*?)</div>").Groups[1].Value.Trim();
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="con"></param>
        /// <param name="getPicIndex">获取那个图片地址</param>
        /// <param name="isUploadLocal">是否上传本地文件</param>
        /// <param name="localFilePath">本地路径</param>
        /// <returns></returns>
        public static string UploadPic(string con, int getPicIndex=1, bool isUploadLocal = false, string localFilePath = "")
        {
            string result = "";
            try
            {
                // The upload URL carries userName as ticket_id plus ticket and token, so Login
                // must have filled these. The method returns the reply's content value when
                // base_resp.ret is "0", and an empty string otherwise.
                string url = string.Concat(new string[] { "http://mp.weixin.qq.com/cgi-bin/filetransfer?action=upload_material&f=json&ticket_id=", userName, "&ticket=", ticket, "&token=", token, "&lang=zh_CN" });

                HttpPostUpload fileUpload = new HttpPostUpload(url);

                //从网络上获取资源。先下载到本地
                if (!isUploadLocal)
                {
                    // data-src attributes are tried before src. getPicIndex counts from 1, so the
                    // default 1 picks the first match and 3 picks the third; 0 or a value past the
                    // count throws.
                    MatchCollection match = Regex.Matches(con, @"data-src=""(.*?)""", RegexOptions.IgnoreCase);
                    if (match.Count <= 0)
                        match = Regex.Matches(con, @"src=""(.*?)""", RegexOptions.IgnoreCase);
                    if (match.Count <= 0)
                        throw new Exception("没有选择图片");

                    string picUrl = match[getPicIndex - 1].Groups[1].Value;
                    // When the chosen attribute is empty, no file fields are added, but the
                    // request is still sent.
                    if (picUrl != "")
                    {
                        // The query string is dropped before downloading. The file is always
                        // written to temp.jpg in the working directory, replacing it on each call,
                        // and its full path is sent as the name with type image/jpeg.
                        picUrl = Regex.Replace(picUrl, @"\?.*$", "");
                        string dirPath = Environment.CurrentDirectory + "\\temp.jpg";
                        WebClient client = new WebClient();
                        //下载文件
                        client.DownloadFile(picUrl, dirPath);
                        client.Dispose();
                        FileInfo file = new FileInfo(dirPath);

                        fileUpload.AddTextParameter("id", "WU_FILE_0");
                        fileUpload.AddTextParameter("name", dirPath);
                        fileUpload.AddTextParameter("type", "image/jpeg");
                        fileUpload.AddTextParameter("lastModifiedDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        fileUpload.AddTextParameter("size", file.Length.ToString());
                        fileUpload.AddFileParameter("file", file);
                        fileUpload.AddTextParameter("upload", "Submit Query");
                    }
                }
                else
                {
                    string filePath;
                    string fileName = "";
                    // With a path given, the name sent is the text after the last backslash.
                    // Otherwise a file dialog opens; cancelling returns an empty string without
                    // uploading, and a chosen file is sent under its full path.
                    if (!string.IsNullOrEmpty(localFilePath))
                    {
                        filePath = localFilePath;
                        String[] pictureFile = filePath.Split(new Char[] { '\\' });
                        fileName = pictureFile[pictureFile.Length - 1];
                    }
                    else
                    {
                        OpenFileDialog dialog = new OpenFileDialog();
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return "";
                        filePath = dialog.FileName;
                        fileName = dialog.FileName;
                    }

                    FileInfo file = new FileInfo(filePath);
                    // The type field gets the text after the last dot, so "C:\pics\a.png" sends
                    // "png", while a path without a dot sends the whole path.
                    String[] extParts = filePath.Split(new Char[] { '.' });

                    fileUpload.AddTextParameter("id", "WU_FILE_0");
                    fileUpload.AddTextParameter("name", fileName);
                    fileUpload.AddTextParameter("type", extParts[extParts.Length - 1]);
                    fileUpload.AddTextParameter("lastModifiedDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    fileUpload.AddTextParameter("size", file.Length.ToString());
                    fileUpload.AddFileParameter("file", file);
                    fileUpload.AddTextParameter("upload", "Submit Query");
                }

                // The raw reply bytes are decoded as UTF-8 before JSON parsing; a reply that is
                // not JSON leaves the result empty.
                string retHtml = Encoding.UTF8.GetString(fileUpload.Send());
                JSONObject jsonObj = JSONConvert.DeserializeObject(retHtml);

                if (jsonObj != null && ((JSONObject)jsonObj["base_resp"])["ret"].ToString() == "0")
                    result = jsonObj["content"].ToString();

            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
        /// <summary>
        /// 获取图片的URL
        /// </summary>
        /// <param name="picId"></param>
        /// <returns></returns>
        public static string GetPicUrlById(string picId)
        {
            // Lists up to 12 images from offset 0 and returns the cdn_url of the entry whose
            // file_id is picId, with its escape backslashes removed.
            string url = string.Concat(new object[] { "http://mp.weixin.qq.com/cgi-bin/filepage?type=2&begin=0&count=12&token=", token, "&t=media/img_list&token=", token, "&action=list_img&lang=zh_CN&f=json&random=", Utils.GetTimeLikeJS(), "&ajax=1" });

            string retHtml = Utils.GetHtml(url, cookie, null);

            Match match = Regex.Match(retHtml, @"""file_list"":\[[\s\S]*?\]");
            // The matched "file_list":[...] fragment is wrapped in braces to make a standalone
            // JSON object. A list without picId makes fileList[index] throw.
            string jsonStr = "{" + match.Value + "}";

            JSONObject jsonObj = JSONConvert.DeserializeObject(jsonStr);
            JSONArray fileList = (JSONArray)jsonObj["file_list"];
            int index = 0;
            while (((JSONObject)fileList[index])["file_id"].ToString() != picId)
                index++;

            return ((JSONObject)fileList[index])["cdn_url"].ToString().Replace("\\", "");
        }

        /// <summary>
        /// 获取图片列表
        /// </summary>
        /// <param name="currentPage"></param>
        /// <param name="totalCount"></param>
        /// <returns>key表示图片ID,value表示图片url</returns>
        public static List<KeyValuePair<string, string>> GetPicList(int currentPage, out int totalCount)
        {
            totalCount = 0;

            // Pages hold 5 images. Page 0 or less counts as page 1 and starts at begin 0; each
            // later page p starts at (p-1) times 5.
            int pageIndex = currentPage;
            if (pageIndex <= 0)
                pageIndex = 1;
            int begin = 0;
            if (pageIndex > 1)
            {
                begin = (pageIndex - 1) * 5;
            }
            string url="http://mp.weixin.qq.com/cgi-bin/filepage?type=2&begin="
                +begin+"&count=5&t=media/img_list&action=list_img&f=json&token="
+token+"&lang=zh_CN";

            string html = Utils.GetHtml(url, cookie, null);
            //获取json字符串
            Match match = Regex.Match(html, @"\{\""file_list[\s\S]+(?=\}\)\))");
            string jsonStr = match.Value + "}";

            JSONObject jsonObj = JSONConvert.DeserializeObject(jsonStr);
            // Returns null when the extracted text does not parse, and totalCount stays 0.
            if (jsonObj == null)
                return null;

            JSONArray file_list = (JSONArray)jsonObj["file_list"];

            //获取图片的总数
            totalCount =Utils.ObjToInt( ((JSONObject)jsonObj["page_info"])["cnt"],0);

            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < file_list.Count; i++)
            {
                string picId = ((JSONObject)file_list[i])["file_id"].ToString();
                // cdn_url keeps its JSON escape backslashes, so they are removed to get a usable
                // URL; each pair's key is file_id.
                string picUrl = ((JSONObject)file_list[i])["cdn_url"].ToString().Replace("\\", "");

                list.Add(new KeyValuePair<string, string>(picId, picUrl));
            }
            return list;
        }


        /// <summary>
        /// 发布图文
        /// </summary>
        /// <returns></returns>
        public static string Post(DataTable dt, string previewUser="")
        {
            string result = "";
            try
            {
                // dt needs the columns title, content, Author and Digest, with one row per
                // article. Each row adds fields suffixed with its row index, so two rows post
                // title0 and title1, and count is the row count.
                hp.Encoding = Encoding.UTF8;
                hp.ReturnResultType = CommonType.ResultType.Html;

                //发送内容
                List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
                list.Add(new KeyValuePair<string, string>("token", token));
                list.Add(new KeyValuePair<string, string>("lang", "zh_CN"));
                list.Add(new KeyValuePair<string, string>("f", "json"));
                list.Add(new KeyValuePair<string, string>("ajax", "1"));
                list.Add(new KeyValuePair<string, string>("random", Utils.GetTimeLikeJS().ToString()));

                int count = dt.Rows.Count;
                list.Add(new KeyValuePair<string, string>("count", count.ToString()));

                //基本文件，包含标题，作者，内容等信息
                for (int i = 0; i < count; i++)
                {
                    //  获取单个图文的参数
                    string Title = dt.Rows[i]["title"].ToString();
                    string con = dt.Rows[i]["content"].ToString();
                    string Author = dt.Rows[i]["Author"].ToString();
                    string Digest = dt.Rows[i]["Digest"].ToString();

                    // Title, content, author and digest are URL-encoded. The cover, source URL
                    // and comment options are always blank or 0.
                    list.Add(new KeyValuePair<string, string>(string.Format("title{0}", i), Utils.UrlEncode(Title)));
                    list.Add(new KeyValuePair<string, string>(string.Format("content{0}", i), Utils.UrlEncode(con)));
                    list.Add(new KeyValuePair<string, string>(string.Format("fileid{0}", i), ""));
                    list.Add(new KeyValuePair<string, string>(string.Format("sourceurl{0}", i), ""));
                    list.Add(new KeyValuePair<string, string>(string.Format("author{0}", i), Utils.UrlEncode(Author)));
                    list.Add(new KeyValuePair<string, string>(string.Format("show_cover_pic{0}", i), "0"));
                    list.Add(new KeyValuePair<string, string>(string.Format("appmsg_cover_cdn_url_{0}", i), ""));
                    list.Add(new KeyValuePair<string, string>(string.Format("need_open_comment{0}", i), "0"));
                    list.Add(new KeyValuePair<string, string>(string.Format("only_fans_can_comment{0}", i), "0"));
                    list.Add(new KeyValuePair<string, string>(string.Format("AppMsgId{0}", i), ""));
                    list.Add(new KeyValuePair<string, string>(string.Format("digest{0}", i), Utils.UrlEncode(Digest)));
                }

                string sub = "create";
                // previewUser selects the action. Empty creates the message; "群发" creates it and
                // then mass-sends it; any other value previews it to that account through
                // preusername.
                if (!(string.IsNullOrEmpty(previewUser) || previewUser == "群发"))
                {
                    //预览人
                    list.Add(new KeyValuePair<string, string>("preusername", previewUser));
                    sub = "preview";
                }

                hp.PostStringData = list;

                // isMul changes only the referer URL and is 1 when there is more than one article.
                int isMul = 0;
                if (count > 1)
                    isMul = 1;

                string url = string.Concat(new string[] { "http://mp.weixin.qq.com/cgi-bin/operate_appmsg?sub=", sub, "&t=ajax-response&token=", token, "&lang=zh_CN" });
                string html = hp.Run(url, "", null, string.Concat(new object[] { "http://mp.weixin.qq.com/cgi-bin/appmsg?t=media/appmsg_edit&action=edit&type=10&isMul=", isMul, "&lang=zh_CN&token=", token }), cookie);

                JSONObject jsonObject = JSONConvert.DeserializeObject(html);

                if (jsonObject == null)
                    return result;
                string ret = ((JSONObject)jsonObject["base_resp"])["ret"].ToString();
                if (ret != "0")
                {
                    result = "提交失败:" + html;
                }
                else if (previewUser == "群发")
                {
                    // '}' is removed from the returned appMsgId before it goes to SendAppMessage,
                    // whose status string becomes this method's result.
                    result = SendAppMessage(jsonObject["appMsgId"].ToString().Replace("}", ""));
                }
                else if (string.IsNullOrEmpty(previewUser))
                {
                    result = "创建成功";
                }
                else
                {
                    result = "预览成功";
                }
            }
            catch (System.Exception e)
            {
                // Any exception, including a missing column in dt, becomes a "提交失败:" string with
                // the message and stack trace instead of propagating.
                result = string.Concat("提交失败:", e.Message, e.StackTrace);
            }
            return result;
        }


        /// <summary>
        /// 群发
        /// </summary>
        /// <param name="appMsgId"></param>
        /// <returns></returns>
        public static string SendAppMessage(string appMsgId)
        {
            string result = "";
            try
            {
                hp.Encoding = Encoding.UTF8;
                hp.ReturnResultType = CommonType.ResultType.Html;

                // The mass-send page is loaded first so operation_seq can be scraped and posted
                // with the send; if the value is not found, an empty one is posted.
                string pageUrl = "http://mp.weixin.qq.com/cgi-bin/masssendpage?t=mass/send&token=" + token + "&lang=zh_CN";
                string html = hp.Run(pageUrl, "", null, "http://mp.weixin.qq.com/cgi-bin/user_tag?action=get_all_data&lang=zh_CN&token=" + token, cookie);
                string operationSeq = Regex.Match(html, @"operation_seq:\s*""(\d+)""").Groups[1].Value;

                //发送参数
                List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
                list.Add(new KeyValuePair<string, string>("token", token));
                list.Add(new KeyValuePair<string, string>("lang", "zh_CN"));
                list.Add(new KeyValuePair<string, string>("f", "json"));
                list.Add(new KeyValuePair<string, string>("ajax", "1"));
                list.Add(new KeyValuePair<string, string>("random", Utils.GetTimeLikeJS().ToString()));
                // type 10 and appmsgid select the article message. The sex, isto, groupid,
                // send_time and region fields are always fixed values.
                list.Add(new KeyValuePair<string, string>("type", "10"));
                list.Add(new KeyValuePair<string, string>("appmsgid", appMsgId));
                list.Add(new KeyValuePair<string, string>("cardlimit", "1"));

                //选择性别
                list.Add(new KeyValuePair<string, string>("sex", "0"));
                list.Add(new KeyValuePair<string, string>("isto", "2"));
                list.Add(new KeyValuePair<string, string>("groupid", "0"));
                list.Add(new KeyValuePair<string, string>("send_time", "0"));
                //选择地域
                list.Add(new KeyValuePair<string, string>("country", ""));
                list.Add(new KeyValuePair<string, string>("province", ""));
                //选择城市
                list.Add(new KeyValuePair<string, string>("city", ""));
                list.Add(new KeyValuePair<string, string>("imgcode", ""));
                list.Add(new KeyValuePair<string, string>("operation_seq", operationSeq));

                hp.PostStringData = list;

                string url = "http://mp.weixin.qq.com/cgi-bin/masssend?t=ajax-response&token=" + token + "&lang=zh_CN";
                // The mass-send page loaded above is sent as the referer.
                html = hp.Run(url, "", null, pageUrl, cookie);

                JSONObject jsonObj = JSONConvert.DeserializeObject(html);
                JSONObject baseResp = (JSONObject)jsonObj["base_resp"];
                // ret "0" means success, err_msg "freq limit" means the send limit is reached, and
                // err_msg "2" means administrator confirmation is needed; anything else returns
                // the raw reply. A reply that is not JSON throws inside the try and yields
                // "操作失败:".
                if (baseResp["ret"].ToString() == "0")
                {
                    result = "操作成功";
                }
                else if (baseResp["err_msg"].ToString() == "freq limit")
                {
                    result = "群发次数已达上限";
                }
                else if (baseResp["err_msg"].ToString() == "2")
                {
                    result = "群发需要管理员确认";
                }
                else
                {
                    result = "群发失败：" + html;
                }
            }
            catch (System.Exception e)
            {
                result = string.Concat("操作失败:", e.Message);
            }
            return result;
        }



        /// <summary>
        /// 获取互动信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetInteractionUser(int day,string keyword, int currentPage, out int totalCount)
        {
            totalCount = 0;
            // Reads follower messages in pages of 20, filtered by day and keyword. The first page
            // starts at offset 0 and each later page p at (p-1) times 20; totalCount comes
            // from total_count.
            int pageIndex = currentPage;
            if (pageIndex <= 0)
                pageIndex = 1;
            int begin = 0;
            if (pageIndex > 1)
            {
                begin = (pageIndex - 1) * 20;
            }
            string url = string.Concat(new object[] { "https://mp.weixin.qq.com/cgi-bin/message?t=message/list&keyword=", Utils.UrlEncode(keyword), "&frommsgid=&newmessage=0&offset=",
                begin, "&count=20&day=", day, "&token=", token, "&lang=zh_CN" });
            string html = Utils.GetHtml(url, cookie, null);

            totalCount = Utils.ObjToInt(Regex.Match(html, @"total_count\s*:\s*(\d+)").Groups[1], 0);

            // The message data sits in script inside falseCallback. The object's text after
            // "return{" is captured, prefixed with "{" and parsed; if parsing fails, the text is
            // shown in a tip and null is returned.
            Match match = Regex.Match(html, @"falseCallback\(function\(\){return\{(.*)}\);}catch");
            string s = "{" + match.Groups[1].Value;

            JSONObject jsonObj = JSONConvert.DeserializeObject(s);
            if (jsonObj == null)
            {
                MessageDxUtil.ShowTips("" + s);
                return null;
            }

            JSONArray array = (JSONArray)jsonObj["msg_item"];
            DataTable dataTable = DataTableHelper.CreateTable("dd");

            // Each item becomes a row of false, fakeid, content, converted date, message id,
            // nickname and to_uin. An item missing any of these fields, or with a date that does
            // not parse, is skipped by the empty catch.
            for (int i = 0; i < array.Count; i++)
            {
                try
                {
                    JSONObject item = (JSONObject)array[i];
                    dataTable.Rows.Add(new object[] {
                        false,
                        item["fakeid"].ToString(),
                        item["content"].ToString(),
                        ConvertIntDateTime(item["date_time"].ToString()),
                        item["id"].ToString(),
                        item["nick_name"].ToString(),
                        item["to_uin"].ToString() });
                }
                catch
                {

                }
            }
            return dataTable;
        }

        public static DateTime ConvertIntDateTime(string timeStamp)
        {
            // Starts from 1970-01-01 UTC; the sum is converted to local time at its own date, so
            // daylight saving time of that date applies.
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Appending four zeros multiplies the value by 10,000, giving TimeSpan ticks of 100 ns
            // when the input counts milliseconds; "1500" becomes 15,000,000 ticks, or 1.5 seconds.
            // A non-numeric string throws FormatException.
            long lTime = long.Parse(timeStamp + "0000");
            TimeSpan toNow = new TimeSpan(lTime);
            DateTime targetDt = dtStart.Add(toNow).ToLocalTime();
            return targetDt;
        }

        /// <summary>
        /// 对某个互动用户发送消息
        /// </summary>
        /// <param name="fakeid"></param>
        /// <param name="replyId"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public static string PostMsg(string fakeid,string replyId,string con)
        {
            string result = "";
            try
            {
                // Sends a text reply (type 1) to the one follower given by fakeid, with replyId
                // posted as quickreplyid. It returns "0" when ret is 0, "提交失败:" plus the raw reply
                // for other codes, an empty string for a reply that is not JSON, and the message
                // and stack trace when an exception is thrown.
                hp.Encoding = Encoding.UTF8;
                hp.ReturnResultType = CommonType.ResultType.Html;

                List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();

                list.Add(new KeyValuePair<string, string>("token", token));
                list.Add(new KeyValuePair<string, string>("lang", "zh_CN"));
                list.Add(new KeyValuePair<string, string>("f", "json"));
                list.Add(new KeyValuePair<string, string>("ajax", "1"));
                list.Add(new KeyValuePair<string, string>("random", Utils.GetTimeLikeJS().ToString()));
                list.Add(new KeyValuePair<string, string>("error", "false"));
                list.Add(new KeyValuePair<string, string>("tofakeid", fakeid));
                list.Add(new KeyValuePair<string, string>("imgcode", ""));
                list.Add(new KeyValuePair<string, string>("type", "1"));
                list.Add(new KeyValuePair<string, string>("content", Utils.UrlEncode(con)));
                list.Add(new KeyValuePair<string, string>("quickreplyid", replyId));

                hp.PostStringData = list;

                string url = "https://mp.weixin.qq.com/cgi-bin/singlesend?t=ajax-response&f=json&token="
+ token + "&lang=zh_CN";

                // The single-message page is sent as the referer for this post.
                string html = hp.Run(url, "", null, "https://mp.weixin.qq.com/cgi-bin/singlemsgpage?msgid=&source=&count=100&t=message/send&token=" + token + "&lang=zh_CN", cookie);

                JSONObject jsonObject = JSONConvert.DeserializeObject(html);

                if (jsonObject != null)
                {
                    if (((JSONObject)jsonObject["base_resp"])["ret"].ToString() != "0")
                        result = "提交失败:" + html;
                    else
                        result = "0";
                }
            }
            catch (Exception ex)
            {
                result = string.Concat("提交失败:", ex.Message, ex.StackTrace);
            }
            return result;
        }
    }
}
