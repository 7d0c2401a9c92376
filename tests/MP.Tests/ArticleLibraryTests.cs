// The article library (PostForm's grid over the library file, EditForm), and creating,
// previewing and mass-sending articles on the platform stand-in.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TianFeng.HtmlEditor;
using Xunit;

namespace MP.Tests
{
    /// <summary>
    /// Sharing the "UI" collection keeps xUnit from running these tests in parallel with other
    /// classes in that collection, since they all use the one library file at
    /// WeChatPublicClient.xmlPath and the static Platform.Server.
    /// </summary>
    [Collection("UI")]
    public class ArticleLibraryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts after Platform.Login
        /// with no library file; File.Delete does not throw when the file is already gone, and
        /// tests that need rows write them with Library.
        /// </summary>
        public ArticleLibraryTests()
        {
            Platform.Login();
            File.Delete(WeChatPublicClient.xmlPath);
        }

        /// <summary>Writes a library of articles (title, body) as EditForm keeps them.</summary>
        static void Library(params string[] titles)
        {
            // The file is overwritten, not appended: each title becomes a <url> element and its
            // body the escaped paragraph "<title> body", so Library("A") stores <p>A body</p> with
            // cover id 200000001.
            File.WriteAllText(WeChatPublicClient.xmlPath, "<wechat>" + string.Concat(titles.Select(t =>
                "<materialvideo><url>" + t + "</url><content>&lt;p&gt;" + t + " body&lt;/p&gt;</content><thumb>200000001</thumb><sourceurl /></materialvideo>")) + "</wechat>");
        }

        static PostForm OpenPostForm()
        {
            var form = new PostForm();
            form.Show();
            // DoEvents drains the messages queued by Show before the caller reads the grid.
            Application.DoEvents();
            return form;
        }

        static string[] Titles(PostForm form)
        {
            // The grid's Id column holds the title, read in view order; with no rows the result is
            // an empty array, which Assert.Empty checks.
            var view = Ui.Field<GridView>(form, "gridView");
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Id").ToString()).ToArray();
        }

        /// <summary>A click (or double-click) on a row of PostForm's grid; row -1 is the column header.</summary>
        static void ClickRow(PostForm form, int row, bool twice = false)
        {
            var grid = Ui.Field<GridControl>(form, "gridControl");
            // Column 1 and the row give the cell rectangle; the point sits 5 pixels inside its
            // left edge and halfway down, so it falls inside that cell.
            var cell = grid.GetCellDisplayRectangle(1, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, cell.X + 5, cell.Y + cell.Height / 2, 0);
            // A double click goes to the double-click handler with a click count of 2, a single
            // one to the mouse-down handler.
            Ui.Call(form, twice ? "gridControl_MouseDoubleClick" : "gridControl_MouseDown", grid, e);
        }

        static void Pump(Func<bool> done)
        {
            // The deadline is checked before each pump, so a condition that never comes true fails
            // the test after about 20 seconds instead of hanging; a condition already true returns
            // without pumping.
            var until = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks a PostForm button whose work ends in a message box on another thread; returns that message.</summary>
        static string Click(PostForm form, string handler)
        {
            Ui.Call(form, handler, null, null);
            // The count is read after the handler returns, and the wait ends when Ui.Messages
            // grows past it.
            int count = Ui.Messages.Count;
            Pump(() => Ui.Messages.Count > count);
            // Waiting for btnPost to be enabled again keeps the next click from landing while the
            // previous work is still running.
            Pump(() => Ui.Field<SimpleButton>(form, "btnPost").Enabled);
            return Ui.Messages.Last();
        }

        /// <summary>
        /// Set while Answer works, so a call that arrives before the earlier one finishes returns
        /// None instead of answering the same form twice.
        /// </summary>
        static bool busy;

        /// <summary>Answers EditForm (edit puts in its fields, then Save) and PreviewForm (the account); message boxes as usual.</summary>
        static DialogResult? Answer(Form form, Action<EditForm> edit = null, string previewUser = null)
        {
            // Any other form gets null, so this callback gives no answer for it.
            if (!(form is EditForm || form is PreviewForm))
                return null;
            if (busy)
                return DialogResult.None; // a timer tick while the answer pumps
            busy = true;
            try
            {
                if (form is EditForm fm)
                {
                    // edit must be passed whenever an EditForm can appear; invoking a null
                    // delegate throws here.
                    edit(fm);
                    Save(fm);
                }
                else
                {
                    Ui.Field<TextEdit>(form, "txtUser").Text = previewUser;
                    Ui.Call(form, "btnOk_Click", null, null);
                }
                // The form's own result is returned, e.g. OK after an accepted save, None after a
                // refusal.
                return form.DialogResult;
            }
            finally { busy = false; }
        }

        /// <summary>Clicks EditForm's save, which runs on its own thread; waits for OK or a message box.</summary>
        static void Save(EditForm form)
        {
            // The count is taken before the click, so a refusal that adds one message, as the
            // empty title in the refusal test does, ends the wait just as OK does.
            int count = Ui.Messages.Count;
            Ui.Call(form, "btnUpload_Click", null, null);
            Pump(() => form.DialogResult == DialogResult.OK || Ui.Messages.Count > count);
        }

        static void Fill(EditForm form, string title, string body, string cover)
        {
            Ui.Field<TextEdit>(form, "txtTitle").Text = title;
            Ui.Field<HtmlEditor>(form, "htmlEdit").BodyHtml = body;
            // Unticking chkUseRemotePic makes the cover come from txtPicId; the refusal test ticks
            // it again to reach the body-picture check.
            Ui.Field<CheckEdit>(form, "chkUseRemotePic").Checked = false;
            Ui.Field<TextEdit>(form, "txtPicId").Text = cover;
        }

        [Fact]
        public void NewArticleIsSavedToTheLibraryAndShownInTheGrid()
        {
            Library("Old");
            Ui.Run(() =>
            {
                var post = OpenPostForm();
                Ui.Call(post, "btnEdit_Click", null, null);
                Assert.Equal(new[] { "Old", "New one" }, Titles(post));
                var view = Ui.Field<GridView>(post, "gridView");
                // The body typed as <p>Hello</p> is expected back as <p>Hello<br/>.
                Assert.Equal("<p>Hello<br/>", view.GetRowCellValue(1, "Url"));
                Assert.Equal("200000001", view.GetRowCellValue(1, "PicId"));
                post.Close();
            }, f => Answer(f, fm => Fill(fm, "New one", "<p>Hello</p>", "200000001")));
        }

        [Fact]
        public void EditFormRefusesEmptyTitleEmptyBodyAndMissingCover()
        {
            Ui.Run(() =>
            {
                var fm = new EditForm { Url = "" };
                fm.Show();
                Fill(fm, "", "<p>x</p>", "200000001");
                Save(fm);
                Fill(fm, "Title", "", "200000001");
                Save(fm);
                Fill(fm, "Title", "<p>x</p>", "");
                Save(fm);
                Ui.Field<CheckEdit>(fm, "chkUseRemotePic").Checked = true; // the body's first picture: there is none
                Save(fm);
                Assert.Equal(DialogResult.None, fm.DialogResult);
                fm.Close();
            });
            // One message per refused save, in the order of the four Save calls: title, body,
            // missing cover id, then no picture in the body.
            Assert.Equal(new[] { "标题不能为空！", "正文不能为空！", "请先进行文章封面图处理！", "微信服务器繁忙，请稍后再试，错误提示：没有选择图片" }, Ui.Messages);
            Assert.DoesNotContain("<url>Title</url>", File.ReadAllText(WeChatPublicClient.xmlPath));
        }

        [Fact]
        public void DoubleClickEditsAnArticleUnderTheSameOrANewTitle()
        {
            Library("First", "Second");
            Ui.Run(() =>
            {
                var post = OpenPostForm();
                ClickRow(post, 1, twice: true);
                Assert.Equal(new[] { "First", "Second" }, Titles(post));
                // The edited row keeps its title and place; the appended paragraph comes back as
                // <p>more<br/>.
                Assert.Equal("<p>Second body<br/><p>more<br/>", Ui.Field<GridView>(post, "gridView").GetRowCellValue(1, "Url"));
                post.Close();
            }, f => Answer(f, fm => Ui.Field<HtmlEditor>(fm, "htmlEdit").BodyHtml += "<p>more</p>"));
            Ui.Run(() =>
            {
                var post = OpenPostForm();
                // Renaming the first row removes First and appends Renamed after Second, so a
                // saved title goes to the end rather than keeping its old position.
                ClickRow(post, 0, twice: true);
                Assert.Equal(new[] { "Second", "Renamed" }, Titles(post));
                post.Close();
            }, f => Answer(f, fm => Ui.Field<TextEdit>(fm, "txtTitle").Text = "Renamed"));
        }

        [Fact]
        public void TickedRowsAreDeletedAndSelectAllTicksEveryRow()
        {
            Library("A", "B", "C");
            Ui.Run(() =>
            {
                var post = OpenPostForm();
                ClickRow(post, 0);
                ClickRow(post, 2);
                // The header click must leave the ticks on A and C untouched, since only B
                // survives the delete.
                ClickRow(post, -1);
                Ui.Call(post, "btnClearLocal_Click", null, null);
                Assert.Equal(new[] { "B" }, Titles(post));
                Ui.Call(post, "btnSelectAll_Click", null, null);
                Assert.Equal(true, Ui.Field<GridView>(post, "gridView").GetRowCellValue(0, "Select"));
                Ui.Call(post, "btnClearLocal_Click", null, null);
                Assert.Empty(Titles(post));
                post.Close();
            });
            // After both deletes the file holds no article element at all.
            Assert.DoesNotContain("<materialvideo>", File.ReadAllText(WeChatPublicClient.xmlPath));
        }

        [Fact]
        public void ATitleUsedAgainOrHoldingAnApostropheKeepsTheLibraryWhole()
        {
            Library("Don't", "Dup");
            Ui.Run(() =>
            {
                var fm = new EditForm { Url = "" };
                fm.Show();
                Fill(fm, "Dup", "<p>again</p>", "200000002");
                Save(fm);
                fm.Close();
                var post = OpenPostForm();
                // Saving the title Dup again adds a second Dup row instead of replacing the first.
                Assert.Equal(new[] { "Don't", "Dup", "Dup" }, Titles(post));
                Assert.Equal("<p>again<br/>", Ui.Field<GridView>(post, "gridView").GetRowCellValue(2, "Url"));
                ClickRow(post, 0);
                // Only the ticked Don't row is removed; both Dup rows stay.
                Ui.Call(post, "btnClearLocal_Click", null, null);
                Assert.Equal(new[] { "Dup", "Dup" }, Titles(post));
                post.Close();
            });
        }

        [Fact]
        public void OneTickedArticleIsCreatedOnThePlatformAndTwoAreRefusedUnregistered()
        {
            // A fresh Guid in the title picks out this test's article among those Platform.Server
            // has collected from other tests.
            string title = "Send " + Guid.NewGuid().ToString("N");
            Library(title, "Other");
            Ui.Run(() =>
            {
                var post = OpenPostForm();
                Ui.Call(post, "btnSelectAll_Click", null, null);
                Assert.Equal("该软件使用权限已经过期，不能进行群发！联系QQ：12345678", Click(post, "btnPost_Click"));
                // Clicking row 1 again unticks Other, leaving only the first row ticked for the
                // second post.
                ClickRow(post, 1);
                Assert.Equal("创建成功", Click(post, "btnPost_Click"));
                post.Close();
            });
            var created = Platform.Server.Articles.Where(a => a.Title == title).ToList();
            Assert.Equal("<p>" + title + " body</p>", created.Single().Content);
            // A plain create records no preview user.
            Assert.Null(created.Single().PreviewUser);
            Assert.DoesNotContain(Platform.Server.Articles, a => a.Title == "Other");
        }

        [Fact]
        public void PreviewGoesToAKnownFollowerAndTheSiteTestIsAnswered()
        {
            string title = "Preview " + Guid.NewGuid().ToString("N");
            Library(title);
            string follower = Platform.Server.Followers[1].WeChatId;
            Ui.Run(() =>
            {
                var post = OpenPostForm();
                ClickRow(post, 0);
                Assert.Equal("预览成功", Click(post, "btnPreview_Click"));
                Assert.Equal("提交失败:{\"base_resp\":{\"ret\":-8,\"err_msg\":\"invalid preview user\"}}", Click(post, "btnSiteTest_Click"));
                post.Close();

                // A PreviewForm whose user box is left empty is refused and keeps DialogResult
                // None.
                var empty = new PreviewForm();
                empty.Show();
                Ui.Call(empty, "btnOk_Click", null, null);
                Assert.Equal("请输入预览人的微信号！", Ui.Messages.Last());
                Assert.Equal(DialogResult.None, empty.DialogResult);
                empty.Close();
            }, f => Answer(f, previewUser: follower));
            // The platform records the follower chosen through PreviewForm as the article's
            // preview user.
            Assert.Equal(follower, Platform.Server.Articles.Single(a => a.Title == title).PreviewUser);
        }

        [Fact]
        public void MassSendCreatesAndSendsUntilTheDailyLimit()
        {
            var server = Platform.Server;
            int limit = server.DailyMassLimit;
            // Each row added below gives a title, a body and two empty values.
            var table = TianFeng.Common.DataTableHelper.CreateTable("wx.mp.group.sel.v1");
            table.Rows.Add("Mass", "<p>to all</p>", "", "");
            try
            {
                // Setting the limit to today's count plus one leaves room for exactly one send:
                // with 3 sends already today the limit becomes 4, the first Post makes 4 and the
                // second is refused.
                server.DailyMassLimit = server.MassSends.Count(m => m.Time.Date == DateTime.Today) + 1;
                Assert.Equal("操作成功", WeChatPublicClient.Post(table, "群发"));
                // The newest mass send's AppMsgId links it to the article the post created.
                long sent = server.MassSends.Last().AppMsgId;
                Assert.Equal("Mass", server.Articles.Single(a => a.AppMsgId == sent).Title);
                Assert.Equal("群发次数已达上限", WeChatPublicClient.Post(table, "群发"));
                // The refused send adds no entry, so the last one is still the earlier send.
                Assert.Equal(sent, server.MassSends.Last().AppMsgId);
            }
            finally { server.DailyMassLimit = limit; }
        }
    }
}
