// Stand-in for the DevExpress.XtraBars.Ribbon ribbon, ribbon form and galleries, built on Windows
// Forms (pages as tabs, groups as captioned tool strips, galleries as drop-down lists); not DevExpress code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, Large, SmallWithText, SmallWithoutText, All }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019 }
    public enum RibbonMdiMergeStyle { Default, OnlyWhenMaximized, Always, Never }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public partial class GalleryItem
    {
        public GalleryItem() { }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
    }

    public partial class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public partial class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public partial class BaseGallery
    {
        public int ColumnCount { get; set; }
        public Size ImageSize { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();
    }

    public partial class InRibbonGallery : BaseGallery { }

    public partial class GalleryDropDown : Component
    {
        public BaseGallery Gallery { get; } = new BaseGallery();
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item, BaseGallery gallery) { Item = item; Gallery = gallery; }
        public GalleryItem Item { get; }
        public BaseGallery Gallery { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public partial class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;

        // Checks the clicked item (only it) and raises GalleryItemClick.
        internal virtual void ClickGalleryItem(GalleryItem item)
        {
            foreach (var other in Gallery.Groups.SelectMany(g => g.Items)) other.Checked = other == item;
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item, Gallery));
        }

        // A drop-down button listing the gallery's items, refilled each time it opens.
        internal override ToolStripItem CreateStripItem(bool large)
        {
            var button = new ToolStripDropDownButton();
            Bind(button, large);
            Action fill = () =>
            {
                if (button.Owner != null) button.DropDown.Font = button.Owner.Font;
                button.DropDownItems.Clear();
                foreach (var group in Gallery.Groups)
                {
                    if (Gallery.Groups.Count > 1 && !string.IsNullOrEmpty(group.Caption))
                        button.DropDownItems.Add(new ToolStripLabel(group.Caption) { Font = new Font(button.Font, FontStyle.Bold) });
                    foreach (var item in group.Items)
                    {
                        var galleryItem = item;
                        var menu = new ToolStripMenuItem(item.Caption, item.Image) { Checked = item.Checked };
                        menu.Click += (s, e) => { if (Enabled) ClickGalleryItem(galleryItem); };
                        button.DropDownItems.Add(menu);
                    }
                }
            };
            fill();
            button.DropDownOpening += (s, e) => fill();
            return button;
        }
    }

    public partial class RibbonPageGroup : Component
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public partial class RibbonPage : Component
    {
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public partial class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    // The ribbon: a tab per page; on each tab the page's groups side by side, each a tool strip of
    // its item links above the group's caption.
    public partial class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 147;
            Controls.Add(tabs);
            UserLookAndFeel.Default.StyleChanged += OnStyleChanged;
        }

        public BarItems Items { get; } = new BarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public int MaxItemId { get; set; }
        /// <summary>
        /// In this stub these style and placement settings are only stored and change nothing on
        /// screen, unlike DevExpress, where they set the ribbon's look, MDI merging and button and
        /// toolbar display.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        /// <summary>
        /// BeginInit does nothing here. The tabs are built from Pages at EndInit or else when the
        /// handle is created, so pages, groups or links added later are not shown, unlike
        /// DevExpress, which shows them as they are added.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Build(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!built) Build();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) UserLookAndFeel.Default.StyleChanged -= OnStyleChanged;
            base.Dispose(disposing);
        }

        void OnStyleChanged(object sender, EventArgs e)
        {
            foreach (TabPage page in tabs.TabPages) page.BackColor = UserLookAndFeel.Default.SkinBackColor;
            tabs.Invalidate(true);
        }

        void Build()
        {
            built = true;
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                var tab = new TabPage(page.Text ?? "");
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups) flow.Controls.Add(CreateGroup(group, Math.Max(60, Height - 52)));
                tab.Controls.Add(flow);
                tab.BackColor = UserLookAndFeel.Default.SkinBackColor;
                tabs.TabPages.Add(tab);
            }
        }

        Control CreateGroup(RibbonPageGroup group, int height)
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, AutoSize = false, Font = Font,
                Renderer = new GroupRenderer() };
            foreach (var link in group.ItemLinks)
            {
                var item = link.Item;
                bool large = item.RibbonStyle == RibbonItemStyles.Large || item.LargeGlyph != null;
                var stripItem = item.CreateStripItem(large);
                stripItem.AutoSize = true;
                strip.Items.Add(stripItem);
            }
            var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = 18, TextAlign = ContentAlignment.MiddleCenter };
            var panel = new Panel { Height = height, Margin = new Padding(2), BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            int width = strip.Items.Cast<ToolStripItem>().Sum(i => i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal) + 12;
            panel.Width = Math.Max(width, TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 12);
            return panel;
        }
    }

    // Paints a group's strip flat in the back colour of the group.
    class GroupRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (var brush = new SolidBrush((e.ToolStrip.Parent ?? e.ToolStrip).BackColor)) e.Graphics.FillRectangle(brush, e.AffectedBounds);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
    }

    public partial class RibbonForm : XtraForm
    {
        /// <summary>
        /// Both are only stored in this stub: setting Ribbon does not place the ribbon on the form
        /// or join it to the title bar as DevExpress does.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
    }
}
