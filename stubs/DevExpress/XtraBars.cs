// Stand-in for the DevExpress.XtraBars bar manager, bars and bar items, built on Windows Forms
// (each bar shows as a ToolStrip); not DevExpress code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public partial class BarItem : Component
    {
        string caption;
        Image glyph;
        bool enabled = true;
        SuperToolTip superTip;

        public string Caption { get => caption; set { caption = value; RaiseChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get => glyph; set { glyph = value; RaiseChanged(); } }
        public Image LargeGlyph { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; RaiseChanged(); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; RaiseChanged(); } }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        // Raised when something shown on screen (caption, glyph, enabled, checked, value) changes.
        internal event EventHandler Changed;
        internal void RaiseChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void PerformClick()
        {
            if (Enabled) OnClick(new ItemClickEventArgs(this, null));
        }

        protected virtual void OnClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        // The strip item that shows this bar item in a bar, a ribbon group or a drop-down.
        internal virtual ToolStripItem CreateStripItem(bool large)
        {
            var button = new ToolStripButton();
            Bind(button, large);
            button.Click += (s, e) => PerformClick();
            return button;
        }

        internal void Bind(ToolStripItem strip, bool large)
        {
            EventHandler update = (s, e) => UpdateStripItem(strip, large);
            update(null, null);
            Changed += update;
            strip.Disposed += (s, e) => Changed -= update;
        }

        internal virtual void UpdateStripItem(ToolStripItem strip, bool large)
        {
            strip.Text = Caption;
            strip.Image = large && LargeGlyph != null ? LargeGlyph : Glyph;
            strip.DisplayStyle = strip.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            strip.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            strip.Enabled = Enabled;
            if (SuperTip != null) strip.ToolTipText = SuperTip.ToolTipText();
        }
    }

    public partial class BarItems : Collection<BarItem>
    {
        internal BarManager Owner;
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (Owner != null && item != null) item.Manager = Owner;
        }
    }

    public partial class BarButtonItem : BarItem { }

    public partial class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; RaiseChanged(); } }
        /// <summary>
        /// Ignored here: the check shows only as a pressed button. DevExpress draws a check box
        /// before or after the caption when this is set.
        /// </summary>
        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        protected override void OnClick(ItemClickEventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        internal override void UpdateStripItem(ToolStripItem strip, bool large)
        {
            base.UpdateStripItem(strip, large);
            if (strip is ToolStripButton b) b.Checked = Checked;
        }
    }

    public partial class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public object EditValue { get => editValue; set { editValue = value; RaiseChanged(); } }
        public int Width { get; set; }

        internal override ToolStripItem CreateStripItem(bool large)
        {
            // Always a combo box with no items, whatever Edit holds. DevExpress shows the editor
            // that Edit describes, such as a font list for a font edit or a plain text box for a
            // text edit.
            var box = new ToolStripComboBox { AutoSize = false, Width = Width > 0 ? Width : 100 };
            Bind(box, large);
            box.TextChanged += (s, e) => { if (!Equals(box.Text, Convert.ToString(EditValue))) EditValue = box.Text; };
            return box;
        }

        internal override void UpdateStripItem(ToolStripItem strip, bool large)
        {
            strip.Enabled = Enabled;
            string text = Convert.ToString(EditValue);
            if (strip.Text != text) strip.Text = text;
            strip.ToolTipText = Caption;
        }
    }

    public partial class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateStripItem(bool large)
        {
            var button = new ToolStripDropDownButton();
            Bind(button, large);
            button.DropDownOpening += (s, e) => { if (button.Owner != null) button.DropDown.Font = button.Owner.Font; };
            foreach (var link in LinksPersistInfo)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && button.DropDownItems.Count > 0) button.DropDownItems.Add(new ToolStripSeparator());
                button.DropDownItems.Add(link.Item.CreateStripItem(false));
            }
            return button;
        }
    }

    public partial class BarSubItem : BarLinkContainerItem { }

    public partial class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public partial class BarOptions
    {
        /// <summary>
        /// None of these options is read by this stub. In DevExpress, UseWholeRow stretches a bar
        /// across its dock row and MultiLine wraps its links onto more lines.
        /// </summary>
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public partial class Bar : Component
    {
        public Bar() { }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        // Adds one strip item per linked item, after a separator when the strip already holds items.
        internal void AddLinks(ToolStrip strip)
        {
            bool first = true;
            foreach (var link in LinksPersistInfo)
            {
                if (link.Item == null) continue;
                if ((first || link.BeginGroup) && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.CreateStripItem(false));
                first = false;
            }
        }
    }

    public partial class Bars : Collection<Bar>
    {
        internal BarManager Owner;
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            if (Owner != null && item != null) item.Manager = Owner;
        }
    }

    public partial class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }

        // Puts the given strips into this edge, first one outermost, and sizes the edge to them.
        internal void ShowStrips(IList<ToolStrip> strips)
        {
            foreach (Control old in Controls.Cast<Control>().ToList()) { Controls.Remove(old); old.Dispose(); }
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int extent = 0;
            foreach (var strip in strips)
            {
                strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                Controls.Add(strip);
                strip.BringToFront();
                extent += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            }
            if (vertical) Width = extent; else Height = extent;
        }
    }

    public partial class BarDockControls : IEnumerable
    {
        readonly List<BarDockControl> list = new List<BarDockControl>();
        public int Add(BarDockControl control) { list.Add(control); return list.Count - 1; }
        public int Count => list.Count;
        public BarDockControl this[int index] => list[index];
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public partial class BarManager : ComponentEditorContainer, IDXMenuManager
    {
        Control form;
        bool initializing;

        public BarManager() { Bars = new Bars { Owner = this }; Items = new BarItems { Owner = this }; }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get => form; set { form = value; if (!initializing) ShowBars(); } }
        public int MaxItemId { get; set; }

        public override void BeginInit() { initializing = true; }
        public override void EndInit() { initializing = false; ShowBars(); }

        // Shows each docked bar as a ToolStrip in the dock control of its edge.
        void ShowBars()
        {
            if (form == null) return;
            foreach (BarDockControl dock in DockControls)
            {
                if (dock.Parent == null) form.Controls.Add(dock);
                BarDockStyle edge = dock.Dock == DockStyle.Top ? BarDockStyle.Top : dock.Dock == DockStyle.Bottom ? BarDockStyle.Bottom
                    : dock.Dock == DockStyle.Left ? BarDockStyle.Left : dock.Dock == DockStyle.Right ? BarDockStyle.Right : BarDockStyle.None;
                bool vertical = edge == BarDockStyle.Left || edge == BarDockStyle.Right;
                var strips = new List<ToolStrip>();
                // One strip per dock row; bars of one row sit side by side in it.
                foreach (var row in Bars.Where(b => b.DockStyle == edge && edge != BarDockStyle.None).GroupBy(b => b.DockRow).OrderBy(g => g.Key))
                {
                    // With the grip hidden, the bars can't be dragged, docked elsewhere or
                    // floated, all of which DevExpress bars allow through their drag border.
                    var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Font = form.Font };
                    if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    foreach (var bar in row.OrderBy(b => b.DockCol)) bar.AddLinks(strip);
                    strips.Add(strip);
                }
                dock.ShowStrips(strips);
            }
        }
    }
}
