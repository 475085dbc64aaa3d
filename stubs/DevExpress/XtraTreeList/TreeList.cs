// Stand-in for DevExpress (DevExpress.XtraTreeList.TreeList), over a System.Windows.Forms DataGridView: not the real library.
// The grid runs in virtual mode, one row per shown node; the tree list paints every cell itself (indent, expand button,
// check box, state image, text), keeps nodes, focus and selection, and edits cells in place with a TextBox or ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private const int Indent = 18;

        private sealed class Grid : DataGridView
        {
            private readonly TreeList owner;
            internal bool inMouseDown;

            public Grid(TreeList owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                inMouseDown = true;
                try
                {
                    owner.HandleMouseDown(e);
                    base.OnMouseDown(e);
                }
                finally
                {
                    inMouseDown = false;
                }
            }

            /// <summary>A new binding context makes the grid move its current cell to the first row: that is not a
            /// focus change of the tree list.</summary>
            protected override void OnBindingContextChanged(EventArgs e)
            {
                bool old = owner.syncing;
                owner.syncing = true;
                try { base.OnBindingContextChanged(e); }
                finally { owner.syncing = old; }
                owner.SyncCurrentRow();
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (owner.editor != null) return false;
                return base.ProcessDialogKey(keyData);
            }
        }

        private readonly Grid grid;
        private readonly TreeListNodes nodes;
        private readonly TreeListColumnCollection columns;
        private readonly TreeListMultiSelection selection;
        private readonly List<TreeListColumn> sortedColumns = new List<TreeListColumn>();
        private readonly TreeListRepositoryItems repositoryItems = new TreeListRepositoryItems();
        private List<TreeListNode> shown = new List<TreeListNode>();
        private readonly List<TreeListColumn> gridColumns = new List<TreeListColumn>();
        private TreeListNode focusedNode;
        private object dataSource;
        private int updateCount, initCount, sortLock, nextId, rowHeight = -1;
        private bool syncing;
        private Bitmap overlay;
        private Control editor;
        private TreeListNode editNode;
        private TreeListColumn editColumn;
        private RepositoryItem editItem;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterFocusNode;
        public event NodeEventHandler AfterCheckNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event ColumnWidthChangedEventHandler ColumnWidthChanged;
        public event ColumnChangedEventHandler ColumnChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler TopVisibleNodeIndexChanged;
        public event EventHandler SelectionChanged;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null);
            columns = new TreeListColumnCollection(this);
            columns.CollectionChanged += Columns_Changed;
            selection = new TreeListMultiSelection(this);
            OptionsView = new TreeListOptionsView { owner = this };
            OptionsSelection = new TreeListOptionsSelection { owner = this };
            OptionsBehavior = new TreeListOptionsBehavior { owner = this };
            Appearance = new TreeListAppearanceCollection();
            AppearancePrint = new TreeListPrintAppearanceCollection();
            ViewInfo = new TreeListViewInfo(this);

            grid = new Grid(this);
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AllowUserToOrderColumns = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grid.RowHeadersWidth = 22;
            grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            grid.StandardTab = true;
            grid.CellValueNeeded += delegate(object s, DataGridViewCellValueEventArgs e)
            {
                if (e.RowIndex < shown.Count && e.ColumnIndex < gridColumns.Count) e.Value = shown[e.RowIndex].GetDisplayText(gridColumns[e.ColumnIndex]);
            };
            grid.CellPainting += Grid_CellPainting;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.ColumnWidthChanged += Grid_ColumnWidthChanged;
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            grid.Scroll += delegate(object s, ScrollEventArgs e)
            {
                CloseEditor();
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && TopVisibleNodeIndexChanged != null) TopVisibleNodeIndexChanged(this, EventArgs.Empty);
            };
            grid.Enter += delegate { grid.Invalidate(); };
            grid.Leave += delegate { grid.Invalidate(); };
            grid.MouseDown += delegate(object s, MouseEventArgs e) { OnMouseDown(e); };
            grid.MouseUp += Grid_MouseUp;
            grid.MouseMove += delegate(object s, MouseEventArgs e) { OnMouseMove(e); };
            grid.MouseClick += Grid_MouseClick;
            grid.MouseDoubleClick += delegate(object s, MouseEventArgs e) { OnMouseDoubleClick(e); };
            grid.Click += delegate { OnClick(EventArgs.Empty); };
            grid.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            grid.MouseEnter += delegate { OnMouseEnter(EventArgs.Empty); };
            grid.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
            grid.MouseWheel += delegate(object s, MouseEventArgs e) { OnMouseWheel(e); };
            grid.KeyDown += Grid_KeyDown;
            grid.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            grid.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
            Controls.Add(grid);
            Size = new Size(200, 150);
            ApplyOptions();
        }

        #region Properties

        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListMultiSelection Selection { get { return selection; } }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public TreeListPrintAppearanceCollection AppearancePrint { get; private set; }
        public TreeListViewInfo ViewInfo { get; private set; }
        public TreeListRepositoryItems RepositoryItems { get { return repositoryItems; } }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            // Every border style other than NoBorder gives the same single-line border here, while
            // DevExpress draws each of its BorderStyles differently.
            set { borderStyle = value; grid.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        private BorderStyles borderStyle;
        /// <summary>
        /// Only a System.Windows.Forms.ImageList set here is drawn; DevExpress also accepts its own
        /// image collections for this property.
        /// </summary>
        public object StateImageList { get; set; }

        public List<TreeListColumn> SortedColumns { get { return new List<TreeListColumn>(sortedColumns); } }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; RefreshLayout(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; LoadDataSource(); }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNodeCore(value, true); }
        }

        private TreeListColumn FocusedColumn { get; set; }

        /// <summary>The position, among the shown nodes, of the first node scrolled into view.</summary>
        public int TopVisibleNodeIndex
        {
            get { return grid.RowCount > 0 && grid.FirstDisplayedScrollingRowIndex > 0 ? grid.FirstDisplayedScrollingRowIndex : 0; }
            set
            {
                if (grid.RowCount == 0) return;
                int index = Math.Max(0, Math.Min(value, grid.RowCount - 1));
                try { grid.FirstDisplayedScrollingRowIndex = index; }
                catch (InvalidOperationException) { }
                catch (ArgumentOutOfRangeException) { }
            }
        }

        internal int VisibleColumnCount
        {
            get { int n = 0; foreach (TreeListColumn c in columns) if (c.Visible) n++; return n; }
        }

        #endregion

        #region Nodes

        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId), null); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) { return AppendNode(nodeData, parentNode, null); }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag) { return AppendNode(nodeData, FindNodeByID(parentNodeId), tag); }

        /// <summary>
        /// imageIndex and selectImageIndex are never drawn here, because painting draws only the
        /// state image; DevExpress draws the node image beside it from SelectImageList.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode node = AppendNode(nodeData, FindNodeByID(parentNodeId), null);
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = selectImageIndex;
            node.StateImageIndex = stateImageIndex;
            return node;
        }

        /// <summary>Adds a node under parentNode (a root node when null): nodeData is an array of the values per column,
        /// or a data record whose properties the columns' field names read.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = new TreeListNode(this, nextId++);
            object[] values = nodeData as object[];
            if (values != null) node.values.AddRange(values);
            else if (nodeData != null) node.record = nodeData is DataRow ? (object)((DataRow)nodeData).Table.DefaultView[((DataRow)nodeData).Table.Rows.IndexOf((DataRow)nodeData)] : nodeData;
            node.Tag = tag;
            (parentNode == null ? nodes : parentNode.Nodes).AddCore(node);
            OnStructureChanged();
            return node;
        }

        private TreeListNode FindNodeByID(int nodeID)
        {
            if (nodeID < 0) return null;
            TreeListNode found = null;
            ForEach(nodes, n => { if (found == null && n.Id == nodeID) found = n; });
            return found;
        }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.record; }

        public int GetNodeIndex(TreeListNode node) { return node == null || node.Owner == null ? -1 : node.Owner.IndexOf(node); }

        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null || node.Owner == null) return;
            TreeListNodes owner = node.Owner;
            owner.RemoveCore(node);
            owner.InsertCore(index, node);
            OnStructureChanged();
        }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        internal void DeleteNode(TreeListNode node)
        {
            if (node == null || node.Owner == null) return;
            CloseEditor();
            bool lostFocus = false;
            ForEach(node, n => { selection.RemoveCore(n); if (n == focusedNode) lostFocus = true; });
            int index = shown.IndexOf(node);
            node.Owner.RemoveCore(node);
            if (lostFocus)
            {
                focusedNode = null;
                List<TreeListNode> after = Flatten();
                TreeListNode next = after.Count == 0 ? null : after[Math.Max(0, Math.Min(index, after.Count - 1))];
                if (next != null) SetFocusedNodeCore(next, true);
                else if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(null, null));
            }
            OnStructureChanged();
        }

        internal void ClearNodes()
        {
            CloseEditor();
            nodes.ClearCore();
            selection.ClearCore();
            nextId = 0;
            TreeListNode old = focusedNode;
            focusedNode = null;
            OnStructureChanged();
            if (old != null && FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, null));
        }

        public void ExpandAll() { BeginUpdate(); foreach (TreeListNode n in nodes) n.ExpandAll(); EndUpdate(); }
        public void CollapseAll() { BeginUpdate(); foreach (TreeListNode n in nodes) n.CollapseAll(); EndUpdate(); }
        public void CheckAll() { ForEach(nodes, n => n.CheckState = CheckState.Checked); }
        public void UncheckAll() { ForEach(nodes, n => n.CheckState = CheckState.Unchecked); }

        private static void ForEach(TreeListNodes list, Action<TreeListNode> action)
        {
            foreach (TreeListNode n in list) ForEach(n, action);
        }

        private static void ForEach(TreeListNode node, Action<TreeListNode> action)
        {
            action(node);
            foreach (TreeListNode child in node.Nodes) ForEach(child, action);
        }

        /// <summary>The nodes a user sees, top to bottom: every root node and the children of expanded nodes.</summary>
        private List<TreeListNode> Flatten()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            AddShown(nodes, list);
            return list;
        }

        private static void AddShown(TreeListNodes list, List<TreeListNode> result)
        {
            foreach (TreeListNode n in list)
            {
                result.Add(n);
                if (n.Expanded) AddShown(n.Nodes, result);
            }
        }

        internal TreeListColumn FindColumn(object columnID)
        {
            TreeListColumn column = columnID as TreeListColumn;
            if (column != null) return column;
            if (columnID is int) { int i = (int)columnID; return i >= 0 && i < columns.Count ? columns[i] : null; }
            string name = columnID as string;
            return name == null ? null : columns[name];
        }

        internal string GetDisplayText(TreeListColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value == null || value is DBNull) return string.Empty;
            return column.Format.Format(value);
        }

        internal void OnNodeValueChanged(TreeListNode node, TreeListColumn column, object value)
        {
            InvalidateNode(node);
        }

        internal void InvalidateNode(TreeListNode node)
        {
            if (updateCount > 0) return;
            int row = shown.IndexOf(node);
            if (row >= 0 && row < grid.RowCount) grid.InvalidateRow(row);
        }

        internal void OnStructureChanged()
        {
            RefreshLayout();
        }

        #endregion

        #region Data source

        private void LoadDataSource()
        {
            CloseEditor();
            BeginUpdate();
            try
            {
                nodes.ClearCore();
                selection.ClearCore();
                nextId = 0;
                TreeListNode old = focusedNode;
                focusedNode = null;
                IList list = GetList(dataSource);
                if (list != null)
                {
                    if (columns.Count == 0) PopulateColumns(list);
                    // Every record becomes a root node here, with no hierarchy built, whereas
                    // DevExpress nests records under their parents through KeyFieldName and
                    // ParentFieldName.
                    foreach (object record in list)
                    {
                        TreeListNode node = new TreeListNode(this, nextId++);
                        node.record = record;
                        nodes.AddCore(node);
                    }
                }
                if (sortedColumns.Count > 0 && sortLock == 0) SortNodes();
                if (old != null && nodes.Count == 0 && FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, null));
            }
            finally
            {
                EndUpdate();
            }
        }

        private static IList GetList(object source)
        {
            if (source == null) return null;
            DataTable table = source as DataTable;
            if (table != null) return table.DefaultView;
            IListSource listSource = source as IListSource;
            if (listSource != null) return listSource.GetList();
            IList list = source as IList;
            if (list != null) return list;
            IEnumerable enumerable = source as IEnumerable;
            if (enumerable == null) return null;
            ArrayList items = new ArrayList();
            foreach (object o in enumerable) items.Add(o);
            return items;
        }

        private void PopulateColumns(IList list)
        {
            PropertyDescriptorCollection props = list is ITypedList ? ((ITypedList)list).GetItemProperties(null)
                : list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : null;
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (!pd.IsBrowsable) continue;
                TreeListColumn c = new TreeListColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.DisplayName;
                c.SetVisibleIndexCore(i++);
                columns.Add(c);
            }
        }

        #endregion

        #region Focus and selection

        /// <summary>Moves the focus to node: BeforeFocusNode (which may refuse it), the selection follows (when
        /// resetSelection), then FocusedNodeChanged and AfterFocusNode.</summary>
        private bool SetFocusedNodeCore(TreeListNode node, bool resetSelection)
        {
            if (node == focusedNode)
            {
                if (resetSelection && node != null && !(selection.Count == 1 && selection[0] == node)) selection.Set(node);
                return true;
            }
            BeforeFocusNodeEventArgs before = new BeforeFocusNodeEventArgs(focusedNode, node);
            if (BeforeFocusNode != null) BeforeFocusNode(this, before);
            if (!before.CanFocus) return false;
            CloseEditor();
            TreeListNode old = focusedNode;
            focusedNode = node;
            if (node != null)
            {
                for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) p.Expanded = true;
                if (resetSelection) selection.Set(node);
                SyncCurrentRow();
            }
            InvalidateNode(old);
            InvalidateNode(node);
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, node));
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(node));
            return true;
        }

        private void SyncCurrentRow()
        {
            if (grid.inMouseDown || syncing || updateCount > 0 || initCount > 0) return;
            int row = shown.IndexOf(focusedNode);
            if (row < 0 || row >= grid.RowCount || grid.ColumnCount == 0) return;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == row) return;
            syncing = true;
            try
            {
                int col = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : FirstGridColumn();
                grid.CurrentCell = grid[col, row];
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private int FirstGridColumn()
        {
            foreach (DataGridViewColumn c in grid.Columns) if (c.Visible) return c.Index;
            return 0;
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || grid.inMouseDown || grid.CurrentCell == null || !grid.Focused) return;
            int row = grid.CurrentCell.RowIndex;
            if (row < 0 || row >= shown.Count) return;
            bool ok = SetFocusedNodeCore(shown[row], true);
            if (!ok) SyncCurrentRow();
        }

        internal void OnSelectionChanged()
        {
            if (updateCount == 0) grid.Invalidate();
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Mouse and keyboard

        private void HandleMouseDown(MouseEventArgs e)
        {
            if (!grid.Focused) grid.Focus();
            TreeListHitInfo hit = HitTest(e.Location);
            if (hit.HitInfoType == HitInfoType.ColumnEdge || hit.HitInfoType == HitInfoType.Column) return;
            TreeListNode node = hit.Node;
            if (node == null)
            {
                CloseEditor();
                return;
            }
            bool wasFocused = node == focusedNode;
            if (e.Button == MouseButtons.Left)
            {
                if (hit.HitInfoType == HitInfoType.Button)
                {
                    node.Expanded = !node.Expanded;
                    return;
                }
                Keys mods = ModifierKeys;
                bool multi = OptionsSelection.MultiSelect;
                TreeListNode anchor = focusedNode;
                if (!SetFocusedNodeCore(node, !(multi && (mods & (Keys.Control | Keys.Shift)) != 0))) return;
                if (multi && (mods & Keys.Control) != 0)
                {
                    if (node.Selected) selection.Remove(node); else selection.Add(node);
                }
                else if (multi && (mods & Keys.Shift) != 0)
                {
                    int a = shown.IndexOf(anchor), b = shown.IndexOf(node);
                    if (a < 0) a = b;
                    List<TreeListNode> range = new List<TreeListNode>();
                    for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++) range.Add(shown[i]);
                    selection.Set(range);
                }
                if (hit.HitInfoType == HitInfoType.NodeCheckBox)
                {
                    ToggleCheck(node);
                    return;
                }
                if (hit.HitInfoType == HitInfoType.Cell && hit.Column != null)
                {
                    FocusedColumn = hit.Column;
                    if (wasFocused || ShowButtonMode == ShowButtonModeEnum.ShowAlways) pendingEdit = hit;
                }
            }
        }

        private TreeListHitInfo pendingEdit;

        private void ToggleCheck(TreeListNode node)
        {
            node.Checked = !node.Checked;
            if (AfterCheckNode != null) AfterCheckNode(this, new NodeEventArgs(node));
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hit = HitTest(e.Location);
                if (hit.HitInfoType == HitInfoType.Column || hit.HitInfoType == HitInfoType.ColumnEdge) ShowColumnMenu(e.Location, hit);
            }
        }

        private void Grid_MouseClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hit = pendingEdit;
            pendingEdit = null;
            if (hit != null && hit.Node == focusedNode) ShowEditor(hit.Node, hit.Column);
            OnMouseClick(e);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || focusedNode == null) return;
            switch (e.KeyCode)
            {
                case Keys.Space:
                    if (OptionsView.ShowCheckBoxes) { ToggleCheck(focusedNode); e.Handled = true; }
                    break;
                case Keys.F2:
                    ShowEditor(focusedNode, FocusedColumn ?? (gridColumns.Count > 0 ? gridColumns[0] : null));
                    e.Handled = true;
                    break;
                case Keys.Add:
                case Keys.Right:
                    if (focusedNode.HasChildren && !focusedNode.Expanded) { focusedNode.Expanded = true; e.Handled = true; }
                    break;
                case Keys.Subtract:
                case Keys.Left:
                    if (focusedNode.Expanded) { focusedNode.Expanded = false; e.Handled = true; }
                    break;
                case Keys.A:
                    if (e.Control && OptionsSelection.MultiSelect) { selection.Set(shown); e.Handled = true; }
                    break;
            }
        }

        private void ShowColumnMenu(Point pt, TreeListHitInfo hit)
        {
            PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs();
            if (PopupMenuShowing != null) PopupMenuShowing(this, args);
            if (!args.Allow || hit.Column == null || !hit.Column.OptionsColumn.AllowSort) return;
            TreeListColumn column = hit.Column;
            // The menu here holds only the two sort items; the DevExpress column header menu also
            // offers items such as hiding the column, best fit and the column chooser.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add(TreeListLocalizer.Active.GetLocalizedString(TreeListStringId.MenuColumnSortAscending), null, delegate { SortBy(column, SortOrder.Ascending); });
            menu.Items.Add(TreeListLocalizer.Active.GetLocalizedString(TreeListStringId.MenuColumnSortDescending), null, delegate { SortBy(column, SortOrder.Descending); });
            menu.Closed += delegate { BeginInvoke((MethodInvoker)menu.Dispose); };
            menu.Show(grid, pt);
        }

        #endregion

        #region Hit test

        public TreeListHitInfo CalcHitInfo(Point pt) { return HitTest(pt); }

        internal TreeListHitTest HitTest(Point pt)
        {
            TreeListHitTest result = new TreeListHitTest { HitInfoType = HitInfoType.None };
            Point gp = grid.PointToClient(PointToScreen(pt));
            DataGridView.HitTestInfo info = grid.HitTest(gp.X, gp.Y);
            TreeListColumn column = info.ColumnIndex >= 0 && info.ColumnIndex < gridColumns.Count ? gridColumns[info.ColumnIndex] : null;
            switch (info.Type)
            {
                case DataGridViewHitTestType.Cell:
                    if (info.RowIndex < 0 || info.RowIndex >= shown.Count) break;
                    TreeListNode node = shown[info.RowIndex];
                    result.Node = node;
                    result.Column = column;
                    result.HitInfoType = HitInfoType.Cell;
                    Rectangle cell = grid.GetCellDisplayRectangle(info.ColumnIndex, info.RowIndex, false);
                    if (IsTreeColumn(info.ColumnIndex))
                    {
                        NodeLayout layout = CalcLayout(node, cell);
                        if (layout.Button.Contains(gp)) result.HitInfoType = HitInfoType.Button;
                        else if (layout.Check.Contains(gp)) result.HitInfoType = HitInfoType.NodeCheckBox;
                        else if (layout.StateImage.Contains(gp)) result.HitInfoType = HitInfoType.StateImage;
                        else if (gp.X < layout.Text.X) result.HitInfoType = HitInfoType.Empty;
                    }
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    result.Column = column;
                    result.HitInfoType = HitInfoType.Column;
                    if (info.ColumnIndex >= 0)
                    {
                        Rectangle header = grid.GetCellDisplayRectangle(info.ColumnIndex, -1, false);
                        if (Math.Abs(gp.X - header.Right) <= 3 || (info.ColumnIndex > 0 && Math.Abs(gp.X - header.Left) <= 3)) result.HitInfoType = HitInfoType.ColumnEdge;
                    }
                    break;
                case DataGridViewHitTestType.RowHeader:
                    result.HitInfoType = HitInfoType.RowIndicator;
                    if (info.RowIndex >= 0 && info.RowIndex < shown.Count) result.Node = shown[info.RowIndex];
                    break;
                case DataGridViewHitTestType.VerticalScrollBar:
                    result.HitInfoType = HitInfoType.VScrollBar;
                    break;
                case DataGridViewHitTestType.HorizontalScrollBar:
                    result.HitInfoType = HitInfoType.HScrollBar;
                    break;
                default:
                    result.HitInfoType = HitInfoType.Empty;
                    break;
            }
            return result;
        }

        private struct NodeLayout
        {
            public Rectangle Button, Check, StateImage, Text;
        }

        private bool IsTreeColumn(int gridColumnIndex) { return gridColumnIndex == 0; }

        private NodeLayout CalcLayout(TreeListNode node, Rectangle cell)
        {
            NodeLayout l = new NodeLayout();
            int x = cell.X + 2;
            int mid = cell.Y + cell.Height / 2;
            int units = node.Level + (OptionsView.ShowRoot ? 1 : 0);
            if (units > 0 && node.HasChildren && OptionsView.ShowButtons) l.Button = new Rectangle(x + (units - 1) * Indent + 4, mid - 5, 10, 10);
            x += units * Indent;
            if (OptionsView.ShowCheckBoxes)
            {
                l.Check = new Rectangle(x, mid - 7, 14, 14);
                x += 18;
            }
            ImageList images = StateImageList as ImageList;
            if (images != null && node.StateImageIndex >= 0 && node.StateImageIndex < images.Images.Count)
            {
                l.StateImage = new Rectangle(x, mid - images.ImageSize.Height / 2, images.ImageSize.Width, images.ImageSize.Height);
                x += images.ImageSize.Width + 2;
            }
            l.Text = new Rectangle(x, cell.Y, Math.Max(0, cell.Right - x), cell.Height);
            return l;
        }

        #endregion

        #region Painting

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex >= 0 && e.ColumnIndex < gridColumns.Count)
                {
                    Font headerFont = FontOf(gridColumns[e.ColumnIndex].AppearanceHeader, FontOf(Appearance.HeaderPanel, null));
                    if (headerFont != null) e.CellStyle.Font = headerFont;
                }
                return;
            }
            if (e.ColumnIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex >= gridColumns.Count) return;
            e.Handled = true;
            TreeListNode node = shown[e.RowIndex];
            TreeListColumn column = gridColumns[e.ColumnIndex];
            Graphics g = e.Graphics;
            Rectangle cell = e.CellBounds;

            AppearanceObject app = new AppearanceObject();
            Color back = Appearance.Row.Options.UseBackColor ? Appearance.Row.BackColor : SystemColors.Window;
            Color fore = Appearance.Row.Options.UseForeColor ? Appearance.Row.ForeColor : SystemColors.WindowText;
            if (node.Selected || (node == focusedNode && !OptionsSelection.MultiSelect))
            {
                bool focused = grid.ContainsFocus || (editor != null);
                AppearanceObject sel = !focused ? Appearance.HideSelectionRow : node == focusedNode ? Appearance.FocusedRow : Appearance.SelectedRow;
                back = sel.Options.UseBackColor ? sel.BackColor : focused ? SystemColors.Highlight : SystemColors.ControlDark;
                fore = sel.Options.UseForeColor ? sel.ForeColor : SystemColors.HighlightText;
            }
            Font font = FontOf(column.AppearanceCell, FontOf(Appearance.Row, Font));
            if (column.ColumnEdit is RepositoryItemHyperLinkEdit && !node.Selected)
            {
                fore = Color.Blue;
                font = new Font(font, font.Style | FontStyle.Underline);
            }
            if (column.AppearanceCell.Options.UseForeColor && !node.Selected) fore = column.AppearanceCell.ForeColor;
            app.BackColor = back;
            app.ForeColor = fore;
            app.Font = font;

            bool tree = IsTreeColumn(e.ColumnIndex);
            NodeLayout layout = tree ? CalcLayout(node, cell) : new NodeLayout { Text = cell };
            Rectangle textBounds = layout.Text;

            // The handler may draw on the cell: it draws on a transparent layer that goes over the background.
            if (overlay == null || overlay.Width < cell.Width || overlay.Height < cell.Height)
            {
                if (overlay != null) overlay.Dispose();
                overlay = new Bitmap(Math.Max(cell.Width, 64), Math.Max(cell.Height, 16));
            }
            CustomDrawNodeCellEventArgs args;
            using (Graphics og = Graphics.FromImage(overlay))
            {
                og.Clear(Color.Transparent);
                og.TranslateTransform(-cell.X, -cell.Y);
                args = new CustomDrawNodeCellEventArgs(og, textBounds, app, node, column, node.GetDisplayText(column));
                if (CustomDrawNodeCell != null) CustomDrawNodeCell(this, args);
            }

            // The background and the tree glyphs are painted even when the handler sets Handled,
            // and whatever the handler drew on the overlay is laid over them next; in DevExpress,
            // setting Handled skips all default painting of the cell.
            using (SolidBrush b = new SolidBrush(args.Appearance.BackColor.IsEmpty ? back : args.Appearance.BackColor)) g.FillRectangle(b, cell);
            if (tree) PaintGlyphs(g, node, layout);
            g.DrawImage(overlay, new Rectangle(cell.X, cell.Y, cell.Width, cell.Height), new Rectangle(0, 0, cell.Width, cell.Height), GraphicsUnit.Pixel);
            Image image = node.GetValue(column) as Image;
            if (!args.Handled && image != null)
            {
                int h = Math.Min(image.Height, textBounds.Height - 2), w = image.Height == 0 ? 0 : image.Width * h / image.Height;
                g.DrawImage(image, new Rectangle(textBounds.X + 2, textBounds.Y + (textBounds.Height - h) / 2, w, h));
            }
            else if (!args.Handled && !string.IsNullOrEmpty(args.CellText))
            {
                Rectangle tr = new Rectangle(textBounds.X + 2, textBounds.Y, Math.Max(0, textBounds.Width - 4), textBounds.Height);
                TextRenderer.DrawText(g, args.CellText, args.Appearance.Font ?? font, tr, args.Appearance.ForeColor.IsEmpty ? fore : args.Appearance.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            }
            using (Pen p = new Pen(grid.GridColor))
            {
                if (OptionsView.ShowHorzLines) g.DrawLine(p, cell.Left, cell.Bottom - 1, cell.Right - 1, cell.Bottom - 1);
                if (OptionsView.ShowVertLines) g.DrawLine(p, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom - 1);
            }
            if (OptionsView.ShowFocusedFrame && node == focusedNode && grid.ContainsFocus && column == FocusedColumn && OptionsSelection.EnableAppearanceFocusedCell)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(cell.X, cell.Y, cell.Width - 1, cell.Height - 1));
        }

        private void PaintGlyphs(Graphics g, TreeListNode node, NodeLayout layout)
        {
            if (!layout.Button.IsEmpty)
            {
                Rectangle r = layout.Button;
                g.FillRectangle(Brushes.White, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width - 1, r.Height - 1);
                int my = r.Y + r.Height / 2, mx = r.X + r.Width / 2;
                g.DrawLine(Pens.Black, r.X + 2, my, r.Right - 3, my);
                if (!node.Expanded) g.DrawLine(Pens.Black, mx, r.Y + 2, mx, r.Bottom - 3);
            }
            if (!layout.Check.IsEmpty)
            {
                ButtonState state = ButtonState.Flat | (node.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
                ControlPaint.DrawCheckBox(g, layout.Check, state);
            }
            ImageList images = StateImageList as ImageList;
            if (!layout.StateImage.IsEmpty && images != null) g.DrawImage(images.Images[node.StateImageIndex], layout.StateImage);
        }

        private static Font FontOf(AppearanceObject appearance, Font fallback)
        {
            return appearance.Options.UseFont ? appearance.Font : fallback;
        }

        #endregion

        #region Columns

        internal void MoveColumn(TreeListColumn column, int newIndex)
        {
            List<TreeListColumn> order = new List<TreeListColumn>();
            foreach (TreeListColumn c in columns) if (c != column && c.Visible) order.Add(c);
            order.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.AbsoluteIndex.CompareTo(b.AbsoluteIndex));
            if (newIndex >= 0) order.Insert(Math.Min(newIndex, order.Count), column);
            else column.SetVisibleIndexCore(-1);
            for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i);
            OnColumnChanged(column, true);
        }

        internal void OnColumnAdded(TreeListColumn column, int index)
        {
            if (column.Visible) MoveColumnQuiet(column, column.VisibleIndex);
        }

        private void MoveColumnQuiet(TreeListColumn column, int newIndex)
        {
            updateCount++;
            try { MoveColumn(column, newIndex); }
            finally { updateCount--; }
        }

        internal void OnColumnRemoved(TreeListColumn column, int index)
        {
            if (column != null)
            {
                sortedColumns.Remove(column);
                if (FocusedColumn == column) FocusedColumn = null;
                if (index >= 0) ForEach(nodes, n => { if (index < n.values.Count) n.values.RemoveAt(index); });
                int i = 0;
                List<TreeListColumn> order = new List<TreeListColumn>();
                foreach (TreeListColumn c in columns) if (c.Visible) order.Add(c);
                order.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                foreach (TreeListColumn c in order) c.SetVisibleIndexCore(i++);
            }
            else
            {
                sortedColumns.Clear();
                FocusedColumn = null;
            }
        }

        /// <summary>Called when a column is added to or removed from Columns.</summary>
        protected virtual void Columns_Changed(object sender, CollectionChangeEventArgs e)
        {
            RefreshLayout();
        }

        internal void OnColumnChanged(TreeListColumn column, bool layout)
        {
            if (layout) RefreshLayout(); else if (updateCount == 0) grid.Invalidate();
            if (updateCount == 0 && initCount == 0 && ColumnChanged != null) ColumnChanged(this, new ColumnChangedEventArgs(column));
        }

        internal void OnColumnWidthSet(TreeListColumn column)
        {
            int i = gridColumns.IndexOf(column);
            if (i < 0 || syncing) return;
            syncing = true;
            try { SetGridColumnWidth(grid.Columns[i], column); }
            finally { syncing = false; }
        }

        private void SetGridColumnWidth(DataGridViewColumn gc, TreeListColumn column)
        {
            gc.MinimumWidth = Math.Max(2, column.MinWidth);
            if (OptionsView.AutoWidth) gc.FillWeight = Math.Max(1, column.Width);
            else gc.Width = column.Width;
        }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || e.Column.Index >= gridColumns.Count || MouseButtons != MouseButtons.Left) return;
            TreeListColumn column = gridColumns[e.Column.Index];
            syncing = true;
            try { column.Width = e.Column.Width; }
            finally { syncing = false; }
            if (ColumnWidthChanged != null) ColumnWidthChanged(this, new ColumnChangedEventArgs(column));
        }

        #endregion

        #region Sorting

        internal void OnColumnSortChanged(TreeListColumn column)
        {
            sortedColumns.Remove(column);
            if (column.SortOrder != SortOrder.None) sortedColumns.Add(column);
            if (sortLock == 0 && updateCount == 0) Sort();
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= gridColumns.Count) return;
            TreeListColumn column = gridColumns[e.ColumnIndex];
            if (!column.OptionsColumn.AllowSort) return;
            Rectangle header = grid.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            if (e.X >= header.Width - 3 || e.X <= 2) return;
            if ((ModifierKeys & Keys.Control) != 0) { SortBy(column, SortOrder.None); return; }
            // Each click sorts by this one column alone, because SortBy clears every other sort
            // column, so Shift+click cannot add a column to the sort as it does in DevExpress;
            // Ctrl+click clears the sort as it does there.
            SortBy(column, column.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
        }

        private void SortBy(TreeListColumn column, SortOrder order)
        {
            sortLock++;
            foreach (TreeListColumn c in new List<TreeListColumn>(sortedColumns)) if (c != column) c.SortOrder = SortOrder.None;
            column.SortOrder = order;
            sortLock--;
            Sort();
        }

        private void Sort()
        {
            if (StartSorting != null) StartSorting(this, EventArgs.Empty);
            SortNodes();
            RefreshLayout();
            if (EndSorting != null) EndSorting(this, EventArgs.Empty);
        }

        private void SortNodes()
        {
            if (sortedColumns.Count == 0) return;
            List<TreeListColumn> keys = new List<TreeListColumn>(sortedColumns);
            nodes.SortCore((a, b) =>
            {
                foreach (TreeListColumn c in keys)
                {
                    int r = CompareValues(a.GetValue(c), b.GetValue(c));
                    if (r != 0) return c.SortOrder == SortOrder.Descending ? -r : r;
                }
                return 0;
            });
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>BeginSort/EndSort bracket changes that should be sorted once: EndSort sorts when the last bracket closes.</summary>
        public void BeginSort() { sortLock++; }

        public void EndSort()
        {
            sortLock--;
            if (sortLock == 0 && sortedColumns.Count > 0) Sort();
        }

        #endregion

        #region In-place editing

        private void ShowEditor(TreeListNode node, TreeListColumn column)
        {
            CloseEditor();
            if (node == null || column == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return;
            GetCustomNodeCellEditEventArgs args = new GetCustomNodeCellEditEventArgs(node, column, column.ColumnEdit);
            if (CustomNodeCellEdit != null) CustomNodeCellEdit(this, args);
            RepositoryItem item = args.RepositoryItem;
            if (item != null && item.ReadOnly) return;
            if (item is RepositoryItemHyperLinkEdit)
            {
                ((RepositoryItemHyperLinkEdit)item).RaiseOpenLink(this, EventArgs.Empty);
                return;
            }
            if (item is RepositoryItemPictureEdit)
            {
                item.RaiseClick(this, EventArgs.Empty);
                return;
            }
            if (item is RepositoryItemCheckEdit)
            {
                RepositoryItemCheckEdit check = (RepositoryItemCheckEdit)item;
                node.SetValue(column, check.IsChecked(node.GetValue(column)) ? check.ValueUnchecked : check.ValueChecked);
                check.RaiseCheckedChanged(this, EventArgs.Empty);
                check.RaiseModified(this, EventArgs.Empty);
                return;
            }
            int row = shown.IndexOf(node), col = gridColumns.IndexOf(column);
            if (row < 0 || col < 0) return;
            Rectangle cell = grid.GetCellDisplayRectangle(col, row, false);
            if (cell.IsEmpty) return;
            if (col == 0)
            {
                Rectangle text = CalcLayout(node, cell).Text;
                cell = text;
            }
            editNode = node;
            editColumn = column;
            editItem = item;
            RepositoryItemComboBox combo = item as RepositoryItemComboBox;
            if (combo != null) editor = CreateComboEditor(combo, node.GetValue(column));
            else editor = CreateTextEditor(item, node.GetValue(column), node.GetDisplayText(column));
            Control created = editor;
            created.Bounds = cell;
            created.Font = FontOf(column.AppearanceCell, FontOf(Appearance.Row, Font));
            Controls.Add(created);
            created.BringToFront();
            created.Focus();
            if (combo != null && editor == created) ((ComboBox)created).DroppedDown = true;
        }

        private Control CreateComboEditor(RepositoryItemComboBox item, object value)
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = item.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            foreach (object o in item.Items) box.Items.Add(o);
            for (int i = 0; i < box.Items.Count; i++)
                if (Equals(ItemValue(box.Items[i]), value)) { box.SelectedIndex = i; break; }
            if (box.SelectedIndex < 0 && value != null && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = value.ToString();
            box.SelectionChangeCommitted += delegate
            {
                if (editor != box) return;
                object v = box.SelectedItem == null ? null : ItemValue(box.SelectedItem);
                TreeListNode node = editNode;
                TreeListColumn column = editColumn;
                node.SetValue(column, v);
                item.RaiseSelectedIndexChanged(box, EventArgs.Empty);
                item.RaiseEditValueChanged(box, EventArgs.Empty);
                item.RaiseModified(box, EventArgs.Empty);
            };
            box.DropDownClosed += delegate { if (editor == box) BeginInvoke((MethodInvoker)delegate { if (editor == box && !box.DroppedDown) CloseEditor(); }); };
            box.KeyDown += Editor_KeyDown;
            box.Leave += delegate { if (editor == box) CloseEditor(); };
            return box;
        }

        private static object ItemValue(object item)
        {
            ComboBoxItem ci = item as ComboBoxItem;
            return ci != null ? ci.Value : item;
        }

        private Control CreateTextEditor(RepositoryItem item, object value, string text)
        {
            TextBox box = new TextBox();
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            box.Text = value == null ? string.Empty : (value is string ? (string)value : text);
            RepositoryItemTextEdit textItem = item as RepositoryItemTextEdit;
            if (textItem != null)
            {
                if (textItem.MaxLength > 0) box.MaxLength = textItem.MaxLength;
                if (textItem.PasswordChar != '\0') box.PasswordChar = textItem.PasswordChar;
                box.CharacterCasing = textItem.CharacterCasing;
            }
            bool modified = false;
            box.KeyPress += delegate(object s, KeyPressEventArgs e) { if (item != null) item.RaiseKeyPress(box, e); };
            box.KeyDown += Editor_KeyDown;
            box.TextChanged += delegate
            {
                if (modified || item == null) return;
                modified = true;
                item.RaiseModified(box, EventArgs.Empty);
            };
            box.Leave += delegate { if (editor == box) PostEditor(); CloseEditor(); };
            box.SelectAll();
            return box;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                PostEditor();
                CloseEditor();
                grid.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CloseEditor();
                grid.Focus();
                e.Handled = true;
            }
        }

        /// <summary>Writes the text being edited to the node.</summary>
        private void PostEditor()
        {
            TextBox box = editor as TextBox;
            if (box == null || editNode == null) return;
            object old = editNode.GetValue(editColumn);
            object value = box.Text;
            if (old != null && !(old is string))
            {
                try { value = Convert.ChangeType(box.Text, old.GetType()); }
                catch (Exception) { value = old; }
            }
            if (!Equals(old, value) && !(old == null && box.Text.Length == 0)) editNode.SetValue(editColumn, value);
        }

        private void CloseEditor()
        {
            Control e = editor;
            if (e == null) return;
            editor = null;
            editNode = null;
            editColumn = null;
            editItem = null;
            Controls.Remove(e);
            if (IsHandleCreated) BeginInvoke((MethodInvoker)e.Dispose); else e.Dispose();
            grid.Invalidate();
        }

        #endregion

        #region Layout

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) RefreshLayout();
        }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) RefreshLayout();
        }

        internal void OnOptionsChanged()
        {
            ApplyOptions();
            RefreshLayout();
        }

        private void ApplyOptions()
        {
            grid.ColumnHeadersVisible = OptionsView.ShowColumns;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            // Mono's grid refuses Fill while a column is frozen (a fixed column), so such a list keeps its widths.
            bool frozen = false;
            foreach (DataGridViewColumn gc in grid.Columns) frozen |= gc.Frozen;
            foreach (TreeListColumn c in columns) frozen |= c.Visible && c.Fixed == FixedStyle.Left;
            DataGridViewAutoSizeColumnsMode mode = OptionsView.AutoWidth && !frozen ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (grid.AutoSizeColumnsMode != mode) grid.AutoSizeColumnsMode = mode;
        }

        /// <summary>Builds the grid's columns and rows again from the columns and the shown nodes.</summary>
        private void RefreshLayout()
        {
            if (updateCount > 0 || initCount > 0 || grid == null) return;
            if (editor != null) CloseEditor();
            syncing = true;
            try
            {
                List<TreeListColumn> order = new List<TreeListColumn>();
                foreach (TreeListColumn c in columns) if (c.Visible) order.Add(c);
                order.Sort((a, b) =>
                {
                    int fa = a.Fixed == FixedStyle.Left ? 0 : 1, fb = b.Fixed == FixedStyle.Left ? 0 : 1;
                    return fa != fb ? fa.CompareTo(fb) : a.VisibleIndex.CompareTo(b.VisibleIndex);
                });
                bool same = order.Count == gridColumns.Count;
                for (int i = 0; same && i < order.Count; i++) same = order[i] == gridColumns[i];
                if (!same)
                {
                    grid.RowCount = 0;
                    grid.Columns.Clear();
                    gridColumns.Clear();
                    gridColumns.AddRange(order);
                    foreach (TreeListColumn c in order)
                    {
                        DataGridViewTextBoxColumn gc = new DataGridViewTextBoxColumn();
                        gc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        grid.Columns.Add(gc);
                    }
                }
                for (int i = 0; i < order.Count; i++)
                {
                    DataGridViewColumn gc = grid.Columns[i];
                    TreeListColumn c = order[i];
                    gc.HeaderText = c.GetCaption();
                    gc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    SetGridColumnWidth(gc, c);
                    gc.Frozen = c.Fixed == FixedStyle.Left;
                    gc.HeaderCell.SortGlyphDirection = c.SortOrder;
                }
                ApplyOptions();
                int height = rowHeight > 0 ? rowHeight : Math.Max(18, FontOf(Appearance.Row, Font).Height + 6);
                int top = TopVisibleNodeIndex;
                shown = Flatten();
                if (grid.RowTemplate.Height != height)
                {
                    grid.RowCount = 0;
                    grid.RowTemplate.Height = height;
                }
                if (grid.ColumnCount > 0 && grid.RowCount != shown.Count) grid.RowCount = shown.Count;
                if (focusedNode == null && shown.Count > 0)
                {
                    syncing = false;
                    SetFocusedNodeCore(shown[0], true);
                    syncing = true;
                }
                int row = shown.IndexOf(focusedNode);
                if (row >= 0 && row < grid.RowCount && grid.ColumnCount > 0 && (grid.CurrentCell == null || grid.CurrentCell.RowIndex != row))
                {
                    try { grid.CurrentCell = grid[grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0, row]; }
                    catch (InvalidOperationException) { }
                }
                if (top > 0) TopVisibleNodeIndex = top;
            }
            finally
            {
                syncing = false;
            }
            grid.Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            grid.Focus();
        }

        private bool emptySize;

        /// <summary>Mono unmaps a window laid out to a zero width or height, and maps it again only when it is next
        /// moved to a real size; a late resize event from the X server can give it back its size without that, which
        /// leaves the list blank. After an empty size, the list is moved once more so that its window (and the
        /// grid's) is shown.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            bool empty = Width <= 0 || Height <= 0;
            if (emptySize && !empty && IsHandleCreated) BeginInvoke((MethodInvoker)delegate
            {
                if (IsDisposed || Width <= 0 || Height <= 1) return;
                Rectangle b = Bounds;
                SetBoundsCore(b.X, b.Y, b.Width, b.Height - 1, BoundsSpecified.None);
                SetBoundsCore(b.X, b.Y, b.Width, b.Height, BoundsSpecified.None);
            });
            emptySize = empty;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RefreshLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && overlay != null)
            {
                overlay.Dispose();
                overlay = null;
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    /// <summary>The selected nodes of a tree list.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListMultiSelection(TreeList treeList) { this.treeList = treeList; }

        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        internal bool Contains(TreeListNode node) { return list.Contains(node); }

        /// <summary>Adds a node; without multi-selection it replaces the selected node.</summary>
        public void Add(TreeListNode node)
        {
            if (node == null || list.Contains(node)) return;
            if (!treeList.OptionsSelection.MultiSelect) list.Clear();
            list.Add(node);
            treeList.OnSelectionChanged();
        }

        internal void Remove(TreeListNode node)
        {
            if (list.Remove(node)) treeList.OnSelectionChanged();
        }

        public void Clear()
        {
            if (list.Count == 0) return;
            list.Clear();
            treeList.OnSelectionChanged();
        }

        internal void Set(TreeListNode node)
        {
            list.Clear();
            if (node != null) list.Add(node);
            treeList.OnSelectionChanged();
        }

        internal void Set(IEnumerable<TreeListNode> nodes)
        {
            list.Clear();
            foreach (TreeListNode n in nodes) if (n != null && !list.Contains(n)) list.Add(n);
            treeList.OnSelectionChanged();
        }

        internal void RemoveCore(TreeListNode node) { list.Remove(node); }
        internal void ClearCore() { list.Clear(); }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
