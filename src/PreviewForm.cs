/*
 * Asks for the WeChat account that an article preview goes to. An empty account is refused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MP.Common;

namespace MP
{
    /// <summary>
    /// A one-field dialog whose caller reads User after an OK result; Enter runs the check, and
    /// there is no cancel button.
    /// </summary>
    public class PreviewForm : BaseForm
    {
        private LabelControl lblUser;
        private TextEdit txtUser;
        private SimpleButton btnOk;

        public PreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 预览人的微信号
        /// </summary>
        public string User { get; set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // User is assigned before the check, so a refused empty entry still overwrites it with
            // an empty string; only a non-empty value closes the dialog with OK.
            User = txtUser.Text.Trim();
            if (User == "")
            {
                MessageDxUtil.ShowWarning("请输入预览人的微信号！");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblUser = new LabelControl();
            this.txtUser = new TextEdit();
            this.btnOk = new SimpleButton();
            this.SuspendLayout();
            this.lblUser.Location = new Point(15, 23);
            this.lblUser.Text = "预览人微信号：";
            this.txtUser.Location = new Point(110, 20);
            this.txtUser.Size = new Size(180, 21);
            this.btnOk.Location = new Point(110, 55);
            this.btnOk.Size = new Size(90, 28);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(310, 100);
            this.Controls.AddRange(new Control[] { lblUser, txtUser, btnOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreviewForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预览";
            this.ResumeLayout(false);
        }
    }
}
