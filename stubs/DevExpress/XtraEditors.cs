// Stand-in for the DevExpress.XtraEditors controls (buttons, panels, labels, text and check
// editors, repository items), built on Windows Forms; not DevExpress code.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, DropDown, OK, Close, Delete, Plus, Minus }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
    }

    public partial class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public partial class RepositoryItemFontEdit : RepositoryItemButtonEdit { }

    public partial class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem, ISupportInitialize
    {
        string caption;
        internal event System.EventHandler CaptionChanged;
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(this, System.EventArgs.Empty); } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Container
{
    public partial class ComponentEditorContainer : Component, ISupportInitialize
    {
        public ComponentEditorContainer() { }
        public ComponentEditorContainer(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    using System;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;

    // A form that takes the back colour of the active skin when the skin changes.
    public partial class XtraForm : Form
    {
        public XtraForm() { UserLookAndFeel.Default.StyleChanged += OnStyleChanged; }

        void OnStyleChanged(object sender, EventArgs e) { BackColor = UserLookAndFeel.Default.SkinBackColor; }

        protected override void OnLoad(EventArgs e)
        {
            // Only the form's back colour follows the skin here, set at load when a non-default
            // skin is active or on a later change. A DevExpress XtraForm paints its surface from
            // the skin, and with form skins enabled also its title bar and border.
            if (UserLookAndFeel.Default.ActiveSkinName != "DevExpress Style") BackColor = UserLookAndFeel.Default.SkinBackColor;
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) UserLookAndFeel.Default.StyleChanged -= OnStyleChanged;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public partial class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Attach(this, t => TextAlign = t.ToContentAlignment());
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class LabelControl : Label
    {
        BorderStyles borderStyle;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Attach(this, t => TextAlign = t.ToContentAlignment());
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    // A panel with a thin border (unless NoBorder) and a 2-pixel padding for docked children.
    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public PanelControl()
        {
            Padding = new Padding(2);
            ResizeRedraw = true;
        }

        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    // A panel with its Text as a caption strip at the top; docked children sit below the strip.
    public partial class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;

        public GroupControl() { Padding = new Padding(2, CaptionHeight + 2, 2, 2); }

        [Browsable(true)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(1, 1, Width - 2, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight + 1, Width, CaptionHeight + 1);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Text, bold, new Rectangle(6, 1, Width - 8, CaptionHeight), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public partial class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Appearance.Attach(this, t => TextAlign = t.ToHorizontal());
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        // The edited value; it mirrors Text.
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
    }

    public partial class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.CaptionChanged += (s, e) => Text = Properties.Caption;
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        // The checked state as a bool.
        public object EditValue { get => Checked; set => Checked = value != null && Convert.ToBoolean(value); }
    }
}
