// The main window's own jobs: licence status, registration, skins, tabs and updates.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using Xunit;

namespace MP.Tests
{
    [Collection("UI")]
    public class MainFormTests
    {
        [Fact]
        public void TitleShowsTheProgramUnregistered()
        {
            Ui.Run(() =>
            {
                var main = new MainForm();
                // The title is set in the Load handler, so calling it directly is enough and the
                // window is never shown.
                Ui.Call(main, "MainForm_Load", null, EventArgs.Empty);
                Assert.Equal("微信公众账号群发助手 版本号：2.0.1.703    授权状态：未注册", main.Text);
                main.Dispose();
            });
        }

        [Fact]
        public void RegistrationRefusesAnEmptyCodeAndOneThatDoesNotVerify()
        {
            DialogResult result = DialogResult.None;
            Ui.Run(() =>
            {
                var form = new RegForm();
                // The first click has an empty box. The second uses Base64 of three |-separated
                // fields followed by a dot and a signature part that does not verify.
                Ui.Call(form, "btnReg_Click", null, EventArgs.Empty);
                Ui.Field<TextEdit>(form, "txtCode").Text = Convert.ToBase64String(Encoding.UTF8.GetBytes("<registration-param-1>|2026-01-01|2099-01-01")) + ".AAAA";
                Ui.Call(form, "btnReg_Click", null, EventArgs.Empty);
                result = form.DialogResult;
            });
            // Neither code may close the dialog with OK or write the code file, and the two
            // refusals must appear in this order.
            Assert.NotEqual(DialogResult.OK, result);
            Assert.Equal(new[] { "请输入注册码！", "注册码无效，请联系作者！" }, Ui.Messages);
            Assert.False(File.Exists(TianFeng.Common.RSAHelper.CodeFile));
        }

        [Fact]
        public void ChosenSkinIsSavedAndAppliedByTheNextMainWindow()
        {
            string chosen = null;
            Ui.Run(() =>
            {
                var main = new MainForm();
                var gallery = Ui.Field<SkinRibbonGalleryBarItem>(main, "skinGalleryItem");
                // An unchecked item is picked so that clicking it is a real change of skin, which
                // is what raises the save prompt.
                var item = gallery.Gallery.Groups[0].Items.First(i => !i.Checked);
                chosen = item.Caption;
                // ClickGalleryItem is non-public, so reflection calls it to act like a user click
                // on the gallery item.
                typeof(RibbonGalleryBarItem).GetMethod("ClickGalleryItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gallery, new object[] { item });
                main.Dispose();
                // Any skin other than the chosen one is applied before a new MainForm is built, so
                // the final check shows that the new window brings back the saved choice.
                UserLookAndFeel.Default.SetSkinStyle("Caramel" == chosen ? "Lilian" : "Caramel");
                new MainForm().Dispose();
            });
            Assert.Equal("界面样式已更改，是否保存为默认样式？", Ui.Messages.Single());
            Assert.Equal(chosen, UserLookAndFeel.Default.ActiveSkinName);
        }

        [Fact]
        public void EachButtonKeepsOneTabAndADoubleClickOnTheStripClosesTheActiveTab()
        {
            Ui.Run(() =>
            {
                var main = new MainForm();
                main.Show();
                var manager = Ui.Field<XtraTabbedMdiManager>(main, "tabbedMdiManager");
                // btnSearch is clicked twice, and only three pages are expected, so the second
                // click must reuse its tab instead of opening another.
                foreach (string button in new[] { "btnSearch", "btnPostMsg", "btnSearch", "btnPost" })
                    Ui.Field<BarButtonItem>(main, button).PerformClick();
                Application.DoEvents();
                // Pages keep the order of their first opening, and the last clicked button's tab
                // is the selected one.
                Assert.Equal(new[] { "查找", "版权及合作", "群发文本" }, manager.Pages.Select(p => p.Text));
                Assert.Equal("群发文本", manager.SelectedPage.Text);

                var strip = main.Controls.Cast<Control>().Single(c => c.GetType().Name == "TabStrip");
                var onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // The press is 2 pixels from the strip's right edge and 10 pixels down, and the
                // same press is sent twice in each round to make a double click.
                var press = new MouseEventArgs(MouseButtons.Left, 1, strip.Width - 2, 10, 0);
                System.Threading.Thread.Sleep(350);
                // Rounds trace 3→2, 2→1, then 1→1. Where a page closes, the active tab is the one
                // gone. With one page left nothing closes, so the active tab stays.
                foreach (int left in new[] { 2, 1, 1 })
                {
                    string active = main.ActiveMdiChild.Text;
                    int before = manager.Pages.Count;
                    onMouseDown.Invoke(strip, new object[] { press });
                    onMouseDown.Invoke(strip, new object[] { press });
                    Application.DoEvents();
                    Assert.Equal(left, manager.Pages.Count);
                    Assert.Equal(before == left, manager.Pages.Any(p => p.Text == active));
                }
                main.Close();
            });
        }

        [Fact]
        public void UpdateButtonOffersANewerVersionAndSaysWhenUpToDate()
        {
            var server = Platform.Server;
            Ui.Run(() =>
            {
                var main = new MainForm();
                var button = Ui.Field<BarButtonItem>(main, "btnUpdate");
                // A newer version must prompt for download, and the No answer given to every
                // dialog declines it. An equal version must give only the up-to-date message.
                server.LatestVersion = "2.0.2.100";
                button.PerformClick();
                server.LatestVersion = "2.0.1.703";
                button.PerformClick();
                main.Dispose();
            }, form => DialogResult.No);
            Assert.StartsWith("发现新版本：2.0.2.100，是否下载？", Ui.Messages[0]);
            Assert.Equal(new[] { "当前已是最新版本：2.0.1.703" }, Ui.Messages.Skip(1));
        }

        [Fact]
        public void DashboardAndSuggestionButtonsOpenTheirDialogs()
        {
            Platform.Login();
            var shown = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var main = new MainForm();
                Ui.Field<BarButtonItem>(main, "btnView").PerformClick();
                Ui.Field<BarButtonItem>(main, "btnHelp").PerformClick();
                main.Dispose();
            }, form =>
            {
                // Each dialog shown is recorded: a ViewForm by its Url, any other dialog by its
                // help label's text.
                shown.Add(form is ViewForm view ? view.Url : Ui.Field<LabelControl>(form, "lblHelp").Text);
                return DialogResult.OK;
            });
            // The dashboard address carries the session token set by the login above.
            Assert.Equal("https://mp.weixin.qq.com/cgi-bin/home?t=home/index&token=" + WeChatPublicClient.token, shown[0]);
            Assert.Contains("QQ：12345678", shown[1]);
        }
    }
}
