// The login dialog against the platform stand-in, and the member counts.
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace MP.Tests
{
    /// <summary>
    /// Tests in the "UI" collection never run in parallel with each other, which matters because
    /// they share Ui.Messages, the static WeChatPublicClient fields and the one Platform.Server.
    /// </summary>
    [Collection("UI")]
    public class LoginTests
    {
        [Fact]
        public void LoginDialogRefusesEmptyAndWrongEntriesThenLogsIn()
        {
            Ui.Run(() =>
            {
                var form = new LoginForm();
                Ui.Call(form, "LoginForm_Load", null, null);
                // All three boxes are still empty at this click, so the last message must be the
                // empty-fields refusal.
                Ui.Call(form, "btnLogin_Click", null, null);
                Assert.Equal("账号、密码和验证码都不能为空！", Ui.Messages.Last());

                string captcha = Platform.Server.LastCaptcha;
                Ui.Field<TextEdit>(form, "txtUser").Text = Platform.Server.UserName;
                Ui.Field<TextEdit>(form, "txtPwd").Text = Platform.Server.Password;
                // User and password are right and only the captcha is wrong, so the refusal code
                // -27 points at the captcha check.
                Ui.Field<TextEdit>(form, "txtCode").Text = captcha + "X";
                Ui.Call(form, "btnLogin_Click", null, null);
                Assert.Equal("登录失败，错误代码：-27", Ui.Messages.Last());
                // A failed login must leave the server with a new captcha, which is why the retry
                // below reads LastCaptcha again instead of reusing the old value.
                Assert.NotEqual(captcha, Platform.Server.LastCaptcha);

                Ui.Field<TextEdit>(form, "txtCode").Text = Platform.Server.LastCaptcha;
                Ui.Call(form, "btnLogin_Click", null, null);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
            });
            // Once the dialog has closed with OK, the client's static fields hold the session: a
            // token of digits only, a non-empty ticket and the account's user name.
            Assert.Matches("^[0-9]+$", WeChatPublicClient.token);
            Assert.NotEmpty(WeChatPublicClient.ticket);
            Assert.Equal(Platform.Server.UserName, WeChatPublicClient.userName);
        }

        [Fact]
        public void WrongPasswordGetsThePlatformsCode()
        {
            var server = Platform.Server;
            WeChatPublicClient.GetVerifyCode();
            // The captcha is right and only the password is wrong, so Login must return the
            // platform's own code "-23" as a string.
            Assert.Equal("-23", WeChatPublicClient.Login(server.UserName, "wrong", server.LastCaptcha));
        }

        [Fact]
        public void MemberButtonShowsTheFollowersCounts()
        {
            Platform.Login();
            var followers = Platform.Server.Followers;
            // A follower counts once if any message carries its FakeId, however many messages it
            // sent.
            int withMessages = followers.Count(f => Platform.Server.Messages.Any(m => m.FakeId == f.FakeId));
            Ui.Run(() =>
            {
                var main = new MainForm();
                Ui.Field<BarButtonItem>(main, "btnMemberNumber").PerformClick();
                main.Dispose();
            });
            // Single also proves the button raises exactly one message, built from the total
            // followers and the followers with messages.
            Assert.Equal("total" + followers.Count + "nums" + withMessages + "吃瓜", Ui.Messages.Single());
        }
    }
}
