// Searching public accounts, the followers' messages and answering them, and loading an
// article from its link, against the platform stand-in.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TianFeng.Common;
using Xunit;

namespace MP.Tests
{
    [Collection("UI")]
    public class SearchAndMessageTests
    {
        /// <summary>
        /// Reads one column of every row as a string. A null cell would throw in ToString.
        /// </summary>
        static string[] Column(GridView view, string field)
        {
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field).ToString()).ToArray();
        }

        [Fact]
        public void SearchFormRefusesAnEmptyKeywordAndPagesThroughSharedKeyword()
        {
            Platform.Login();
            var found = Platform.Server.PublicAccounts.Where(a => a.NickName.Contains("科技")).ToList();
            // Six to nine matches give a full first page of five and a shorter second page.
            Assert.True(found.Count > 5 && found.Count < 10);
            Ui.Run(() =>
            {
                var form = new SearchForm();
                form.Show();
                var view = Ui.Field<GridView>(form, "gridView");
                Ui.Call(form, "btnSearch_Click", null, null);
                Assert.Equal("请输入要查找的关键字！", Ui.Messages.Single());
                // An empty keyword gives one refusal and leaves the grid empty.
                Assert.Equal(0, view.RowCount);

                Ui.Field<TextEdit>(form, "txtKeyword").Text = "科技";
                Ui.Call(form, "btnSearch_Click", null, null);
                Assert.Equal(found.Take(5).Select(a => a.FakeId), Column(view, "FakeId"));
                Assert.Equal(found.Take(5).Select(a => a.NickName), Column(view, "NickName"));
                Assert.True(Ui.Field<SimpleButton>(form, "btnNext").Enabled);

                Ui.Call(form, "btnNext_Click", null, null);
                // The second page holds the remaining matches, and Next turns off because no third
                // page exists.
                Assert.Equal(found.Skip(5).Select(a => a.FakeId), Column(view, "FakeId"));
                Assert.False(Ui.Field<SimpleButton>(form, "btnNext").Enabled);

                Ui.Call(form, "btnPrev_Click", null, null);
                Assert.Equal(found.Take(5).Select(a => a.NickName), Column(view, "NickName"));
                // Going back to the first page shows the same five again and turns off Prev.
                Assert.False(Ui.Field<SimpleButton>(form, "btnPrev").Enabled);

                // The "+" must reach the server intact; left unencoded in a query string it would
                // read as a space.
                Ui.Field<TextEdit>(form, "txtKeyword").Text = "C++";
                Ui.Call(form, "btnSearch_Click", null, null);
                Assert.Equal(new[] { "C++ 编程" }, Column(view, "NickName"));
                form.Dispose();
            });
        }

        [Fact]
        public void PostMsgFormListsTheLastDaysMessagesFiltersAndPagesThem()
        {
            Platform.Login();
            // Messages from the last given number of days that contain the keyword, newest first,
            // as the form is expected to list them.
            Func<int, string, WeChatServer.Message[]> expected = (day, keyword) => Platform.Server.Messages
                .Where(m => m.Time >= DateTime.UtcNow.AddDays(-day) && m.Content.Contains(keyword))
                .OrderByDescending(m => m.Time).ToArray();
            var all = expected(40, "");
            // Between 21 and 40 messages at 20 per page means exactly two pages.
            Assert.True(all.Length > 20 && all.Length <= 40);
            Ui.Run(() =>
            {
                var form = new PostMsgForm();
                form.Show();
                var view = Ui.Field<GridView>(form, "gridView");
                var label = Ui.Field<LabelControl>(form, "lblPage");
                Ui.Field<TextEdit>(form, "txtDay").Text = "40";
                Ui.Call(form, "btnLoad_Click", null, null);
                Assert.Equal("第1页/共2页，共" + all.Length + "条", label.Text);
                Assert.Equal(all.Take(20).Select(m => m.Id.ToString()), Column(view, "MsgId"));
                for (int i = 0; i < 20; i++)
                {
                    Assert.Equal(all[i].FakeId, view.GetRowCellValue(i, "FakeId"));
                    Assert.Equal(all[i].Content, view.GetRowCellValue(i, "Content"));
                    Assert.Equal(Platform.Server.Followers.Single(f => f.FakeId == all[i].FakeId).NickName, view.GetRowCellValue(i, "NickName"));
                    // The server keeps times in UTC and the grid shows local time, so they are
                    // compared with 1 ms tolerance.
                    Assert.Equal(all[i].Time.ToLocalTime(), (DateTime)view.GetRowCellValue(i, "DateTime"), TimeSpan.FromMilliseconds(1));
                }

                Ui.Call(form, "btnNext_Click", null, null);
                Assert.StartsWith("第2页/共2页", label.Text);
                Assert.Equal(all.Skip(20).Select(m => m.Id.ToString()), Column(view, "MsgId"));
                Assert.False(Ui.Field<SimpleButton>(form, "btnNext").Enabled);

                Ui.Field<TextEdit>(form, "txtDay").Text = "1";
                Ui.Call(form, "btnLoad_Click", null, null);
                var lastDay = expected(1, "");
                // A one-day window must keep some messages but fewer than forty days do.
                Assert.True(lastDay.Length > 0 && lastDay.Length < all.Length);
                Assert.Equal(lastDay.Select(m => m.Id.ToString()), Column(view, "MsgId"));

                Ui.Field<TextEdit>(form, "txtDay").Text = "40";
                Ui.Field<TextEdit>(form, "txtKeyword").Text = "价格";
                Ui.Call(form, "btnLoad_Click", null, null);
                var priced = expected(40, "价格");
                Assert.Equal("第1页/共1页，共" + priced.Length + "条", label.Text);
                Assert.Equal(priced.Select(m => m.Id.ToString()), Column(view, "MsgId"));

                Ui.Field<TextEdit>(form, "txtKeyword").Text = "1+1";
                Ui.Call(form, "btnLoad_Click", null, null);
                // This keyword also carries a "+", and it must match exactly one message.
                Assert.Equal(expected(40, "1+1").Single().Id.ToString(), Column(view, "MsgId").Single());
                form.Dispose();
            });
            // None of the loads may raise a message.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PostMsgFormAnswersTwoTickedFollowersAtOnce()
        {
            Platform.Login();
            int before = Platform.Server.Replies.Count;
            Ui.Run(() =>
            {
                var form = new PostMsgForm();
                form.Show();
                var grid = Ui.Field<GridControl>(form, "gridControl");
                var view = Ui.Field<GridView>(form, "gridView");
                var text = Ui.Field<TextEdit>(form, "txtContent");
                Ui.Call(form, "btnLoad_Click", null, null);
                Assert.True(view.RowCount >= 2);
                Assert.NotEqual(view.GetRowCellValue(0, "FakeId"), view.GetRowCellValue(1, "FakeId"));

                text.Text = "谢谢关注";
                Ui.Call(form, "btnSend_Click", null, null);
                // Sending with no ticked row is refused before any content check.
                Assert.Equal("请选择要回复的消息！", Ui.Messages.Last());

                foreach (int row in new[] { 0, 1 })
                {
                    var cell = grid.GetCellDisplayRectangle(1, row, false);
                    // A left press 2 pixels inside the column-1 cell of rows 0 and 1 goes through
                    // the grid's MouseDown handler, and the send below then treats both rows as
                    // ticked.
                    Ui.Call(form, "gridControl_MouseDown", grid, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
                }
                // Content that is only whitespace is refused, and no reply reaches the server.
                text.Text = " ";
                Ui.Call(form, "btnSend_Click", null, null);
                Assert.Equal("回复内容不能为空！", Ui.Messages.Last());
                Assert.Equal(before, Platform.Server.Replies.Count);

                text.Text = "谢谢关注，Q&A 活动下周开始";
                Ui.Call(form, "btnSend_Click", null, null);
                Assert.Equal("回复完成：成功2条，共2条。", Ui.Messages.Last());
                var replies = Platform.Server.Replies.Skip(before).ToList();
                // Replies go out in row order, and each one pairs the row's FakeId with its MsgId
                // as QuickReplyId.
                Assert.Equal(new[] { 0, 1 }.Select(i => view.GetRowCellValue(i, "FakeId") + "/" + view.GetRowCellValue(i, "MsgId")),
                    replies.Select(r => r.FakeId + "/" + r.QuickReplyId));
                // Both replies keep the full text, including "&" and the space.
                Assert.All(replies, r => Assert.Equal("谢谢关注，Q&A 活动下周开始", r.Content));
                form.Dispose();
            });
        }

        [Fact]
        public void PostMsgToAnUnknownFollowerIsRefusedByThePlatform()
        {
            Platform.Login();
            int before = Platform.Server.Replies.Count;
            // An unknown follower gets a failure prefix followed by the platform's raw JSON
            // carrying ret -1, and no reply is stored.
            string ret = WeChatPublicClient.PostMsg("2089999999", "300000001", "你好");
            Assert.StartsWith("提交失败:", ret);
            Assert.Contains("\"ret\":-1", ret);
            Assert.Equal(before, Platform.Server.Replies.Count);
        }

        [Fact]
        public void LoadConReadsACreatedArticleAndIgnoresOtherLinks()
        {
            Platform.Login();
            // The row's first column is the title, the second the HTML body and the fourth the
            // digest, and the server must keep the digest with its "&".
            var table = DataTableHelper.CreateTable("wx.mp.group.sel.v1");
            table.Rows.Add("新品发布会 预告", "<p>本周六下午两点，<b>新品</b>发布。</p>", "天枫", "摘要 A&B");
            Assert.Equal("创建成功", WeChatPublicClient.Post(table, ""));
            var article = Platform.Server.Articles.OrderBy(a => a.AppMsgId).Last();
            Assert.Equal("摘要 A&B", article.Digest);

            string title, con;
            // Loading the new article's link gives back its title and HTML unchanged.
            WeChatPublicClient.LoadCon(Platform.Server.ArticleUrl(article.AppMsgId), out title, out con);
            Assert.Equal("新品发布会 预告", title);
            Assert.Equal("<p>本周六下午两点，<b>新品</b>发布。</p>", con);

            // A link outside the platform leaves both outputs empty rather than failing.
            WeChatPublicClient.LoadCon("http://www.example.com/news/1.html", out title, out con);
            Assert.Equal("", title);
            Assert.Equal("", con);
        }
    }
}
