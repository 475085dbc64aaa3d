// Stand-in for DevExpress (DevExpress.XtraTreeList: options, appearances, events, hit information), over System.Windows.Forms: not the real library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    /// <summary>
    /// DevExpress's own HitInfoType has more members than these, such as Row and RowFooter, so code
    /// here can name only the kinds listed.
    /// </summary>
    public enum HitInfoType { None, Empty, Cell, Button, NodeCheckBox, StateImage, SelectImage, RowIndicator, Column, ColumnEdge, PreviewText, HScrollBar, VScrollBar }

    /// <summary>Options whose change alters the look of the tree list: each setter asks it to lay out again.</summary>
    public abstract class TreeListOptionsBase
    {
        internal TreeList owner;
        protected void Changed() { if (owner != null) owner.OnOptionsChanged(); }
    }

    public class TreeListOptionsView : TreeListOptionsBase
    {
        private bool showCheckBoxes, autoWidth = true, showRoot = true, showVertLines = true, showHorzLines = true,
            showIndicator = true, showButtons = true, showColumns = true, showFocusedFrame = true;
        public bool ShowCheckBoxes { get { return showCheckBoxes; } set { showCheckBoxes = value; Changed(); } }
        public bool AutoWidth { get { return autoWidth; } set { autoWidth = value; Changed(); } }
        public bool ShowRoot { get { return showRoot; } set { showRoot = value; Changed(); } }
        public bool ShowVertLines { get { return showVertLines; } set { showVertLines = value; Changed(); } }
        public bool ShowHorzLines { get { return showHorzLines; } set { showHorzLines = value; Changed(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed(); } }
        public bool ShowButtons { get { return showButtons; } set { showButtons = value; Changed(); } }
        public bool ShowColumns { get { return showColumns; } set { showColumns = value; Changed(); } }
        public bool ShowFocusedFrame { get { return showFocusedFrame; } set { showFocusedFrame = value; Changed(); } }
    }

    public class TreeListOptionsSelection : TreeListOptionsBase
    {
        private bool multiSelect, enableAppearanceFocusedCell = true;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
        public bool EnableAppearanceFocusedCell { get { return enableAppearanceFocusedCell; } set { enableAppearanceFocusedCell = value; Changed(); } }
    }

    public class TreeListOptionsBehavior : TreeListOptionsBase
    {
        private bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; Changed(); } }
        public bool ShowToolTips { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
                if (p.PropertyType == typeof(AppearanceObject) && p.CanWrite) p.SetValue(this, new AppearanceObject(), null);
        }

        /// <summary>
        /// DevExpress's TreeListAppearanceCollection holds more appearances than these, such as
        /// ColumnFilterButton; in this stub each listed one starts as a new default
        /// AppearanceObject, set by the constructor's reflection loop.
        /// </summary>
        public AppearanceObject Row { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject HideSelectionRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject CustomizationFormHint { get; private set; }
        public AppearanceObject FilterPanel { get; private set; }
        public AppearanceObject FixedLine { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupButton { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject VertLine { get; private set; }
        public AppearanceObject Preview { get; private set; }
        public AppearanceObject TreeLine { get; private set; }
    }

    public class TreeListPrintAppearanceCollection
    {
        public TreeListPrintAppearanceCollection()
        {
            foreach (System.Reflection.PropertyInfo p in GetType().GetProperties())
                if (p.PropertyType == typeof(AppearanceObject) && p.CanWrite) p.SetValue(this, new AppearanceObject(), null);
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject GroupFooter { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Lines { get; private set; }
        public AppearanceObject Preview { get; private set; }
    }

    /// <summary>The in-place editors a tree list holds (TreeList.RepositoryItems).</summary>
    public class TreeListRepositoryItems : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }

    /// <summary>What is under a point of a tree list.</summary>
    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListHitTest : TreeListHitInfo
    {
    }

    /// <summary>The view information of a tree list; only hit testing is offered.</summary>
    public class TreeListViewInfo
    {
        private readonly TreeList treeList;
        internal TreeListViewInfo(TreeList treeList) { this.treeList = treeList; }
        public TreeListHitTest GetHitTest(Point pt) { return treeList.HitTest(pt); }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeFocusNodeEventArgs : FocusedNodeChangedEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(oldNode, node) { }
        public bool CanFocus { get; set; } = true;
    }

    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class ColumnChangedEventArgs : EventArgs
    {
        public ColumnChangedEventArgs(TreeListColumn column) { Column = column; }
        public TreeListColumn Column { get; private set; }
    }

    public delegate void ColumnChangedEventHandler(object sender, ColumnChangedEventArgs e);
    public delegate void ColumnWidthChangedEventHandler(object sender, ColumnChangedEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        /// <summary>
        /// DevExpress's arguments also give the menu, the point and the hit info; this stub carries
        /// only Allow.
        /// </summary>
        public PopupMenuShowingEventArgs() { Allow = true; }
        public bool Allow { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) { Node = node; Column = column; RepositoryItem = item; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        /// <summary>
        /// DevExpress's arguments also carry the cell's value as CellValue; this stub passes only
        /// the cell's text.
        /// </summary>
        public CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, string cellText)
        {
            Graphics = graphics; Bounds = bounds; Appearance = appearance; Node = node; Column = column; CellText = cellText;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
}
