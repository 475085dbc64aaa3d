// Stand-in for DevExpress (DevExpress.XtraBars: BarManager, Bar, BarDockControl, PopupMenu), over System.Windows.Forms
// ToolStrip and ContextMenuStrip: not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class BarOptions
    {
        /// <summary>
        /// Both options are stored but never read, so the strip neither wraps nor stretches. In
        /// DevExpress, MultiLine wraps a bar's links onto more lines and UseWholeRow stretches the
        /// bar across its whole row.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar: a ToolStrip in the manager's dock control of its side.</summary>
    public class Bar
    {
        private bool visible = true;
        internal BarManager manager;
        internal ToolStrip strip;

        public Bar()
        {
            OptionsBar = new BarOptions();
            LinksPersistInfo = new LinksInfo();
            LinksPersistInfo.Changed += delegate { Rebuild(); };
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol and DockRow are stored but never read, so they do not position the bar, unlike
        /// DevExpress.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (strip != null) { strip.Visible = value; if (manager != null) manager.UpdateDockSizes(); } }
        }

        internal void Rebuild()
        {
            if (strip == null || manager == null || manager.IsLoading) return;
            BarLinks.Fill(strip.Items, BarLinks.Collect(LinksPersistInfo, null), false, false);
            manager.UpdateDockSizes();
        }
    }

    /// <summary>The area of a form where bars dock; it is as big as the bars it shows.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            Appearance = new AppearanceObject();
            // Only the font is applied, and only while Options.UseFont is set. Colors and other
            // appearance settings have no effect here, unlike DevExpress.
            Appearance.Changed += delegate { if (Appearance.Options.UseFont) Font = Appearance.Font; };
        }

        public AppearanceObject Appearance { get; private set; }
        public BarManager Manager { get; internal set; }

        internal void UpdateSize()
        {
            int extent = 0;
            foreach (Control c in Controls) if (c is ToolStrip && c.Visible) extent += Dock == DockStyle.Left || Dock == DockStyle.Right ? c.Width : c.Height;
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = extent; else Height = extent;
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private Control form;
        private int initCount;

        public BarManager() : this(null) { }

        public BarManager(IContainer container)
        {
            if (container != null) container.Add(this);
            Bars = new BarCollection(this);
            Items = new BarManagerItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarCollection Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        internal bool IsLoading { get { return initCount > 0; } }

        public Control Form
        {
            get { return form; }
            set { form = value; Build(); }
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) Build();
        }

        /// <summary>Puts each bar's ToolStrip into the dock control of its side and fills it with the bar's links.</summary>
        internal void Build()
        {
            if (IsLoading || form == null) return;
            foreach (Bar bar in Bars)
            {
                BarDockControl dock = FindDock(bar.DockStyle);
                if (dock == null) continue;
                if (bar.strip == null)
                {
                    bar.strip = bar == MainMenu ? new MenuStrip() : new ToolStrip();
                    bar.strip.GripStyle = ToolStripGripStyle.Hidden;
                    bar.strip.Dock = bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right
                        : bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    bar.strip.Text = bar.Text;
                }
                if (bar.strip.Parent != dock) dock.Controls.Add(bar.strip);
                bar.strip.Visible = bar.Visible;
                bar.Rebuild();
            }
            UpdateDockSizes();
        }

        private BarDockControl FindDock(BarDockStyle style)
        {
            // Floating (None) and Standalone bars look for a dock control with no Dock, so Build
            // skips them unless one exists. DevExpress floats the first kind and puts the second
            // in a StandaloneBarDockControl.
            DockStyle want = style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right
                : style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Top ? DockStyle.Top : DockStyle.None;
            foreach (BarDockControl d in dockControls) if (d.Dock == want) return d;
            return null;
        }

        internal void UpdateDockSizes()
        {
            if (IsLoading) return;
            foreach (BarDockControl d in dockControls) d.UpdateSize();
        }

        public class BarDockControls : IEnumerable<BarDockControl>
        {
            private readonly BarManager manager;
            internal BarDockControls(BarManager manager) { this.manager = manager; }
            public int Count { get { return manager.dockControls.Count; } }
            public BarDockControl this[int index] { get { return manager.dockControls[index]; } }

            public void Add(BarDockControl control)
            {
                control.Manager = manager;
                manager.dockControls.Add(control);
            }

            public IEnumerator<BarDockControl> GetEnumerator() { return manager.dockControls.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return manager.dockControls.GetEnumerator(); }
        }
    }

    public class BarCollection : CollectionBase, IEnumerable<Bar>
    {
        private readonly BarManager manager;
        internal BarCollection(BarManager manager) { this.manager = manager; }

        public Bar this[int index] { get { return (Bar)List[index]; } }
        /// <summary>
        /// Adding a bar does not build it: it shows only at the next Build (setting Form or the
        /// last EndInit). DevExpress shows a bar added at run time.
        /// </summary>
        public int Add(Bar bar) { return List.Add(bar); }
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((Bar)value).manager = manager; }

        IEnumerator<Bar> IEnumerable<Bar>.GetEnumerator() { foreach (Bar b in InnerList) yield return b; }
    }

    /// <summary>The items a manager owns; an item added here raises its clicks through the manager.</summary>
    public class BarManagerItems : CollectionBase, IEnumerable<BarItem>
    {
        private readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }

        public BarItem this[int index] { get { return (BarItem)List[index]; } }
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) List.Add(i); }
        public void Remove(BarItem item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(BarItem item) { return List.Contains(item); }

        protected override void OnInsertComplete(int index, object value)
        {
            BarItem item = (BarItem)value;
            item.Manager = manager;
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BarItem item = (BarItem)value;
            if (item.Manager == manager) item.Manager = null;
        }

        IEnumerator<BarItem> IEnumerable<BarItem>.GetEnumerator() { foreach (BarItem i in InnerList) yield return i; }
    }

    public class MenuAppearance
    {
        public MenuAppearance()
        {
            AppearanceMenu = new StateAppearances();
            // Of these appearances only AppearanceMenu.Normal's font is used, by ShowPopup; the
            // rest draw nothing, unlike DevExpress.
            MenuBar = new AppearanceObject();
            MenuCaption = new AppearanceObject();
            SideStrip = new AppearanceObject();
            SideStripNonRecent = new AppearanceObject();
        }

        public StateAppearances AppearanceMenu { get; private set; }
        public AppearanceObject MenuBar { get; private set; }
        public AppearanceObject MenuCaption { get; private set; }
        public AppearanceObject SideStrip { get; private set; }
        public AppearanceObject SideStripNonRecent { get; private set; }
    }

    /// <summary>A context menu of bar items, shown as a ContextMenuStrip built from its links each time it opens.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip strip;

        public PopupMenu() : this((IContainer)null) { }

        public PopupMenu(IContainer container)
        {
            if (container != null) container.Add(this);
            LinksPersistInfo = new LinksInfo();
            MenuAppearance = new MenuAppearance();
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public MenuAppearance MenuAppearance { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            if (strip == null) strip = new ContextMenuStrip();
            AppearanceObject normal = MenuAppearance.AppearanceMenu.Normal;
            if (normal.Options.UseFont) strip.Font = normal.Font;
            BarLinks.Fill(strip.Items, BarLinks.Collect(LinksPersistInfo, null), true, false);
            strip.Show(point);
        }

        public void HidePopup()
        {
            if (strip != null && strip.Visible) strip.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && strip != null)
            {
                strip.Dispose();
                strip = null;
            }
            base.Dispose(disposing);
        }
    }
}
