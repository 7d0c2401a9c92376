/*
 * Tells how to send a suggestion: to the author's QQ.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MP
{
    /// <summary>
    /// A fixed-size dialog with one line of contact text; its only button, bound to Enter, closes
    /// it with OK.
    /// </summary>
    public class HelpForm : BaseForm
    {
        private LabelControl lblHelp;
        private SimpleButton btnOk;

        public HelpForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblHelp = new LabelControl();
            this.btnOk = new SimpleButton();
            this.SuspendLayout();
            this.lblHelp.Location = new Point(20, 20);
            this.lblHelp.Size = new Size(300, 60);
            this.lblHelp.Text = "如有功能建议或问题，请联系作者，联系QQ：12345678";
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(120, 90);
            this.btnOk.Size = new Size(90, 28);
            this.btnOk.Text = "确定";
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(340, 135);
            this.Controls.AddRange(new Control[] { lblHelp, btnOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "功能建议";
            this.ResumeLayout(false);
        }
    }
}
