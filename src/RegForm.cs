/*
 * Registers the program: the code is stored where RSAHelper.CheckIsReg reads it and checked
 * there. A code that does not verify is refused with a warning and not kept.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MP.Common;
using TianFeng.Common;

namespace MP
{
    /// <summary>
    /// A modal dialog whose only action is the register button; an empty field is refused before
    /// any file is touched, and OK is returned only when the check passes.
    /// </summary>
    public class RegForm : BaseForm
    {
        private LabelControl lblCode;
        private TextEdit txtCode;
        private SimpleButton btnReg;

        public RegForm()
        {
            InitializeComponent();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            string code = txtCode.Text.Trim();
            if (code == "")
            {
                MessageDxUtil.ShowWarning("请输入注册码！");
                return;
            }
            // The code is written to the file before the check because CheckIsReg is not handed
            // the code itself; WriteAllText replaces any earlier contents.
            File.WriteAllText(RSAHelper.CodeFile, code);
            if (RSAHelper.CheckIsReg(AppConfig.ApplicationStartup.DefaultCaption,
                    "<registration-param-1>", "<registration-param-2>", "<registration-param-3>",
                    "<registration-param-4>", "<registration-param-5>"))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // On failure the file is removed, so a rejected code leaves no registration file
            // behind, not even one that existed before this click.
            File.Delete(RSAHelper.CodeFile);
            MessageDxUtil.ShowWarning("注册码无效，请联系作者！");
        }

        private void InitializeComponent()
        {
            this.lblCode = new LabelControl();
            this.txtCode = new TextEdit();
            this.btnReg = new SimpleButton();
            this.SuspendLayout();
            this.lblCode.Location = new Point(15, 15);
            this.lblCode.Text = "注册码：";
            this.txtCode.Location = new Point(15, 40);
            this.txtCode.Multiline = true;
            this.txtCode.Size = new Size(380, 90);
            this.btnReg.Location = new Point(150, 140);
            this.btnReg.Size = new Size(100, 28);
            this.btnReg.Text = "注册";
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            this.ClientSize = new Size(410, 180);
            this.Controls.AddRange(new Control[] { lblCode, txtCode, btnReg });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.ResumeLayout(false);
        }
    }
}
