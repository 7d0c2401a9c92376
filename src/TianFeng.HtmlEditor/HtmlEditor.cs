/*
 * The HTML editor of the article and template forms: a tool strip with the insert-picture button
 * that the forms hook, and the body HTML edited as text. BodyHtml and BodyInnerHTML are the same
 * HTML; BodyInnerText is that HTML without its tags.
 */
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TianFeng.HtmlEditor
{
    /// <summary>
    /// Values run from 1 to 7. The FontSize setter turns one into a text-box point size of 6 + 2 ×
    /// value, so One gives 8, the default Three gives 12 and Seven gives 20.
    /// </summary>
    public enum FontSize
    {
        One = 1,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven
    }

    public class HtmlEditor : UserControl
    {
        public ToolStripButton tsbInsertImage;
        private ToolStrip toolStrip;
        private TextBox txtHtml;
        private Label lblStatus;
        private FontSize fontSize = FontSize.Three;

        public HtmlEditor()
        {
            txtHtml = new TextBox();
            txtHtml.Multiline = true;
            txtHtml.ScrollBars = ScrollBars.Both;
            txtHtml.Dock = DockStyle.Fill;
            // Counts the characters of BodyInnerText, with tags stripped and entities decoded, so
            // "<b>a&amp;b</b>" shows 3. lblStatus is created below, and no text is set before it
            // exists.
            txtHtml.TextChanged += (s, e) => lblStatus.Text = "字数：" + BodyInnerText.Length;
            tsbInsertImage = new ToolStripButton("插入图片");
            toolStrip = new ToolStrip();
            toolStrip.Items.Add(tsbInsertImage); // Mono's ToolStrip(items) constructor leaves items unowned: never shown
            lblStatus = new Label();
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Height = 18;
            // Docking is laid out from the last-added control back, so the label and the tool
            // strip take the bottom and top edges first and the text box fills what is left.
            Controls.Add(txtHtml);
            Controls.Add(toolStrip);
            Controls.Add(lblStatus);
        }

        public string BodyHtml
        {
            get { return txtHtml.Text; }
            // Null is stored as an empty string, so BodyHtml and the properties built on it never
            // give null.
            set { txtHtml.Text = value ?? ""; }
        }

        public string BodyInnerHTML
        {
            get { return BodyHtml; }
            set { BodyHtml = value; }
        }

        public string BodyInnerText
        {
            // Anything from < to the next > is removed before entities are decoded. The setter
            // encodes the text, so reading BodyInnerText back after setting it returns the same
            // text.
            get { return WebUtility.HtmlDecode(Regex.Replace(BodyHtml, "<[^>]*>", "")); }
            set { BodyHtml = WebUtility.HtmlEncode(value ?? ""); }
        }

        /// <summary>
        /// 在光标处插入文本
        /// </summary>
        public void InsertText(string text)
        {
            // Replaces the current selection, or inserts at the caret when nothing is selected.
            txtHtml.SelectedText = text;
        }

        public FontSize FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                txtHtml.Font = new Font(txtHtml.Font.FontFamily, 6 + 2 * (int)value);
            }
        }

        public bool ShowToolBar
        {
            get { return toolStrip.Visible; }
            set { toolStrip.Visible = value; }
        }

        public bool ShowStatusBar
        {
            get { return lblStatus.Visible; }
            set { lblStatus.Visible = value; }
        }

        public bool EnterToBR { get; set; }

        public bool ShowWb { get; set; }

        public bool WebBrowserShortcutsEnabled { get; set; }
    }
}
