// Stand-in for the DevExpress.Utils types (tool tips, appearances, enums) that the program uses,
// built on Windows Forms; not DevExpress code.
using System.Collections.ObjectModel;

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public partial class ToolTipTitleItem
    {
        public string Text { get; set; }
    }

    public partial class ToolTipItemCollection : Collection<ToolTipTitleItem> { }

    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        internal string ToolTipText()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (var item in Items) parts.Add(item.Text);
            return string.Join("\n", parts);
        }
    }
}

namespace DevExpress.Utils
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

    public class TextOptions
    {
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }

        internal HorizontalAlignment ToHorizontal() =>
            hAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : hAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;

        internal DataGridViewContentAlignment ToCellAlignment() =>
            hAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
            : hAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        internal ContentAlignment ToContentAlignment()
        {
            // Default counts as Near here, so a SimpleButton whose appearance changes gets
            // left-aligned text; DevExpress resolves Default per control and centres SimpleButton
            // text.
            int column = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + column));
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    // Font, colours and text alignment of a control; each change is applied to the owner at once.
    public class AppearanceObject
    {
        Font font;
        Color foreColor, backColor;

        public AppearanceObject() { TextOptions.Changed += (s, e) => RaiseChanged(); }

        public event EventHandler Changed;
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; RaiseChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; RaiseChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; RaiseChanged(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);

        // Applies font and colours to a control, and keeps applying them as they change.
        internal void Attach(Control control, Action<TextOptions> applyAlignment)
        {
            EventHandler apply = (s, e) =>
            {
                // The Use flags in Options are not read here: a set font or colour is applied even
                // after its flag is cleared. Resetting a value to null or Empty leaves the
                // control's last value. DevExpress ignores any value whose Use flag is off.
                if (font != null) control.Font = font;
                if (!foreColor.IsEmpty) control.ForeColor = foreColor;
                if (!backColor.IsEmpty) control.BackColor = backColor;
                applyAlignment?.Invoke(TextOptions);
            };
            Changed += apply;
        }
    }
}
