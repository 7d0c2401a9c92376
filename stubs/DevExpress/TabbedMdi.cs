// Stand-in for the DevExpress.XtraTabbedMdi tabbed MDI manager, built on Windows Forms: a tab
// strip above the MDI client with one tab per MDI child; not DevExpress code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader,
        InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public partial class XtraMdiTabPage
    {
        readonly XtraTabbedMdiManager manager;
        Image image;

        internal XtraMdiTabPage(XtraTabbedMdiManager manager, Form child) { this.manager = manager; MdiChild = child; }

        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
        public Image Image { get => image; set { image = value; manager.Strip.Invalidate(); } }
    }

    public partial class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        internal readonly List<XtraMdiTabPage> List = new List<XtraMdiTabPage>();
        public int Count => List.Count;
        public XtraMdiTabPage this[int index] => List[index];
        public XtraMdiTabPage this[Form child] => List.FirstOrDefault(p => p.MdiChild == child);
        public IEnumerator<XtraMdiTabPage> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    // Shows the MDI children of MdiParent as tabs: a child gets a tab when it joins the MDI
    // client and loses it when it leaves; children fill the client without borders.
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        MdiClient client;
        XtraMdiTabPage selectedPage;

        public XtraTabbedMdiManager() { Strip = new TabStrip(this); }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        internal TabStrip Strip { get; }
        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        /// <summary>
        /// Stored only: no tab here ever shows a close button, whereas the DevExpress manager draws
        /// close buttons on the tab headers or the header area as this mode selects.
        /// </summary>
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event MouseEventHandler MouseDown;

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                // Once set, the parent can't be changed or cleared in this stub, while the
                // DevExpress manager can be moved to another MDI parent.
                if (mdiParent != null) return;
                mdiParent = value;
                if (value == null) return;
                value.ControlAdded += (s, e) => Attach();
                value.HandleCreated += (s, e) => Attach();
                value.MdiChildActivate += (s, e) => { var page = Pages[mdiParent.ActiveMdiChild]; if (page != null) Select(page, false); };
                Attach();
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get => selectedPage;
            set { if (value != null && Pages.List.Contains(value)) Select(value, true); }
        }

        public void BeginInit() { }
        public void EndInit() { Attach(); }

        // Finds the MDI client, hooks it and docks the strip between the other top controls and the client.
        void Attach()
        {
            var found = mdiParent?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (found == null) return;
            if (client != found)
            {
                client = found;
                client.ControlAdded += (s, e) => { if (e.Control is Form child) AddPage(child); };
                client.ControlRemoved += (s, e) => { if (e.Control is Form child) RemovePage(child); };
                foreach (Form child in client.Controls.OfType<Form>()) AddPage(child);
            }
            if (Strip.Parent != mdiParent) mdiParent.Controls.Add(Strip);
            if (mdiParent.Controls.GetChildIndex(Strip) != 1 || mdiParent.Controls.GetChildIndex(client) != 0)
            {
                Strip.BringToFront();
                client.BringToFront();
            }
        }

        void AddPage(Form child)
        {
            if (Pages[child] != null) return;
            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            var page = new XtraMdiTabPage(this, child);
            Pages.List.Add(page);
            child.TextChanged += (s, e) => Strip.Invalidate();
            child.Activated += (s, e) => Select(page, false);
            Strip.Invalidate();
            Strip.Visible = true;
        }

        void RemovePage(Form child)
        {
            var page = Pages[child];
            if (page == null) return;
            Pages.List.Remove(page);
            if (selectedPage == page) selectedPage = null;
            if (selectedPage == null && Pages.Count > 0) Select(Pages[Pages.Count - 1], true);
            Strip.Visible = Pages.Count > 0;
            Strip.Invalidate();
        }

        void Select(XtraMdiTabPage page, bool activate)
        {
            selectedPage = page;
            if (activate && !page.MdiChild.IsDisposed)
            {
                page.MdiChild.BringToFront();
                page.MdiChild.Activate();
            }
            Strip.Invalidate();
        }

        internal void OnStripMouseDown(MouseEventArgs e)
        {
            var page = Strip.PageAt(e.Location);
            if (page != null) Select(page, true);
            MouseDown?.Invoke(this, e);
        }

        // The strip of tabs: caption and image of each page, the selected one raised.
        internal class TabStrip : Control
        {
            readonly XtraTabbedMdiManager manager;

            public TabStrip(XtraTabbedMdiManager manager)
            {
                this.manager = manager;
                Dock = DockStyle.Top;
                Height = 26;
                Visible = false;
                DoubleBuffered = true;
                ResizeRedraw = true;
            }

            IEnumerable<(XtraMdiTabPage page, Rectangle bounds)> Tabs()
            {
                // Tabs sit in one unscrolled row, so tabs past the right edge can't be reached;
                // DevExpress adds header buttons to scroll to them.
                int x = 2;
                foreach (var page in manager.Pages)
                {
                    int width = TextRenderer.MeasureText(page.Text ?? "", Font).Width + 16 + (page.Image != null ? 20 : 0);
                    yield return (page, new Rectangle(x, 3, width, Height - 3));
                    x += width + 1;
                }
            }

            internal XtraMdiTabPage PageAt(Point point) => Tabs().Where(t => t.bounds.Contains(point)).Select(t => t.page).FirstOrDefault();

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                manager.OnStripMouseDown(e);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var g = e.Graphics;
                g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
                foreach (var (page, bounds) in Tabs())
                {
                    bool selected = page == manager.SelectedPage;
                    g.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.ControlLight, bounds);
                    g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width, bounds.Height - (selected ? 0 : 1));
                    var text = bounds;
                    if (page.Image != null)
                    {
                        g.DrawImage(page.Image, new Rectangle(bounds.X + 6, bounds.Y + (bounds.Height - 16) / 2, 16, 16));
                        text = new Rectangle(bounds.X + 20, bounds.Y, bounds.Width - 20, bounds.Height);
                    }
                    TextRenderer.DrawText(g, page.Text, Font, text, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
