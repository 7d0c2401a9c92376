/*
 * Stand-in for the WeChat public platform web console (mp.weixin.qq.com) and the program's update
 * server (mp.update.example): an HttpListener on 127.0.0.1 that answers the requests
 * WeChatPublicClient and UpdateHelper send, in the shapes their regular expressions and JSON reads
 * expect. Every answer is computed from in-memory state loaded from data.json and from the request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace WeChatServer
{
    public class PlatformServer : IDisposable
    {
        readonly object sync = new object();
        readonly PlatformData data;
        /// <summary>
        /// Sessions stay in memory until the server stops: none is ever removed or marked as timed
        /// out. The real console ends logins that have been idle.
        /// </summary>
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        readonly List<Article> articles = new List<Article>();
        readonly List<Picture> pictures = new List<Picture>();
        readonly List<Reply> replies = new List<Reply>();
        readonly List<MassSend> massSends = new List<MassSend>();
        readonly Random random = new Random();
        long nextAppMsgId = 100000001;
        long nextPictureId = 200000001;
        HttpListener listener;

        /// <summary>Loads the data file (null: data.json beside this assembly).</summary>
        public PlatformServer(string dataFile = null)
        {
            if (dataFile == null)
                dataFile = Path.Combine(Path.GetDirectoryName(typeof(PlatformServer).Assembly.Location), "data.json");
            data = new JavaScriptSerializer().Deserialize<PlatformData>(File.ReadAllText(dataFile, Encoding.UTF8));
            // Oldest message first, so ids grow with time; times count back from now.
            data.Messages = data.Messages.OrderByDescending(m => m.MinutesAgo).ToList();
            DateTime now = DateTime.UtcNow;
            for (int i = 0; i < data.Messages.Count; i++)
            {
                data.Messages[i].Id = 300000001 + i;
                data.Messages[i].Time = now.AddMinutes(-data.Messages[i].MinutesAgo);
            }
        }

        public string BaseUrl { get; private set; }
        public string LastCaptcha { get; private set; }
        /// <summary>Prints each request and each captcha drawn.</summary>
        public bool Verbose { get; set; }
        public string LatestVersion { get { return data.LatestVersion; } set { data.LatestVersion = value; } }
        public int DailyMassLimit { get { return data.DailyMassLimit; } set { data.DailyMassLimit = value; } }

        public IList<Article> Articles { get { lock (sync) return articles.ToList(); } }
        public IList<Picture> Pictures { get { lock (sync) return pictures.ToList(); } }
        public IList<Reply> Replies { get { lock (sync) return replies.ToList(); } }
        public IList<MassSend> MassSends { get { lock (sync) return massSends.ToList(); } }
        public IList<Follower> Followers { get { return data.Followers.ToList(); } }
        public IList<PublicAccount> PublicAccounts { get { return data.PublicAccounts.ToList(); } }
        public IList<Message> Messages { get { return data.Messages.ToList(); } }
        public string UserName { get { return data.Account.UserName; } }
        public string Password { get { return data.Account.Password; } }

        /// <summary>The address at which a created article is shown.</summary>
        public string ArticleUrl(long appMsgId)
        {
            string biz = Convert.ToBase64String(Encoding.ASCII.GetBytes(data.Account.FakeId));
            return BaseUrl + "/mp/appmsg/show?__biz=" + Uri.EscapeDataString(biz) + "&appmsgid=" + appMsgId + "&itemidx=1";
        }

        /// <summary>Listens on http://127.0.0.1:port/ (0: a free port); requests are served on the thread pool.</summary>
        public void Start(int port = 0)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            // Everything is answered over plain HTTP on the loopback address. The real console at
            // mp.weixin.qq.com is served over HTTPS.
            BaseUrl = "http://127.0.0.1:" + port;
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            HttpListener l = listener;
            new Thread(() => Listen(l)) { IsBackground = true }.Start();
        }

        void Listen(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        class Request
        {
            public string Path, Sid, FileName;
            public NameValueCollection Query, Form = new NameValueCollection();
            public byte[] File;
            // Query string first: a later request of the client can carry stale form fields.
            public string Get(string name) { return Query[name] ?? Form[name]; }
        }

        class Answer
        {
            public int Status = 200;
            public string ContentType, SetCookie;
            public byte[] Body;
        }

        void Serve(HttpListenerContext ctx)
        {
            try
            {
                HttpListenerRequest req = ctx.Request;
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    req.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                string raw = req.RawUrl;
                if (raw.Any(c => c > 0x7f) && raw.All(c => c <= 0xff)) // unescaped UTF-8 read as Latin-1
                    raw = Encoding.UTF8.GetString(Encoding.GetEncoding(28591).GetBytes(raw));
                int q = raw.IndexOf('?');
                Request r = new Request();
                r.Path = q < 0 ? raw : raw.Substring(0, q);
                r.Query = HttpUtility.ParseQueryString(q < 0 ? "" : raw.Substring(q + 1), Encoding.UTF8);
                Cookie sid = req.Cookies["sid"];
                r.Sid = sid == null ? null : sid.Value;
                string contentType = req.ContentType ?? "";
                if (contentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
                    ParseMultipart(body, contentType, r);
                else if (body.Length > 0)
                    r.Form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body), Encoding.UTF8);

                Answer a;
                lock (sync)
                    a = Route(r);
                if (Verbose)
                    Console.WriteLine(req.HttpMethod + " " + raw + " -> " + a.Status);
                ctx.Response.StatusCode = a.Status;
                ctx.Response.ContentType = a.ContentType;
                if (a.SetCookie != null)
                    ctx.Response.AddHeader("Set-Cookie", a.SetCookie);
                ctx.Response.ContentLength64 = a.Body.Length;
                ctx.Response.OutputStream.Write(a.Body, 0, a.Body.Length);
                ctx.Response.Close();
            }
            catch (Exception e)
            {
                if (Verbose)
                    Console.WriteLine(e);
                try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch (Exception) { }
            }
        }

        Answer Route(Request r)
        {
            switch (r.Path)
            {
                case "/cgi-bin/verifycode": return VerifyCode(r);
                case "/cgi-bin/login": return Login(r);
                case "/cgi-bin/home": return Home(r);
                case "/cgi-bin/user_tag": return UserTag(r);
                case "/cgi-bin/searchbiz": return SearchBiz(r);
                case "/cgi-bin/filetransfer": return FileTransfer(r);
                case "/cgi-bin/filepage": return FilePage(r);
                case "/cgi-bin/operate_appmsg": return OperateAppMsg(r);
                case "/cgi-bin/masssendpage": return MassSendPage(r);
                case "/cgi-bin/masssend": return MassSendPost(r);
                case "/cgi-bin/message": return MessageList(r);
                case "/cgi-bin/singlesend": return SingleSend(r);
                case "/mp/appmsg/show": return ShowArticle(r);
                case "/update":
                    return Json("{\"version\":\"" + Js(data.LatestVersion) + "\",\"url\":\"" + Js(BaseUrl + data.DownloadPath) + "\"}");
            }
            if (r.Path == data.DownloadPath)
                return new Answer { ContentType = "application/octet-stream", Body = Encoding.UTF8.GetBytes("MP " + data.LatestVersion + " (stand-in download)\n") };
            if (r.Path.StartsWith("/mmbiz/"))
            {
                Picture pic = pictures.FirstOrDefault(p => "/mmbiz/" + p.Id == r.Path);
                if (pic != null)
                    return new Answer { ContentType = ImageType(pic.Bytes), Body = pic.Bytes };
            }
            return NotFound();
        }

        // ---- login ----

        Answer VerifyCode(Request r)
        {
            Session s;
            string setCookie = null;
            if (r.Sid == null || !sessions.TryGetValue(r.Sid, out s))
            {
                string sid = RandomHex(16);
                s = new Session();
                sessions[sid] = s;
                setCookie = "sid=" + sid + "; Path=/";
            }
            const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZ";
            s.Captcha = new string(Enumerable.Range(0, 4).Select(i => letters[random.Next(letters.Length)]).ToArray());
            LastCaptcha = s.Captcha;
            if (Verbose)
                Console.WriteLine("captcha: " + s.Captcha);
            return new Answer { ContentType = "image/png", Body = DrawCaptcha(s.Captcha), SetCookie = setCookie };
        }

        Answer Login(Request r)
        {
            Session s;
            if (r.Sid == null || !sessions.TryGetValue(r.Sid, out s))
                return Fail(-27, "invalid verify code");
            string captcha = s.Captcha;
            s.Captcha = null; // one try per captcha
            if (captcha == null || !string.Equals(r.Get("imgcode"), captcha, StringComparison.OrdinalIgnoreCase))
                return Fail(-27, "invalid verify code");
            if (r.Get("username") != data.Account.UserName
                || !string.Equals(r.Get("pwd"), Md5(data.Account.Password), StringComparison.OrdinalIgnoreCase))
                return Fail(-23, "invalid username or password");
            s.LoggedIn = true;
            s.Token = random.Next(100000000, 1000000000).ToString();
            s.Ticket = RandomHex(20);
            return Json("{\"base_resp\":{\"ret\":0,\"err_msg\":\"ok\"},\"redirect_url\":\"/cgi-bin/home?t=home/index&lang=zh_CN&token=" + s.Token + "\"}");
        }

        /// <summary>The logged-in session of the request's cookie whose token the request carries, else null.</summary>
        Session Auth(Request r)
        {
            Session s;
            if (r.Sid != null && sessions.TryGetValue(r.Sid, out s) && s.LoggedIn && r.Get("token") == s.Token)
                return s;
            return null;
        }

        Answer Home(Request r)
        {
            Session s = Auth(r);
            if (s == null)
                return LoggedOut();
            return Html("首页", "<script type=\"text/javascript\">\nwx.data = {\n    ticket:\"" + s.Ticket + "\",\n    user_name:\"" + Js(data.Account.UserName)
                + "\",\n    nick_name:\"" + Js(data.Account.NickName) + "\",\n    token:\"" + s.Token + "\"\n};\n</script>\n<h2>" + Enc(data.Account.NickName)
                + "</h2>\n<p>关注用户 " + data.Followers.Count + " 人，消息 " + data.Messages.Count + " 条，今日群发 " + MassSendsToday() + "/" + data.DailyMassLimit
                + " 次，图片 " + pictures.Count + " 张，图文 " + articles.Select(a => a.AppMsgId).Distinct().Count() + " 个。</p>");
        }

        // ---- followers and search ----

        Answer UserTag(Request r)
        {
            if (Auth(r) == null)
                return LoggedOut();
            int withMessages = data.Followers.Count(f => data.Messages.Any(m => m.FakeId == f.FakeId));
            string groups = Group(2, "星标组", data.Followers.Count(f => f.Starred)) + ",\n"
                + Group(0, "全部用户", data.Followers.Count) + ",\n" + Group(1, "有留言的用户", withMessages);
            return Html("用户管理", "<script type=\"text/javascript\">\nwx.cgiData = {\n    groups: [\n" + groups + "\n    ]\n};\n</script>");
        }

        static string Group(int id, string name, int count)
        {
            return "        {id:" + id + ",name:\"" + name + "\",totalCount:" + count + ",}";
        }

        Answer SearchBiz(Request r)
        {
            if (Auth(r) == null)
                return Fail(200003, "invalid session");
            if (r.Get("action") != "search_biz")
                return Fail(-1, "invalid action");
            string keyword = r.Get("query") ?? "";
            int begin = Math.Max(0, Int(r.Get("begin"), 0));
            int count = Math.Min(5, Int(r.Get("count"), 5));
            List<PublicAccount> found = data.PublicAccounts.Where(a => a.NickName.Contains(keyword)).ToList();
            string list = string.Join(",", found.Skip(begin).Take(Math.Max(0, count))
                .Select(a => "{\"fakeid\":\"" + Js(a.FakeId) + "\",\"nickname\":\"" + Js(a.NickName) + "\"}"));
            return Json("{\"base_resp\":{\"ret\":0,\"err_msg\":\"ok\"},\"list\":[" + list + "],\"total\":" + found.Count + "}");
        }

        // ---- pictures ----

        Answer FileTransfer(Request r)
        {
            // Sent without cookies: ticket_id, ticket and token must be those of a logged-in session.
            bool known = r.Query["ticket_id"] == data.Account.UserName
                && sessions.Values.Any(s => s.LoggedIn && s.Ticket == r.Query["ticket"] && s.Token == r.Query["token"]);
            if (!known)
                return Fail(200003, "invalid ticket");
            if (r.Get("action") != "upload_material")
                return Fail(-1, "invalid action");
            if (r.File == null || r.File.Length == 0)
                return Fail(-2, "no file");
            string name = r.FileName ?? r.Form["name"] ?? "";
            Picture pic = new Picture { Id = nextPictureId++, Name = name.Substring(name.LastIndexOfAny(new[] { '\\', '/' }) + 1), Bytes = r.File };
            pictures.Add(pic);
            return Json("{\"base_resp\":{\"ret\":0,\"err_msg\":\"ok\"},\"location\":\"bizfile\",\"type\":\"image\",\"content\":\"" + pic.Id + "\"}");
        }

        Answer FilePage(Request r)
        {
            // GetPicUrlById sends token twice; the first one counts.
            string[] tokens = r.Query.GetValues("token");
            if (tokens != null && tokens.Length > 1)
                r.Query["token"] = tokens[0];
            if (Auth(r) == null)
                return LoggedOut();
            int begin = Math.Max(0, Int(r.Get("begin"), 0));
            int count = Int(r.Get("count"), 10);
            string list = string.Join(",", pictures.OrderByDescending(p => p.Id).Skip(begin).Take(Math.Max(0, count))
                .Select(p => "{\"file_id\":" + p.Id + ",\"name\":\"" + Js(p.Name) + "\",\"type\":2,\"size\":" + p.Bytes.Length
                    + ",\"cdn_url\":\"" + Js(BaseUrl + "/mmbiz/" + p.Id).Replace("/", "\\/") + "\"}"));
            return Html("素材管理", "<div id=\"js_imglist\"></div>\n<script type=\"text/javascript\">\nwx.cgiData = $.extend(true, {}, ({\"file_list\":["
                + list + "],\"page_info\":{\"cnt\":" + pictures.Count + "}}));\n</script>");
        }

        // ---- articles and mass sending ----

        Answer OperateAppMsg(Request r)
        {
            if (Auth(r) == null)
                return Fail(200003, "invalid session");
            string sub = r.Get("sub");
            if (sub != "create" && sub != "preview")
                return Fail(-1, "invalid sub");
            int count = Int(r.Get("count"), 0);
            if (count < 1 || count > 8)
                return Fail(-2, "invalid count");
            string previewUser = null;
            if (sub == "preview")
            {
                previewUser = r.Get("preusername");
                if (!data.Followers.Any(f => f.WeChatId == previewUser))
                    return Fail(-8, "invalid preview user");
            }
            long id = nextAppMsgId;
            List<Article> items = new List<Article>();
            for (int i = 0; i < count; i++)
            {
                Article a = new Article { AppMsgId = id, ItemIdx = i + 1, Title = r.Get("title" + i) ?? "", Content = r.Get("content" + i) ?? "",
                    Author = r.Get("author" + i) ?? "", Digest = r.Get("digest" + i) ?? "", PreviewUser = previewUser };
                if (a.Title == "" || a.Content == "")
                    return Fail(-3, "title and content required");
                items.Add(a);
            }
            nextAppMsgId++;
            articles.AddRange(items);
            return Json("{\"base_resp\":{\"ret\":0,\"err_msg\":\"ok\"},\"appMsgId\":" + id + "}");
        }

        int MassSendsToday()
        {
            return massSends.Count(m => m.Time.Date == DateTime.Today);
        }

        Answer MassSendPage(Request r)
        {
            Session s = Auth(r);
            if (s == null)
                return LoggedOut();
            s.OperationSeq = random.Next(100000000, 1000000000).ToString();
            return Html("群发功能", "<script type=\"text/javascript\">\nwx.cgiData = {\n    operation_seq: \"" + s.OperationSeq + "\",\n    mass_send_left: "
                + Math.Max(0, data.DailyMassLimit - MassSendsToday()) + ",\n    total_user: " + data.Followers.Count + "\n};\n</script>");
        }

        Answer MassSendPost(Request r)
        {
            Session s = Auth(r);
            if (s == null)
                return Fail(200003, "invalid session");
            long id = Long(r.Get("appmsgid"));
            if (!articles.Any(a => a.AppMsgId == id && a.PreviewUser == null))
                return Fail(-2, "invalid appmsgid");
            string seq = s.OperationSeq;
            s.OperationSeq = null; // one send per loaded page
            if (seq == null || r.Get("operation_seq") != seq)
                return Fail(-3, "invalid operation_seq");
            if (MassSendsToday() >= data.DailyMassLimit)
                return Fail(-1, "freq limit");
            massSends.Add(new MassSend { AppMsgId = id, Time = DateTime.Now });
            return Json("{\"base_resp\":{\"ret\":0,\"err_msg\":\"ok\"}}");
        }

        Answer ShowArticle(Request r)
        {
            long id = Long(r.Get("appmsgid"));
            int idx = Int(r.Get("itemidx"), 1);
            Article a = articles.FirstOrDefault(x => x.AppMsgId == id && x.ItemIdx == idx);
            if (a == null)
                return NotFound();
            return Html(Enc(a.Title), "<div class=\"rich_media\">\n<h2 class=\"rich_media_title\" id=activity-name>" + a.Title
                + "</h2>\n<div class=\"rich_media_meta_list\"><em id=\"post-date\">" + DateTime.Today.ToString("yyyy-MM-dd") + "</em> <em>" + Enc(a.Author)
                + "</em> <span id=\"post-user\">" + Enc(data.Account.NickName) + "</span></div>\n<div class=\"rich_media_content\" id=\"js_content\">"
                + a.Content + "</div>\n</div>");
        }

        // ---- messages ----

        Answer MessageList(Request r)
        {
            if (Auth(r) == null)
                return LoggedOut();
            int day = Int(r.Get("day"), 0);
            string keyword = r.Get("keyword") ?? "";
            int offset = Math.Max(0, Int(r.Get("offset"), 0));
            int count = Int(r.Get("count"), 20);
            DateTime since = DateTime.UtcNow.AddDays(-day);
            List<Message> found = data.Messages.Where(m => (day <= 0 || m.Time >= since) && m.Content.Contains(keyword))
                .OrderByDescending(m => m.Time).ThenByDescending(m => m.Id).ToList();
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            string items = string.Join(",", found.Skip(offset).Take(Math.Max(0, count)).Select(m =>
                "{\"id\":" + m.Id + ",\"type\":1,\"fakeid\":\"" + Js(m.FakeId) + "\",\"nick_name\":\""
                + Js(data.Followers.Where(f => f.FakeId == m.FakeId).Select(f => f.NickName).FirstOrDefault() ?? "")
                + "\",\"date_time\":" + (long)(m.Time - epoch).TotalMilliseconds + ",\"content\":\"" + Js(m.Content)
                + "\",\"to_uin\":\"" + Js(data.Account.FakeId) + "\"}"));
            return Html("消息管理", "<script type=\"text/javascript\">\nwx.cgiData = {\n    total_count : " + found.Count + ",\n    day : " + day
                + ",\n    filterivrmsg : 1\n};\ntry{falseCallback(function(){return{\"msg_item\":[" + items + "]}});}catch(e){}\n</script>");
        }

        Answer SingleSend(Request r)
        {
            if (Auth(r) == null)
                return Fail(200003, "invalid session");
            string fakeId = r.Get("tofakeid");
            string content = r.Get("content");
            if (!data.Followers.Any(f => f.FakeId == fakeId))
                return Fail(-1, "invalid tofakeid");
            if (string.IsNullOrEmpty(content))
                return Fail(-2, "empty content");
            replies.Add(new Reply { FakeId = fakeId, Content = content, QuickReplyId = r.Get("quickreplyid"), Time = DateTime.Now });
            return Json("{\"base_resp\":{\"ret\":0,\"err_msg\":\"ok\"}}");
        }

        // ---- helpers ----

        static Answer Json(string json)
        {
            return new Answer { ContentType = "application/json; charset=utf-8", Body = Encoding.UTF8.GetBytes(json) };
        }

        static Answer Fail(int ret, string message)
        {
            return Json("{\"base_resp\":{\"ret\":" + ret + ",\"err_msg\":\"" + Js(message) + "\"}}");
        }

        static Answer Html(string title, string body)
        {
            string page = "<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\"><title>" + title + " - 微信公众平台</title></head>\n<body>\n" + body + "\n</body>\n</html>\n";
            return new Answer { ContentType = "text/html; charset=utf-8", Body = Encoding.UTF8.GetBytes(page) };
        }

        static Answer LoggedOut()
        {
            return Html("登录超时", "<p>登录超时，请重新登录。</p>");
        }

        static Answer NotFound()
        {
            return new Answer { Status = 404, ContentType = "text/plain; charset=utf-8", Body = Encoding.UTF8.GetBytes("404 Not Found") };
        }

        /// <summary>A JSON string body; ']' is escaped too, since the client cuts lists at the first ']'.</summary>
        static string Js(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\n");
                else if (c == '\r') sb.Append("\\r");
                else if (c < ' ' || c == ']') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.ToString();
        }

        static string Enc(string s)
        {
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        static int Int(string s, int fallback)
        {
            int v;
            return int.TryParse(s, out v) ? v : fallback;
        }

        static long Long(string s)
        {
            long v;
            return long.TryParse(s, out v) ? v : -1;
        }

        static string Md5(string s)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }

        string RandomHex(int bytes)
        {
            byte[] b = new byte[bytes];
            random.NextBytes(b);
            return string.Concat(b.Select(x => x.ToString("x2")));
        }

        static string ImageType(byte[] b)
        {
            if (b.Length > 3 && b[0] == 0x89 && b[1] == 'P') return "image/png";
            if (b.Length > 3 && b[0] == 'G' && b[1] == 'I') return "image/gif";
            if (b.Length > 3 && b[0] == 'B' && b[1] == 'M') return "image/bmp";
            return "image/jpeg";
        }

        byte[] DrawCaptcha(string text)
        {
            using (Bitmap bmp = new Bitmap(110, 40))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 22, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.Clear(Color.FromArgb(240, 244, 250));
                for (int i = 0; i < 10; i++)
                    using (Pen pen = new Pen(Color.FromArgb(random.Next(140, 220), random.Next(140, 220), random.Next(140, 220))))
                        g.DrawLine(pen, random.Next(110), random.Next(40), random.Next(110), random.Next(40));
                for (int i = 0; i < text.Length; i++)
                    using (Brush brush = new SolidBrush(Color.FromArgb(random.Next(110), random.Next(110), random.Next(110))))
                        g.DrawString(text[i].ToString(), font, brush, 6 + i * 25, random.Next(2, 12));
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>Reads the text fields into r.Form and the part with a filename into r.File.</summary>
        static void ParseMultipart(byte[] body, string contentType, Request r)
        {
            Match bm = Regex.Match(contentType, "boundary=\"?([^\";]+)\"?");
            if (!bm.Success)
                return;
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + bm.Groups[1].Value);
            byte[] blank = Encoding.ASCII.GetBytes("\r\n\r\n");
            int pos = IndexOf(body, delimiter, 0);
            while (pos >= 0)
            {
                int start = pos + delimiter.Length;
                int next = IndexOf(body, delimiter, start);
                if (next < 0)
                    break;
                int headerEnd = IndexOf(body, blank, start);
                if (headerEnd > 0 && headerEnd + 4 <= next - 2)
                {
                    string headers = Encoding.UTF8.GetString(body, start, headerEnd - start);
                    byte[] value = new byte[next - 2 - (headerEnd + 4)];
                    Array.Copy(body, headerEnd + 4, value, 0, value.Length);
                    Match name = Regex.Match(headers, "[;\\s]name=\"(.*?)\"");
                    Match file = Regex.Match(headers, "[;\\s]filename=\"(.*?)\"");
                    if (file.Success)
                    {
                        r.FileName = file.Groups[1].Value;
                        r.File = value;
                    }
                    else if (name.Success)
                        r.Form.Add(name.Groups[1].Value, Encoding.UTF8.GetString(value));
                }
                pos = next;
            }
        }

        static int IndexOf(byte[] data, byte[] find, int from)
        {
            for (int i = from; i <= data.Length - find.Length; i++)
            {
                int j = 0;
                while (j < find.Length && data[i + j] == find[j])
                    j++;
                if (j == find.Length)
                    return i;
            }
            return -1;
        }
    }
}
