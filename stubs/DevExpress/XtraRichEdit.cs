// Stand-in for the DevExpress rich-text editor (DevExpress.XtraRichEdit), built on the Windows Forms
// RichTextBox; not DevExpress code. The word-processor engine is not rebuilt: the editor holds
// plain text, and its command items (XtraRichEdit.UI.cs) are plain bar items.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }

    public enum PrintPreviewFormKind { Bars, Ribbon }

    public class PrintingOptions
    {
        public PrintPreviewFormKind PrintPreviewFormKind { get; set; }
    }

    public class RichEditControlOptionsBase
    {
        public PrintingOptions Printing { get; } = new PrintingOptions();
    }

    public class RichEditControlOptions : RichEditControlOptionsBase { }

    // The editor. Text is the plain text of the document. HtmlText keeps the markup it was given
    // and shows that markup's text without tags; once the text is edited, HtmlText gives the
    // current text as HTML instead.
    public class RichEditControl : RichTextBox
    {
        string markup;
        string markupText;

        public RichEditViewType ActiveViewType { get; set; } = RichEditViewType.PrintLayout;
        public bool EnableToolTips { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        public string HtmlText
        {
            get
            {
                string text = Text;
                if (markup != null && text == markupText) return markup;
                string[] lines = text.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lines.Length; i++) lines[i] = WebUtility.HtmlEncode(lines[i]);
                return "<html><body>" + string.Join("<br/>", lines) + "</body></html>";
            }
            set
            {
                string html = value ?? string.Empty;
                Text = HtmlToText(html);
                markup = html;
                markupText = Text;
            }
        }

        // The text of the markup as a browser would lay it out, roughly: white space collapsed,
        // line breaks for <br> and the ends of block elements, all tags dropped, entities decoded.
        static string HtmlToText(string html)
        {
            const RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            string s = Regex.Replace(html, @"<!--.*?-->|<(head|script|style|title)\b.*?</\1\s*>", "", options);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<br\b[^>]*>|</(p|div|li|tr|h[1-6])\s*>", "\n", options);
            s = Regex.Replace(s, "<[^>]*>", "");
            s = WebUtility.HtmlDecode(s);
            return Regex.Replace(s, " *\n *", "\n").Trim(' ', '\n');
        }
    }
}

namespace DevExpress.XtraRichEdit.Model
{
    public enum BorderLineStyle { None, Single, Thick, Double, Dotted, Dashed, DotDash, DotDotDash }

    public class TableStyle { }

    public class BorderInfo
    {
        public System.Drawing.Color Color { get; set; }
        public bool Frame { get; set; }
        public int Offset { get; set; }
        public bool Shadow { get; set; }
        public BorderLineStyle Style { get; set; }
        public int Width { get; set; }

        // What a bar edit item shows for this value.
        public override string ToString() => Style.ToString();
    }
}

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditFontSizeEdit : RepositoryItemButtonEdit
    {
        public RichEditControl Control { get; set; }
    }

    public class RepositoryItemRichEditStyleEdit : RepositoryItemButtonEdit
    {
        public RichEditControl Control { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Forms.Design
{
    public class RepositoryItemBorderLineStyle : RepositoryItemButtonEdit
    {
        public RichEditControl Control { get; set; }
    }

    public class RepositoryItemBorderLineWeight : RepositoryItemButtonEdit
    {
        public RichEditControl Control { get; set; }
    }

    public class RepositoryItemFloatingObjectOutlineWeight : RepositoryItemButtonEdit
    {
        public RichEditControl Control { get; set; }
    }
}
