/*
 * DevExpress tree list that uses node check boxes as a click-driven selection model. It also
 * raises OperateEvent for Delete and F5, keeps checked nodes grouped after sorting, and saves
 * column widths and visibility to an INI section. Several view options are stored in fields by
 * write-only setters and applied again in HandleCreated, so values set before the handle exists
 * still take effect. Mouse handling shares state across events: isDoubleClick links DoDouble to
 * the next MouseUp, and lastNode is the anchor for Shift ranges, which StartSorting resets. Column
 * settings are loaded and saved only after ColumnWidthLoadFromINI has given _section a value;
 * width and visibility changes then write back to that section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using Landavio.Store.Common;
using DevExpress.XtraTreeList.Nodes;
namespace Landavio.Store.Desktop.BaseControl
 {
    public class NewTreeList : DevExpress.XtraTreeList.TreeList
    {
        /// <summary>
        /// These fields mirror view options so that NewTreeList_HandleCreated can apply them again.
        /// </summary>
        bool m_ShowRoot;
        bool m_AutoWidth;
        bool m_AutoShowIndicator;
        PopupMenu _popupMenu;
        /// <summary>
        /// Raised with OperateAction.Delete when Delete is pressed and with OperateAction.Refresh
        /// when F5 is pressed.
        /// </summary>
        public event OperateHandle OperateEvent;
        public bool IsDescending = false;
        bool isSorting = false;
        /// <summary>
        /// The overriding RowHeight setter always writes this value. Only SetRowHeight changes it.
        /// </summary>
        int rowheight = 24;
        /// <summary>
        /// Anchor for Shift-click range checking. It is updated on every MouseUp outside
        /// single-select check mode and cleared when sorting starts.
        /// </summary>
        TreeListNode lastNode;
        public PopupMenu TreeListPopupMenu
        {
            get
            {
                return this._popupMenu;
            }
            set
            {
                this._popupMenu = value;
            }
        }
        bool m_MultiSelect = true;
        public string SortColumnFieldName = "";
        /// <summary>
        /// Set by DoDouble and cleared by MouseUp. It makes the MouseUp that follows a double-click
        /// check the node instead of toggling it.
        /// </summary>
        bool isDoubleClick = false;
        bool m_IsShowLines = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public NewTreeList()
        {
            this.HandleCreated += new EventHandler(NewTreeList_HandleCreated);
            this.MouseUp += new MouseEventHandler(NewTreeList_MouseUp);
            this.ColumnWidthChanged += new DevExpress.XtraTreeList.ColumnWidthChangedEventHandler(NewTreeList_ColumnWidthChanged);
            this.ColumnChanged += new ColumnChangedEventHandler(NewTreeList_ColumnChanged);
            this.StartSorting += new EventHandler(NewTreeList_StartSorting);
            this.EndSorting += new EventHandler(NewTreeList_EndSorting);
            this.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(NewTreeList_CustomDrawNodeCell);
            this.MouseDoubleClick += new MouseEventHandler(NewTreeList_MouseDoubleClick);
            this.KeyDown += new KeyEventHandler(NewTreeList_KeyDown);
            this.PopupMenuShowing += new PopupMenuShowingEventHandler(NewTreeList_ShowTreeListMenu);
            // Focused, selected and unfocused-selected rows share one grey, the same grey that
            // CustomDrawNodeCell uses for checked rows.
            this.Appearance.FocusedRow.BackColor = Color.FromArgb(105, 105, 105);
            this.Appearance.SelectedRow.BackColor = Color.FromArgb(105, 105, 105);
            this.Appearance.HideSelectionRow.BackColor = Color.FromArgb(105, 105, 105);
        }

        void NewTreeList_EndSorting(object sender, EventArgs e)
        {
            // After any sort, the first root node is selected and the view scrolls to the top. The
            // rest of the handler runs only when check boxes are shown.
            this.Selection.Clear();
            if (this.Nodes.Count > 0)
            {
                this.Selection.Add(this.Nodes[0]);
            }
            this.TopVisibleNodeIndex = 0;
            if (!this.OptionsView.ShowCheckBoxes)
            {
                return;
            }
            this.EndSort();
            this.BeginUpdate();
            // When no sort field is recorded, checked root nodes (or unchecked ones when
            // IsDescending is set) are moved to the front in their current order. For example,
            // ascending A(checked), B, C(checked) becomes A, C, B. Only top-level nodes are
            // visited.
            if (String.IsNullOrEmpty(this.SortColumnFieldName) && this.OptionsView.ShowCheckBoxes)
            {
                int i = 0;
                List<TreeListNode> lstchecked = new List<TreeListNode>();
                foreach (TreeListNode node in Nodes)
                {
                    if (IsDescending == false)
                    {
                        if (node.Checked)
                            lstchecked.Add(node);
                    }
                    else
                    {
                        if (!node.Checked)
                            lstchecked.Add(node);
                    }

                }
                if (lstchecked.Count > 0)
                {
                    foreach (TreeListNode node in lstchecked)
                    {
                        SetNodeIndex(node, i);
                        i++;
                    }
                }
            }
            this.EndUpdate();
            this.BeginSort();
        }
        void NewTreeList_ShowTreeListMenu(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // The built-in context menus are always suppressed. The custom popup is shown from
            // MouseUp instead.
            e.Allow = false;
        }
        protected override void Columns_Changed(Object sender, CollectionChangeEventArgs e)
        {
            this.BeginUpdate();
            foreach (TreeListColumn column in Columns)
            {
                column.OptionsColumn.AllowMoveToCustomizationForm = false;
               }
            this.EndUpdate();
            base.Columns_Changed(sender, e);
        }
        void NewTreeList_KeyDown(object sender, KeyEventArgs e)
        {
            {
                // Space and Ctrl+A are marked handled so that the default behaviour for those keys
                // does not run. Focus is taken back after every key.
                if (e.KeyData == Keys.Delete)
                {
                    if (OperateEvent != null)
                        OperateEvent(OperateAction.Delete);
                }
                else if (e.KeyData == Keys.F5)
                {
                    if (OperateEvent != null)
                        OperateEvent(OperateAction.Refresh);
                }
                else if (e.KeyData == Keys.Space)
                {
                    e.Handled = true;

                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    e.Handled = true;
                }
                this.Focus();
            }
        }

        void NewTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // In check-box mode, checked rows are painted in the selection grey and unchecked rows
            // in white, so the check state acts as the visible selection.
            if (this.OptionsView.ShowCheckBoxes)
            {
                if (e.Node.Checked == true)
                {
                    e.Appearance.BackColor = Color.FromArgb(105, 105, 105);
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }
        public bool IsSorting
        {
            get
            {
                return isSorting;

            }
            set
            {
                isSorting = value;

            }

        }
        void NewTreeList_StartSorting(object sender, EventArgs e)
        {
            // Only the first sorted column is recorded. Selection and lastNode are cleared so that
            // a Shift range cannot span node positions from before the sort.
            if (this.SortedColumns.Count <= 0)
            {
                return;
            }
            this.Selection.Clear();
            SortColumnFieldName = this.SortedColumns[0].FieldName;
            IsDescending = this.SortedColumns[0].SortOrder == System.Windows.Forms.SortOrder.Descending ? true : false;
            lastNode = null;
        }
        public bool CanAutoWidth
        {
            // This setter and the similar ones below are write-only. Each stores its value and
            // applies it at once, and NewTreeList_HandleCreated applies the stored values again.
            set
            {
                m_AutoWidth = value;
                this.OptionsView.AutoWidth = value;
            }
        }
        public bool CanShowRoot
        {
            set
            {
                m_ShowRoot = value;
                this.OptionsView.ShowRoot = value;
            }
        }
        public bool CanMultiSelect
        {
            set
            {
                m_MultiSelect = value;
                this.OptionsSelection.MultiSelect = value;
            }
        }
        public bool IsShowVLines
        {
            set
            {
                m_IsShowLines = value;
                this.OptionsView.ShowVertLines = value;
            }
        }
        public bool CanShowIndicator
        {
            set
            {
                this.m_AutoShowIndicator = value;
                this.OptionsView.ShowIndicator = m_AutoShowIndicator;
            }
        }
        public void SetSortEnable(bool enable)
        {
            // Only columns present at the time of the call are affected. Columns added later keep
            // their own AllowSort value.
            foreach (TreeListColumn column in Columns)
            {
                column.OptionsColumn.AllowSort = enable;
            }
        }

        public void SetFullRowSelect(bool isFullRow)
        {

            // Full-row mode turns off editing and the focused-cell highlight.
            this.OptionsBehavior.Editable = !isFullRow;
            this.OptionsSelection.EnableAppearanceFocusedCell = !isFullRow;

        }


        public void SetRowHeight(int height)
        {
            rowheight = height;
            this.RowHeight = rowheight;
        }

        /// <summary>
        /// This property hides the base member rather than overriding it. Its setter ignores the
        /// assigned value and writes rowheight, so the height changes only through SetRowHeight.
        /// </summary>
        public int RowHeight
        {
            get
            {
                return base.RowHeight;
            }
            set
            {
                base.RowHeight = rowheight;
            }
        }
        public void SetSelection(int i)
        {
            // Valid indexes run from 0 to Count - 1 over the top-level nodes. With 3 nodes, an
            // index of 3 fails the check because 3 < 4, and nothing happens.
            if (i < 0 || this.Nodes.Count < i + 1)
            {
                return;
            }
            this.Selection.Clear();
            this.Selection.Add(this.Nodes[i]);

            this.TopVisibleNodeIndex = this.Nodes.Count;
        }
        void NewTreeList_HandleCreated(object sender, EventArgs e)
        {
            // Stored options are applied again, and expand buttons, horizontal lines and the
            // hidden focus frame are forced on every time the handle is created.
            this.OptionsView.ShowIndicator = m_AutoShowIndicator;
            this.RowHeight = rowheight;
            this.OptionsView.ShowButtons = true;
            this.OptionsView.ShowFocusedFrame = false;
            this.OptionsView.ShowHorzLines = true;
            this.OptionsView.ShowVertLines = m_IsShowLines;
            this.OptionsView.ShowRoot = m_ShowRoot;
            this.OptionsSelection.MultiSelect = m_MultiSelect;
            this.OptionsView.AutoWidth = m_AutoWidth;
        }

        void NewTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DoDouble(e);
        }

        /// <summary>
        /// In check-box mode, a left double-click counts only on a check box or a cell. Any
        /// non-right button over a node checks that node, and the flag set here keeps the following
        /// MouseUp from unchecking it.
        /// </summary>
        public void DoDouble(MouseEventArgs e)
        {
            isDoubleClick = true;
            TreeListHitInfo info = this.ViewInfo.GetHitTest(new Point(e.X, e.Y));
            HitInfoType type = info.HitInfoType; TreeListNode node = info.Node;
            if (this.OptionsView.ShowCheckBoxes)
            {
                if (type != HitInfoType.NodeCheckBox && type != HitInfoType.Cell && e.Button == MouseButtons.Left)
                    return;
                if (node != null && e.Button != MouseButtons.Right)
                    node.Checked = true;

            }
        }
        void NewTreeList_MouseUp(object sender, MouseEventArgs e)
        {
            TreeListHitInfo info = this.ViewInfo.GetHitTest(new Point(e.X, e.Y));
            HitInfoType type = info.HitInfoType; TreeListNode node = info.Node;
            if (type == HitInfoType.PreviewText)
            {
                return;
            }
            // In single-select check mode, a click on a node unchecks every node and checks the
            // clicked one unless the right button was used. The handler then returns before the
            // lastNode, selection and popup handling below.
            if (this.OptionsView.ShowCheckBoxes)
            {
                if (!m_MultiSelect)
                {
                    if (node != null)
                    {
                        UncheckAll();
                        if (node != null && e.Button != MouseButtons.Right)
                            node.Checked = true;

                            isDoubleClick = false;
                        return;
                        
                    }
                    isDoubleClick = false;
                    return;
                }
                // A click on the check box itself returns here, before the toggle and Shift-range
                // logic.
                if (type == HitInfoType.NodeCheckBox)
                    return;
                if (node != null && e.Button != MouseButtons.Right)
                {
                    if (isDoubleClick == false)
                    {

                        node.Checked = !node.Checked;
                    }
                    else
                    {
                        node.Checked = true;
                    }
                    
                }

                isDoubleClick = false;
                // Shift-click checks every top-level node from lastNode through the clicked node.
                // With lastNode at index 2 and a click at index 5, the flag turns on at 2, nodes 3
                // and 4 are checked, and the flag turns off at 5, so nodes 2 to 5 end up checked.
                if ((ModifierKeys & Keys.Shift) != 0)
                {
                    if (lastNode != null && node != null)
                    {
                        BeginUpdate();
                        bool begincheck = false;
                        foreach (TreeListNode nodetemp in Nodes)
                        {
                            if (nodetemp.Id == lastNode.Id || nodetemp.Id == node.Id)
                            {
                                nodetemp.Checked = true;
                                begincheck = !begincheck;
                            }
                            if (begincheck)
                                nodetemp.Checked = true;
                        }
                        EndUpdate();
                    }
                }
            }
            lastNode = node;
            // A plain click in multi-select mode updates the selection. A right-click on an
            // unselected node replaces the selection with that node, and a right-click on empty
            // space clears it. A left-click on a node that is already selected returns early and
            // keeps the existing multi-selection.
            if ((ModifierKeys & Keys.Control) == 0 && (ModifierKeys & Keys.Shift) == 0 && m_MultiSelect)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (node != null && !node.Selected)
                    {
                        this.Selection.Clear();
                        if (this.OptionsSelection.MultiSelect)
                        {
                            this.Selection.Add(node);
                        }

                    }
                    if (node == null)
                        this.Selection.Clear();
                }
                else
                {
                    if (node != null && node.Selected)
                        return;
                    this.Selection.Clear();
                    if (node != null)
                        this.Selection.Add(node);
                }
                this.Refresh();

            }
            if (type == HitInfoType.ColumnEdge)
            {
                // Dragging a column edge only raises the public IsSorting flag.
                isSorting = true;
                return;
            }
            if (e.Button == MouseButtons.Right && this._popupMenu != null)
            {
                // The custom popup opens at the cursor, but not over column headers.
                if (type == HitInfoType.ColumnEdge || type == HitInfoType.Column)
                {
                    return;
                }
                this._popupMenu.ShowPopup(Control.MousePosition);
            }
        }


        #region 列头宽度保存和加载

        /// <summary>
        /// The INI section name. While it is empty, both loading and saving of column settings are
        /// skipped.
        /// </summary>
        string _section = "";

        /// <summary>
        /// 加载列头宽度
        /// </summary>
        /// <param name="section"></param>
        public void ColumnWidthLoadFromINI(string section)
        {
            // Call this after the columns exist, because entries are matched by FieldName. Setting
            // _section here also turns on saving for later width and visibility changes.
            this.BeginUpdate();
            _section = section;
            ColumWidthLoad();
            this.EndUpdate();
        }

        private void ColumWidthLoad()
        {
            if (string.IsNullOrEmpty(_section))
            {
                return;
            }
            string strininifile = IniOperator.GetPrivateProfileString1(_section, "columwidth");
            if (!String.IsNullOrEmpty(strininifile))
            {
                ColumWidthLoad(strininifile);
            }
            strininifile = IniOperator.GetPrivateProfileString1(_section, "columvisible");
            if (!String.IsNullOrEmpty(strininifile))
            {
                // Entries have the form "FieldName=value;", and a comma is accepted in place of
                // '='. For example, "Name=True;Price,False;" shows Name and hides Price. Entries
                // that do not split into exactly two parts, or whose value is not a boolean, are
                // skipped.
                string[] strcwarr = strininifile.Split(';');
                foreach (string strcw in strcwarr)
                {
                    string tempcw = strcw.Replace(",", "=");
                    string[] cvarr = tempcw.Split('=');
                    if (cvarr.Length == 2)
                    {
                        bool visible = true;
                        try
                        {
                            visible = Convert.ToBoolean(cvarr[1]);
                        }
                        catch
                        {
                            continue;

                        }
                        ColumnVisibleSet(cvarr[0], visible);
                    }
                }
            }
        }
        private void ColumnVisibleSet(string name, bool visible)
        {
            // The match ignores case and stops at the first matching column. Names that match no
            // column are ignored.
            name = name.ToLower();
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            foreach (TreeListColumn column in Columns)
            {
                if (column.FieldName.ToLower() == name)
                {
                    column.Visible = visible;
                    break;
                }
            }
        }

        private void ColumWidthLoad(string strininifile)
        {
            // "Name=120;Price=80;" sets those two widths. The empty entry after the final ';'
            // splits into one part and is skipped, as is any width that is not an integer.
            string[] strcwarr = strininifile.Split(';');
            foreach (string strcw in strcwarr)
            {
                string tempcw = strcw.Replace(",", "=");
                string[] cwarr = tempcw.Split('=');
                if (cwarr.Length == 2)
                {
                    int width = 0;
                    try
                    {
                        width = Convert.ToInt32(cwarr[1]);
                    }
                    catch
                    {
                        continue;

                    }
                    ColumWidthSet(cwarr[0], width);
                }
            }
        }
        private void ColumWidthSet(string name, int width)
        {
            name = name.ToLower();
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            foreach (TreeListColumn column in Columns)
            {
                if (column.FieldName.ToLower() == name)
                {
                    column.Width = width;
                    break;
                }
            }
        }

        string currentCaption = null;
        void NewTreeList_ColumnChanged(object sender, ColumnChangedEventArgs e)
        {
            if (e.Column == null)
            {
                return;
            }
            currentCaption = e.Column.Name;
            bool visible = e.Column.Visible;
            // Visibility is saved for all columns each time, as "FieldName=True;" pairs that match
            // the loader's format. Nothing is written until a section has been set.
            string strcwini = "";
            foreach (TreeListColumn column in Columns)
            {
                strcwini += string.Format("{0}={1};", column.FieldName, column.Visible);
            }
            if (!string.IsNullOrEmpty(_section))
            {
                IniOperator.WritePrivateProfileString1(_section, "columvisible", strcwini);
            }
        }
        void NewTreeList_ColumnWidthChanged(object sender, DevExpress.XtraTreeList.ColumnChangedEventArgs e)
        {
            ColumWidthSave();
        }

        private void ColumWidthSave()
        {
            // The saved string has the same "FieldName=width;" form that ColumWidthLoad parses.
            // For example, two columns give "Name=120;Price=80;".
            string strcwini = "";
            foreach (TreeListColumn column in Columns)
            {
                strcwini += string.Format("{0}={1};", column.FieldName, column.Width);
            }
            if (!string.IsNullOrEmpty(_section))
            {
                IniOperator.WritePrivateProfileString1(_section, "columwidth", strcwini);
            }

        }
        #endregion
    }
 }
