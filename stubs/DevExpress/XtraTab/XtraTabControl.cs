// Stand-in for DevExpress (DevExpress.XtraTab), built on System.Windows.Forms: not the real library.
// The tab control paints its own header row (captions, images, close glyphs, custom header buttons) and shows
// the selected page, a Panel, below it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }

    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8, DropDown = 16 }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>The appearances of a page's header and client area.</summary>
    public class PageAppearance
    {
        public PageAppearance(EventHandler changed)
        {
            Header = new AppearanceObject();
            HeaderActive = new AppearanceObject();
            // HeaderDisabled and HeaderHotTracked get no Changed handler and are never read when
            // painting here, so setting them changes nothing on screen; DevExpress uses them for
            // disabled pages and for the header under the pointer.
            HeaderDisabled = new AppearanceObject();
            HeaderHotTracked = new AppearanceObject();
            PageClient = new AppearanceObject();
            Header.Changed += changed;
            HeaderActive.Changed += changed;
            PageClient.Changed += changed;
        }

        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject HeaderDisabled { get; private set; }
        public AppearanceObject HeaderHotTracked { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    public class XtraTabPage : Panel
    {
        private bool pageVisible = true;
        private DefaultBoolean showCloseButton = DefaultBoolean.Default;
        private Image image;
        private readonly PageAppearance appearance;

        public XtraTabPage()
        {
            appearance = new PageAppearance(delegate { ApplyAppearance(); });
            Dock = DockStyle.Fill;
            Visible = false;
        }

        [Browsable(false)]
        public XtraTabControl TabControl { get; internal set; }

        public PageAppearance Appearance { get { return appearance; } }
        /// <summary>
        /// The tooltip values are kept but never shown here; DevExpress shows them when the pointer
        /// rests on the page header.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public string Tooltip { get; set; }
        public string TooltipTitle { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (TabControl != null) TabControl.OnPageVisibleChanged(this);
            }
        }

        public DefaultBoolean ShowCloseButton
        {
            get { return showCloseButton; }
            set
            {
                showCloseButton = value;
                OnHeaderChanged();
            }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                OnHeaderChanged();
            }
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                OnHeaderChanged();
            }
        }

        private void ApplyAppearance()
        {
            appearance.PageClient.ApplyTo(this);
            OnHeaderChanged();
        }

        private void OnHeaderChanged()
        {
            if (TabControl != null) TabControl.InvalidateHeader();
        }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return pages.Count; } }

        public XtraTabPage this[int index] { get { return pages[index]; } }

        public void Add(XtraTabPage page)
        {
            if (page == null || pages.Contains(page)) return;
            pages.Add(page);
            owner.OnPageAdded(page);
        }

        public void AddRange(XtraTabPage[] newPages)
        {
            foreach (XtraTabPage p in newPages) Add(p);
        }

        public void Remove(XtraTabPage page)
        {
            int i = pages.IndexOf(page);
            if (i >= 0) RemoveAt(i);
        }

        public void RemoveAt(int index)
        {
            XtraTabPage page = pages[index];
            pages.RemoveAt(index);
            owner.OnPageRemoved(page, index);
        }

        public void Clear()
        {
            for (int i = pages.Count - 1; i >= 0; i--) RemoveAt(i);
        }

        public int IndexOf(XtraTabPage page)
        {
            return pages.IndexOf(page);
        }

        public bool Contains(XtraTabPage page)
        {
            return pages.Contains(page);
        }

        public IEnumerator GetEnumerator()
        {
            return pages.ToArray().GetEnumerator();
        }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The header row here has this fixed height and always sits on top, while DevExpress sizes
        /// the header from its skin and fonts and can place it on any side of the control.
        /// </summary>
        private const int HeaderHeight = 24;
        private const int CloseGlyph = 14;
        private readonly XtraTabPageCollection tabPages;
        private readonly CustomHeaderButtonCollection customHeaderButtons = new CustomHeaderButtonCollection();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly PageAppearance appearancePage;
        private readonly List<KeyValuePair<XtraTabPage, Rectangle>> headerRects = new List<KeyValuePair<XtraTabPage, Rectangle>>();
        private readonly List<KeyValuePair<CustomHeaderButton, Rectangle>> buttonRects = new List<KeyValuePair<CustomHeaderButton, Rectangle>>();
        private XtraTabPage selected;
        private int updateCount;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public XtraTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            tabPages = new XtraTabPageCollection(this);
            appearancePage = new PageAppearance(delegate { InvalidateHeader(); });
            appearance.Changed += delegate { appearance.ApplyTo(this); InvalidateHeader(); };
            customHeaderButtons.Changed += delegate { InvalidateHeader(); };
            ClosePageButtonShowMode = ClosePageButtonShowMode.Default;
            MultiLine = DefaultBoolean.Default;
        }

        public XtraTabPageCollection TabPages { get { return tabPages; } }
        public CustomHeaderButtonCollection CustomHeaderButtons { get { return customHeaderButtons; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public PageAppearance AppearancePage { get { return appearancePage; } }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>
        /// The value is kept but never read: no previous, next, close or drop-down header buttons
        /// are drawn here, unlike DevExpress, which shows the chosen ones in the header.
        /// </summary>
        public TabButtons HeaderButtons { get; set; }
        /// <summary>
        /// The value is kept but never read: page headers here always stay on one row, while
        /// DevExpress wraps them into more rows when MultiLine is True.
        /// </summary>
        public DefaultBoolean MultiLine { get; set; }

        protected override Size DefaultSize { get { return new Size(300, 300); } }

        /// <summary>The area below the header row, where the selected page docks.</summary>
        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(1, HeaderHeight, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 1)); }
        }

        /// <summary>
        /// Does nothing here, and neither does EndInit; in DevExpress this pair holds back layout
        /// and painting until initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (--updateCount <= 0)
            {
                updateCount = 0;
                InvalidateHeader();
            }
        }

        [Browsable(false)]
        public XtraTabPage SelectedTabPage
        {
            get { return selected; }
            set { SelectPage(value); }
        }

        [Browsable(false)]
        public int SelectedTabPageIndex
        {
            get { return selected == null ? -1 : tabPages.IndexOf(selected); }
            set { SelectPage(value >= 0 && value < tabPages.Count ? tabPages[value] : null); }
        }

        /// <summary>Makes a page the selected one, unless SelectedPageChanging cancels it.</summary>
        private bool SelectPage(XtraTabPage page)
        {
            if (page == selected) return true;
            if (page != null && (!tabPages.Contains(page) || !page.PageVisible)) return false;
            XtraTabPage prev = selected;
            if (SelectedPageChanging != null)
            {
                TabPageChangingEventArgs e = new TabPageChangingEventArgs(prev, page);
                SelectedPageChanging(this, e);
                if (e.Cancel) return false;
            }
            selected = page;
            if (page != null)
            {
                page.Visible = true;
                page.BringToFront();
            }
            if (prev != null && prev != page) prev.Visible = false;
            InvalidateHeader();
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
            return true;
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            Controls.Add(page);
            if (selected == null && page.PageVisible) SelectPage(page);
            InvalidateHeader();
        }

        internal void OnPageRemoved(XtraTabPage page, int index)
        {
            page.TabControl = null;
            Controls.Remove(page);
            if (page == selected)
            {
                selected = null;
                page.Visible = false;
                XtraTabPage next = NearestVisible(index);
                if (next != null) SelectPage(next);
                else if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(page, null));
            }
            InvalidateHeader();
        }

        internal void OnPageVisibleChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == selected)
            {
                int index = tabPages.IndexOf(page);
                XtraTabPage next = NearestVisible(index);
                if (next != null && next != page) SelectPage(next);
                else
                {
                    selected = null;
                    page.Visible = false;
                }
            }
            else if (page.PageVisible && selected == null)
            {
                SelectPage(page);
            }
            InvalidateHeader();
        }

        private XtraTabPage NearestVisible(int index)
        {
            for (int i = Math.Min(index, tabPages.Count - 1); i >= 0; i--)
                if (tabPages[i].PageVisible && tabPages[i] != selected) return tabPages[i];
            for (int i = index; i < tabPages.Count; i++)
                if (tabPages[i].PageVisible) return tabPages[i];
            return null;
        }

        internal void InvalidateHeader()
        {
            if (updateCount > 0) return;
            Invalidate(new Rectangle(0, 0, Width, HeaderHeight + 1));
        }

        private bool ShowsClose(XtraTabPage page)
        {
            if (page.ShowCloseButton == DefaultBoolean.False) return false;
            switch (ClosePageButtonShowMode)
            {
                case ClosePageButtonShowMode.InAllTabPageHeaders:
                case ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader:
                    return true;
                case ClosePageButtonShowMode.InActiveTabPageHeader:
                case ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader:
                case ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover:
                    return page == selected;
                default:
                    return page.ShowCloseButton == DefaultBoolean.True;
            }
        }

        private Font HeaderFont(XtraTabPage page)
        {
            AppearanceObject a = page == selected ? page.Appearance.HeaderActive : page.Appearance.Header;
            if (a.Options.UseFont) return a.Font;
            if (page.Appearance.Header.Options.UseFont) return page.Appearance.Header.Font;
            a = page == selected ? appearancePage.HeaderActive : appearancePage.Header;
            if (a.Options.UseFont) return a.Font;
            if (appearancePage.Header.Options.UseFont) return appearancePage.Header.Font;
            return Font;
        }

        /// <summary>Lays out the header rectangles of the visible pages and the custom header buttons.</summary>
        private void LayoutHeader(Graphics g)
        {
            headerRects.Clear();
            buttonRects.Clear();
            int right = Width - 2;
            for (int i = customHeaderButtons.Count - 1; i >= 0; i--)
            {
                CustomHeaderButton b = customHeaderButtons[i];
                if (!b.Visible) continue;
                int w = b.Width > 0 ? b.Width : TextRenderer.MeasureText(g, b.DisplayText, Font).Width + 10;
                Rectangle r = new Rectangle(right - w, 2, w, HeaderHeight - 4);
                buttonRects.Insert(0, new KeyValuePair<CustomHeaderButton, Rectangle>(b, r));
                right = r.Left - 2;
            }
            int x = 2;
            foreach (XtraTabPage page in tabPages)
            {
                if (!page.PageVisible) continue;
                int w = TextRenderer.MeasureText(g, page.Text ?? string.Empty, HeaderFont(page)).Width + 14;
                if (page.Image != null) w += 20;
                if (ShowsClose(page)) w += CloseGlyph + 4;
                headerRects.Add(new KeyValuePair<XtraTabPage, Rectangle>(page, new Rectangle(x, 2, w, HeaderHeight - 2)));
                x += w;
            }
        }

        private void EnsureLayout()
        {
            using (Graphics g = CreateGraphics()) LayoutHeader(g);
        }

        private static Rectangle CloseRect(Rectangle header)
        {
            return new Rectangle(header.Right - CloseGlyph - 4, header.Top + (header.Height - CloseGlyph) / 2, CloseGlyph, CloseGlyph);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            LayoutHeader(g);
            using (Pen border = new Pen(SystemColors.ControlDark))
            {
                g.DrawRectangle(border, 0, HeaderHeight, Width - 1, Height - HeaderHeight - 1);
                foreach (KeyValuePair<XtraTabPage, Rectangle> kv in headerRects)
                {
                    XtraTabPage page = kv.Key;
                    Rectangle r = kv.Value;
                    bool active = page == selected;
                    // Header backgrounds come from system colors here, and captions take the
                    // control's ForeColor; only fonts are read from the header appearances, while
                    // DevExpress also takes their colors.
                    using (Brush b = new SolidBrush(active ? SystemColors.Window : SystemColors.Control))
                        g.FillRectangle(b, r);
                    g.DrawRectangle(border, r.X, r.Y, r.Width, active ? r.Height : r.Height - 1);
                    int tx = r.X + 6;
                    if (page.Image != null)
                    {
                        g.DrawImage(page.Image, new Rectangle(tx, r.Y + (r.Height - 16) / 2, 16, 16));
                        tx += 20;
                    }
                    Rectangle textRect = new Rectangle(tx, r.Y, r.Right - tx - (ShowsClose(page) ? CloseGlyph + 4 : 0), r.Height);
                    TextRenderer.DrawText(g, page.Text, HeaderFont(page), textRect, ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    if (ShowsClose(page))
                    {
                        Rectangle c = CloseRect(r);
                        g.DrawLine(SystemPens.ControlText, c.Left + 3, c.Top + 3, c.Right - 3, c.Bottom - 3);
                        g.DrawLine(SystemPens.ControlText, c.Left + 3, c.Bottom - 3, c.Right - 3, c.Top + 3);
                    }
                }
                foreach (KeyValuePair<CustomHeaderButton, Rectangle> kv in buttonRects)
                {
                    Rectangle r = kv.Value;
                    Color back = kv.Key.Appearance.Options.UseBackColor ? kv.Key.Appearance.BackColor : SystemColors.Control;
                    using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
                    g.DrawRectangle(border, r);
                    TextRenderer.DrawText(g, kv.Key.DisplayText, Font, r, kv.Key.Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight)
            {
                EnsureLayout();
                foreach (KeyValuePair<CustomHeaderButton, Rectangle> kv in buttonRects)
                {
                    if (!kv.Value.Contains(e.Location)) continue;
                    if (kv.Key.Enabled && CustomHeaderButtonClick != null)
                        CustomHeaderButtonClick(this, new CustomHeaderButtonEventArgs(kv.Key));
                    base.OnMouseDown(e);
                    return;
                }
                foreach (KeyValuePair<XtraTabPage, Rectangle> kv in headerRects)
                {
                    if (!kv.Value.Contains(e.Location)) continue;
                    if (ShowsClose(kv.Key) && CloseRect(kv.Value).Contains(e.Location))
                    {
                        if (CloseButtonClick != null) CloseButtonClick(this, new ClosePageButtonEventArgs(kv.Key));
                    }
                    else
                    {
                        Focus();
                        SelectPage(kv.Key);
                    }
                    break;
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>What lies at a point: a page header, a header button or a page's client area.</summary>
        public BaseTabHitInfo CalcHitInfo(Point point)
        {
            EnsureLayout();
            BaseTabHitInfo info = new BaseTabHitInfo();
            if (point.Y < HeaderHeight)
            {
                foreach (KeyValuePair<CustomHeaderButton, Rectangle> kv in buttonRects)
                    if (kv.Value.Contains(point))
                    {
                        info.HitTest = XtraTabHitTest.PageHeaderButtons;
                        return info;
                    }
                foreach (KeyValuePair<XtraTabPage, Rectangle> kv in headerRects)
                    if (kv.Value.Contains(point))
                    {
                        info.Page = kv.Key;
                        info.HitTest = XtraTabHitTest.PageHeader;
                        return info;
                    }
            }
            else if (ClientRectangle.Contains(point) && selected != null)
            {
                info.Page = selected;
                info.HitTest = XtraTabHitTest.PageClient;
            }
            return info;
        }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : EditorButton
    {
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, ImageLocation imageLocation,
            Image image, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : base(kind, caption, width, enabled, visible, false, imageLocation, image, KeyShortcut.Empty, appearance, toolTip, tag, superTip, enableImageTransparency)
        {
        }
    }

    public class CustomHeaderButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;

        public CustomHeaderButton this[int index] { get { return (CustomHeaderButton)List[index]; } }

        public int Add(CustomHeaderButton button)
        {
            return List.Add(button);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            OnChanged();
        }

        protected override void OnClearComplete()
        {
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageClient, PageHeaderButtons }

    public class BaseTabHitInfo
    {
        public XtraTabHitTest HitTest { get; internal set; }
        public XtraTabPage Page { get; internal set; }
    }

    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; private set; }
    }

    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button)
        {
            Button = button;
        }

        public CustomHeaderButton Button { get; private set; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
