// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon), over System.Windows.Forms: not the real library.
// The ribbon shows the items of its selected page's groups as large buttons on a ToolStrip; a sub-item drops down its links.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { if (Page != null && Page.Ribbon != null) Page.Ribbon.Rebuild(); };
        }

        public string Name { get; set; }
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonPage Page { get; internal set; }
    }

    public class RibbonPage : Component
    {
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageGroupCollection : CollectionBase, IEnumerable<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }

        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }
        public int Add(RibbonPageGroup group) { return List.Add(group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) List.Add(g); }
        public void Remove(RibbonPageGroup group) { List.Remove(group); }

        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; Changed(); }
        protected override void OnRemoveComplete(int index, object value) { ((RibbonPageGroup)value).Page = null; Changed(); }
        protected override void OnClearComplete() { Changed(); }

        private void Changed() { if (page.Ribbon != null) page.Ribbon.Rebuild(); }

        IEnumerator<RibbonPageGroup> IEnumerable<RibbonPageGroup>.GetEnumerator() { foreach (RibbonPageGroup g in InnerList) yield return g; }
    }

    public class RibbonPageCollection : CollectionBase, IEnumerable<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }

        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }
        public int Add(RibbonPage page) { return List.Add(page); }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) List.Add(p); }

        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = ribbon; ribbon.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { ((RibbonPage)value).Ribbon = null; ribbon.Rebuild(); }

        IEnumerator<RibbonPage> IEnumerable<RibbonPage>.GetEnumerator() { foreach (RibbonPage p in InnerList) yield return p; }
    }

    /// <summary>The items a ribbon owns; their clicks are raised with the ribbon as sender.</summary>
    public class RibbonBarItems : CollectionBase, IEnumerable<BarItem>
    {
        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) List.Add(i); }
        public void Remove(BarItem item) { if (List.Contains(item)) List.Remove(item); }

        IEnumerator<BarItem> IEnumerable<BarItem>.GetEnumerator() { foreach (BarItem i in InnerList) yield return i; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip strip;
        private int initCount;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new RibbonBarItems();
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem();
            ExpandCollapseItem.Visibility = BarItemVisibility.Never;
            strip = new ToolStrip();
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.AutoSize = false;
            strip.ImageScalingSize = new Size(32, 32);
            strip.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(Translate(e)); };
            strip.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
            strip.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(Translate(e)); };
            strip.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(Translate(e)); };
            Controls.Add(strip);
            Dock = DockStyle.Top;
            Size = new Size(400, 116);
        }

        public RibbonPageCollection Pages { get; private set; }
        public RibbonBarItems Items { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public bool AllowKeyTips { get; set; }
        public bool AllowTrimPageText { get; set; }
        public bool DrawGroupsBorder { get; set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }

        private RibbonPage SelectedPage { get { return Pages.Count > 0 ? Pages[0] : null; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) Rebuild();
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + strip.Left, e.Y + strip.Top, e.Delta);
        }

        /// <summary>Shows the selected page's groups: their items as large buttons, groups apart by separators.</summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            RibbonPage page = SelectedPage;
            List<BarItemLink> links = new List<BarItemLink>();
            if (page != null)
            {
                bool first = true;
                foreach (RibbonPageGroup g in page.Groups)
                {
                    foreach (BarItemLink l in g.ItemLinks)
                    {
                        links.Add(first || !DrawGroupsBorder ? l : new BarItemLink(l.Item, true));
                        first = false;
                    }
                }
            }
            BarLinks.Fill(strip.Items, links, false, true);
        }

        public RibbonHitInfo CalcHitInfo(Point pt)
        {
            RibbonHitInfo info = new RibbonHitInfo();
            ToolStripItem view = strip.GetItemAt(pt.X - strip.Left, pt.Y - strip.Top);
            if (view != null) info.Item = view.Tag as BarItem;
            return info;
        }
    }

    /// <summary>A form whose top is a ribbon.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        private string htmlText;

        public RibbonControl Ribbon { get; set; }

        /// <summary>The caption with formatting tags; the title bar shows its text.</summary>
        public string HtmlText
        {
            get { return htmlText; }
            set { htmlText = value; Text = value == null ? string.Empty : Regex.Replace(value, "<[^>]*>", string.Empty); }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonHitInfo
    {
        public BarItem Item { get; internal set; }
    }
}
