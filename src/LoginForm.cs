/*
 * Logs in to the public platform. The captcha picture comes from WeChatPublicClient.GetVerifyCode
 * and a click on it fetches a new one. Empty fields are refused; Login's "0" closes the dialog
 * with OK, any other answer is shown with its code and the captcha is renewed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MP.Common;

namespace MP
{
    /// <summary>
    /// A modal dialog: loading fetches the first captcha, Enter runs the login handler, and the
    /// cancel button or Esc closes it with Cancel.
    /// </summary>
    public class LoginForm : BaseForm
    {
        private LabelControl lblUser;
        private LabelControl lblPwd;
        private LabelControl lblCode;
        private TextEdit txtUser;
        private TextEdit txtPwd;
        private TextEdit txtCode;
        private PictureBox picCode;
        private SimpleButton btnLogin;
        private SimpleButton btnCancel;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            RefreshCode();
        }

        /// <summary>
        /// 刷新验证码
        /// </summary>
        private void RefreshCode()
        {
            // GetVerifyCode must run first, because the picture is then read from the client's
            // static verifyCode field; the other order would show whatever that field held before.
            try
            {
                WeChatPublicClient.GetVerifyCode();
                picCode.Image = WeChatPublicClient.verifyCode;
            }
            catch (Exception ex)
            {
                // A failed fetch only reports the error and keeps the previous picture; the dialog
                // stays open.
                MessageDxUtil.ShowError("验证码获取失败：" + ex.Message);
            }
        }

        private void picCode_Click(object sender, EventArgs e)
        {
            RefreshCode();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string user = txtUser.Text.Trim();
            // The password is used as typed, with no trimming, so surrounding spaces are part of
            // it, while account and captcha are trimmed.
            string pwd = txtPwd.Text;
            string code = txtCode.Text.Trim();
            if (user == "" || pwd == "" || code == "")
            {
                MessageDxUtil.ShowWarning("账号、密码和验证码都不能为空！");
                return;
            }

            string ret;
            try
            {
                ret = WeChatPublicClient.Login(user, pwd, code);
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError("登录失败：" + ex.Message);
                return;
            }
            if (ret == "0")
            {
                // On a modal form, setting DialogResult closes it and hands OK to the caller.
                DialogResult = DialogResult.OK;
                return;
            }
            MessageDxUtil.ShowWarning("登录失败，错误代码：" + ret);
            // Any other answer keeps the dialog open; the typed captcha is cleared because the
            // picture is replaced by a new one.
            txtCode.Text = "";
            RefreshCode();
        }

        private void InitializeComponent()
        {
            this.lblUser = new LabelControl();
            this.lblPwd = new LabelControl();
            this.lblCode = new LabelControl();
            this.txtUser = new TextEdit();
            this.txtPwd = new TextEdit();
            this.txtCode = new TextEdit();
            this.picCode = new PictureBox();
            this.btnLogin = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblUser.Location = new Point(20, 23);
            this.lblUser.Text = "账号：";
            this.txtUser.Location = new Point(80, 20);
            this.txtUser.Size = new Size(220, 21);
            this.lblPwd.Location = new Point(20, 58);
            this.lblPwd.Text = "密码：";
            this.txtPwd.Location = new Point(80, 55);
            this.txtPwd.Size = new Size(220, 21);
            this.txtPwd.PasswordChar = '*';
            this.lblCode.Location = new Point(20, 93);
            this.lblCode.Text = "验证码：";
            this.txtCode.Location = new Point(80, 90);
            this.txtCode.Size = new Size(100, 21);
            this.picCode.Location = new Point(190, 85);
            this.picCode.Size = new Size(110, 40);
            this.picCode.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCode.Cursor = Cursors.Hand;
            this.picCode.Click += new EventHandler(this.picCode_Click);
            this.btnLogin.Location = new Point(80, 140);
            this.btnLogin.Size = new Size(100, 28);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(200, 140);
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 190);
            this.Controls.AddRange(new Control[] { lblUser, txtUser, lblPwd, txtPwd, lblCode, txtCode, picCode, btnLogin, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录微信公众平台";
            this.Load += new EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
        }
    }
}
