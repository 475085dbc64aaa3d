// Stand-in for DevExpress (DevExpress.XtraBars bar items and links), over System.Windows.Forms ToolStrip items: not the real library.
// A BarItem is a command; each place that shows it (a bar, a popup menu, a sub-menu, a ribbon group) gets its own
// ToolStripItem, kept in step with the item's caption, glyph, state and visibility.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates bar items over ToolStrip items. Each BarItem keeps a list of its views, one made by
    /// CreateView for every bar, menu or ribbon place. On every change it pushes caption, enabled
    /// state, visibility, glyph and font to all of them, and a disposed view leaves the list.
    /// BarLinks.Collect joins the visible persisted links that have an item, then ItemLinks, into
    /// one list. Fill disposes a ToolStrip collection's old items and rebuilds it from that list,
    /// adding a separator before each group start that is not first.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public class StateAppearances
    {
        public StateAppearances()
        {
            Normal = new AppearanceObject();
            Hovered = new AppearanceObject();
            Pressed = new AppearanceObject();
            Disabled = new AppearanceObject();
        }

        public AppearanceObject Normal { get; private set; }
        public AppearanceObject Hovered { get; private set; }
        public AppearanceObject Pressed { get; private set; }
        public AppearanceObject Disabled { get; private set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private string caption = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph, largeGlyph;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        public BarItem()
        {
            Appearance = new AppearanceObject();
            ItemAppearance = new StateAppearances();
            ItemInMenuAppearance = new StateAppearances();
            AllowRightClickInMenu = true;
            Appearance.Changed += delegate { UpdateViews(); };
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public int LargeWidth { get; set; }
        public bool AllowRightClickInMenu { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public StateAppearances ItemAppearance { get; private set; }
        public StateAppearances ItemInMenuAppearance { get; private set; }
        public BarManager Manager { get; set; }

        public string Caption { get { return caption; } set { caption = value ?? string.Empty; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; UpdateViews(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; UpdateViews(); } }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null) ItemClick(Manager != null ? (object)Manager : this, new ItemClickEventArgs(this, link));
        }

        protected internal virtual void OnDoubleClick(BarItemLink link)
        {
            if (ItemDoubleClick != null) ItemDoubleClick(Manager != null ? (object)Manager : this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Creates the ToolStripItem that shows this item in a menu (inMenu) or on a bar or ribbon.</summary>
        internal ToolStripItem CreateView(bool inMenu, bool large, BarItemLink link)
        {
            ToolStripItem view = CreateViewCore(inMenu, link);
            view.Tag = this;
            if (large)
            {
                view.TextImageRelation = TextImageRelation.ImageAboveText;
                view.ImageScaling = ToolStripItemImageScaling.None;
                view.AutoSize = LargeWidth <= 0;
                if (LargeWidth > 0) view.Size = new Size(LargeWidth, 70);
            }
            view.Disposed += delegate { views.Remove(view); };
            views.Add(view);
            UpdateView(view, large);
            return view;
        }

        protected virtual ToolStripItem CreateViewCore(bool inMenu, BarItemLink link)
        {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { OnClick(link); };
            view.DoubleClickEnabled = true;
            view.DoubleClick += delegate { OnDoubleClick(link); };
            return view;
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem v in views.ToArray()) UpdateView(v, v.TextImageRelation == TextImageRelation.ImageAboveText);
        }

        protected virtual void UpdateView(ToolStripItem view, bool large)
        {
            view.Text = caption.TrimEnd('\r', '\n');
            view.Enabled = enabled;
            // There is no customizing mode in this stub, so OnlyInCustomizing items are always
            // hidden and OnlyInRuntime items always shown, unlike DevExpress, which shows
            // OnlyInCustomizing items while the bars are being customized.
            view.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            view.Image = large ? (largeGlyph ?? glyph) : (glyph ?? largeGlyph);
            AppearanceObject normal = view is ToolStripMenuItem ? ItemInMenuAppearance.Normal : ItemAppearance.Normal;
            if (normal.Options.UseFont) view.Font = normal.Font;
            else if (Appearance.Options.UseFont) view.Font = Appearance.Font;
        }

        /// <summary>Whether some view shows the item now (used by containers to hide empty groups).</summary>
        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (ToolStripItem v in views.ToArray()) v.Dispose();
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateViews();
            }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void UpdateView(ToolStripItem view, bool large)
        {
            base.UpdateView(view, large);
            ToolStripMenuItem menu = view as ToolStripMenuItem;
            if (menu != null) menu.Checked = isChecked;
            ToolStripButton button = view as ToolStripButton;
            if (button != null) button.Checked = isChecked;
        }
    }

    /// <summary>A sub-menu: its links (LinksPersistInfo, then ItemLinks) drop down when it is opened.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
            ItemLinks = new BarItemLinkCollection();
        }

        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        protected override ToolStripItem CreateViewCore(bool inMenu, BarItemLink link)
        {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The empty placeholder gives the view a drop-down so DropDownOpening fires; the
            // handler disposes it and rebuilds the sub-menu from the current links on every
            // opening, so changes to the links show the next time it opens.
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += delegate
            {
                BarLinks.Fill(view.DropDownItems, BarLinks.Collect(LinksPersistInfo, ItemLinks), true, false);
            };
            view.Click += delegate { OnClick(link); };
            view.DoubleClickEnabled = true;
            view.DoubleClick += delegate { OnDoubleClick(link); };
            return view;
        }
    }

    /// <summary>A place where an item is shown.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> list = new List<BarItemLink>();
        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }
        public BarItemLink this[int index] { get { return list[index]; } }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, false);
            list.Add(link);
            if (Changed != null) Changed(this, EventArgs.Empty);
            return link;
        }


        public IEnumerator<BarItemLink> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>How a designer stores a link of a bar, menu or sub-menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        /// <summary>
        /// Only item, beginGroup and visible are kept; userDefine, userCaption, userVisible,
        /// userWidth, userGlyph and userPaintStyle are ignored in this stub, whereas in DevExpress
        /// these per-link settings change how that link is shown.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string userCaption, bool beginGroup, bool visible, bool userVisible,
            int userWidth, Image userGlyph, BarItemPaintStyle userPaintStyle) : this(item, beginGroup)
        {
            Visible = visible;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LinksInfo : CollectionBase, IEnumerable<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public LinkPersistInfo this[int index] { get { return (LinkPersistInfo)List[index]; } }

        public int Add(LinkPersistInfo info) { return List.Add(info); }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo i in infos) InnerList.Add(i);
            OnChanged();
        }

        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        IEnumerator<LinkPersistInfo> IEnumerable<LinkPersistInfo>.GetEnumerator()
        {
            foreach (LinkPersistInfo i in InnerList) yield return i;
        }
    }

    /// <summary>Turns links into ToolStrip items.</summary>
    internal static class BarLinks
    {
        internal static List<BarItemLink> Collect(LinksInfo persist, BarItemLinkCollection links)
        {
            List<BarItemLink> result = new List<BarItemLink>();
            foreach (LinkPersistInfo info in persist)
                if (info.Item != null && info.Visible) result.Add(new BarItemLink(info.Item, info.BeginGroup));
            if (links != null) result.AddRange(links);
            return result;
        }

        /// <summary>Replaces the items of a menu or bar with views of the links; a link that begins a group gets a separator.</summary>
        internal static void Fill(ToolStripItemCollection target, List<BarItemLink> links, bool inMenu, bool large)
        {
            foreach (ToolStripItem old in new List<ToolStripItem>(EnumerateItems(target))) old.Dispose();
            target.Clear();
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(inMenu, large, link));
            }
        }

        private static IEnumerable<ToolStripItem> EnumerateItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items) yield return i;
        }
    }
}
