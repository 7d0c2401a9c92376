/*
 * Shows a platform page in a browser: it navigates to Url when it loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MP
{
    public class ViewForm : BaseForm
    {
        private WebBrowser wbView;

        public ViewForm()
        {
            InitializeComponent();
        }

        public string Url { get; set; }

        /// <summary>
        /// Navigation happens only on Load, so Url must be set before the form is first shown; a
        /// later change to Url does not reload the page.
        /// </summary>
        private void ViewForm_Load(object sender, EventArgs e)
        {
            wbView.Navigate(Url);
        }

        private void InitializeComponent()
        {
            this.wbView = new WebBrowser();
            this.SuspendLayout();
            this.wbView.Dock = DockStyle.Fill;
            this.wbView.ScriptErrorsSuppressed = true;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.wbView);
            this.Name = "ViewForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "微信公众平台";
            this.Load += new EventHandler(this.ViewForm_Load);
            this.ResumeLayout(false);
        }
    }
}
