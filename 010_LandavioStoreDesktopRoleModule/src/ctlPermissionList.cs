/*
 * A WinForms user control that shows pages as a checkbox tree with three levels, built from
 * MyModule.Instance.GetAllPages(), and reports which pages are checked. Every node carries its
 * Page as Tag, and FillData, GetValue and the click logic all read that Tag. A mouse-up on a node
 * checkbox pushes the new state down to descendants and checks ancestors upward. It also mirrors
 * the state onto a paired node matched by Url and then re-syncs the select-all box. The top-level
 * node whose Id equals scaleModuleCode is forced checked after loading, after clearing and after a
 * select-all uncheck.
 */
#region Using NameSpace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;

#endregion

namespace Landavio.Store.Desktop.RoleModule
{
    public class ctlPermissionList : UserControl
    {
        #region Private Variable

        /// <summary>
        /// Stored by SetReadOnly; none of the methods here read it.
        /// </summary>
        private bool m_IsReadOnly;
        /// <summary>
        /// Id of the top-level page that SetDefaultSelected keeps checked; clicking its node or
        /// empty space checks it again.
        /// </summary>
        private string scaleModuleCode = "P130";
        /// <summary>
        /// Copy of the last non-empty list given to FillData; LoadTree reapplies it after building
        /// nodes, but only if it was set before that call.
        /// </summary>
        private List<Page> m_lstSelectPages;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private CheckBox checkBox1;
        private CheckBox cbExpandAll;

        #endregion

        #region Construction

        public ctlPermissionList()
        {
            InitializeComponent();
            // View options are set before LoadTree so that nodes appear with checkboxes as soon as
            // they are appended.
            newTreeList1.SetFullRowSelect(true);
            newTreeList1.OptionsView.ShowColumns = false;
            newTreeList1.OptionsView.ShowCheckBoxes = true;
            newTreeList1.CanAutoWidth = true;
            newTreeList1.CanShowRoot = true;
            SetLanguage();
            InitEvent();
			LoadTree();
            newTreeList1.ExpandAll();
            // The expand toggle is hidden, so its handlers can't be reached by the user while it
            // stays invisible.
            cbExpandAll.Visible = false;
        }

        #endregion

        #region Method

        public void SetReadOnly(bool isReadOnly)
        {
            m_IsReadOnly = isReadOnly;
        }

        private void InitEvent()
        {
            checkBox1.MouseClick += checkBox1_MouseClick;
            checkBox1.MouseDoubleClick += checkBox1_MouseDoubleClick;
            cbExpandAll.MouseClick += cbExpandAll_MouseClick;
            cbExpandAll.MouseDoubleClick += cbExpandAll_MouseDoubleClick;
            newTreeList1.MouseUp += newTreeList1_MouseUp;
        }
        /// <summary>
        /// 当当前选择的是获取质量模块时，所有的子项目都要被选择中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only clicks on a node checkbox or its select image count; clicks on the row text
            // change nothing.
            var hitInfo = newTreeList1.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).HitInfoType;
            if (hitInfo != DevExpress.XtraTreeList.HitInfoType.NodeCheckBox && hitInfo != DevExpress.XtraTreeList.HitInfoType.SelectImage)
            {
                return;
            }
            var node = newTreeList1.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y)).Node;

            // No node under the pointer: only the scale module top node is re-checked, and nothing
            // else is propagated.
            if (node == null)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode p in newTreeList1.Nodes)
                {
                    // Assumes every top-level Tag is a Page; a null Tag here would throw.
                    if ((p.Tag as Landavio.Store.Domain.Entity.Page).Id == scaleModuleCode)
                    {
                        if (!p.Checked)
                        {
                            p.Checked = true;
                        }
                    }
                }


                return;
            }

            
            var temp = node.Tag as Landavio.Store.Domain.Entity.Page;
            // Clicking the scale module node checks it and all its descendants, so the top-level
            // branch below copies true to every child and the node ends fully checked.
            if (temp.Id == scaleModuleCode)
            {
                SetDefaultSelected(true);
            }
            newTreeList1.BeginUpdate();
            // Top-level node: its state is copied to children and grandchildren, the same two
            // levels LoadTree builds.
            if (node.ParentNode == null)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in node.Nodes)
                {
                    childNode.Checked = node.Checked;
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode c in childNode.Nodes)
                    {
                        c.Checked = node.Checked;
                    }
                }
            }
            else if (node.HasChildren)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode subNode in node.Nodes)
                {
                    subNode.Checked = node.Checked;
                }
                var hasChildCheck = false;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode f2 in node.ParentNode.Nodes)
                {
                    if (f2.Checked)
                    {
                        hasChildCheck = true;
                        break;
                    }
                }
                if (hasChildCheck)
                {
                    node.ParentNode.Checked = hasChildCheck;
                }
            }
            else
            {
                // Captured before the parent may be checked below, so it is true exactly when this
                // click is what turns the parent on.
                var isNeedSetParentNode = !node.ParentNode.Checked;
                var hasFChildCheck = false;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode f2 in node.ParentNode.Nodes)
                {
                    if (f2.Checked)
                    {
                        hasFChildCheck = true;
                        break;
                    }
                }
                if (hasFChildCheck)
                {
                    node.ParentNode.Checked = hasFChildCheck;
                }
                var hasParentCheck = false;
                // Null when the node sits on the second level with no children, so there is no
                // grandparent to update.
                if (node.ParentNode.ParentNode != null)
                {
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode parentsChildNode in node.ParentNode.ParentNode.Nodes)
                    {
                        if (parentsChildNode.Checked)
                        {
                            hasParentCheck = true;
                            break;
                        }
                    }
                    if (hasParentCheck)
                    {
                        node.ParentNode.ParentNode.Checked = hasParentCheck;
                    }
                }
                // Example: leaf C under B under A, all unchecked; checking C checks B, then A (B
                // is now checked), and because B was off before, B's paired node is checked via
                // SetRelation.
                if (isNeedSetParentNode)
                {
                    SetRelation(node.ParentNode);
                }
            }
            // Runs after the upward updates, so the paired node of the clicked node follows its
            // final state.
            SetRelation(node);
            newTreeList1.EndUpdate();
            // After EndUpdate, re-reads every node to decide the select-all box.
            SetCheckAllStatus();
        }

        /// <summary>
        /// For the eight listed page Ids only, finds the node whose Url pairs with this page's Url
        /// and checks or unchecks it together with its subtree. Other Ids and null Tags do nothing.
        /// </summary>
        private void SetRelation(DevExpress.XtraTreeList.Nodes.TreeListNode checkedNode)
        {
            var tag = checkedNode.Tag as Page;
            if (tag == null)
            {
                return;
            }
            if (tag.Id == "P1002" || tag.Id == "P1006" || tag.Id == "P1065" || tag.Id == "P1068"
                   || tag.Id == "P1001" || tag.Id == "P1005" || tag.Id == "P1064" || tag.Id == "P1067")
            {
                var matchNode = FindMatchNode(tag.Url);
                if (matchNode != null)
                {
                    if (checkedNode.Checked)
                    {
                        matchNode.CheckAll();
                    }
                    else
                    {
                        matchNode.UncheckAll();
                    }
                }
            }
        }

        /// <summary>
        /// Searches only second-level nodes and returns the first pair found in tree order, or
        /// null. A node with exactly the same Url is skipped, so a page never matches itself.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindMatchNode(string url)
        {
            var xDJ = "Folder";
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in newTreeList1.Nodes)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode citem in item.Nodes)
                {
                    var pageData = citem.Tag as Page;
                    if (pageData == null)
                    {
                        continue;
                    }
                    if (pageData.Url != url)
                    {
                        // url without "Folder": matches a node whose Url equals url once every
                        // "Folder" is removed, e.g. url "List" matches "ListFolder".
                        if (!url.Contains(xDJ))
                        {
                            if (pageData.Url.Replace(xDJ, "").Equals(url))
                            {
                                return citem;
                            }
                            continue;
                        }
                        // url with "Folder": matches a node whose Url equals url with "Folder"
                        // removed, e.g. url "ListFolder" matches "List". url must be non-null to
                        // reach these checks.
                        if (pageData.Url == url.Replace(xDJ, ""))
                        {
                            return citem;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Select-all is set true only when every node on all three levels is checked; the first
        /// unchecked node clears it and stops. An empty tree gives true.
        /// </summary>
        private void SetCheckAllStatus()
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode f1Node in newTreeList1.Nodes)
            {
                if (!f1Node.Checked)
                {
                    checkBox1.Checked = false;
                    return;
                }
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode f2Node in f1Node.Nodes)
                {
                    if (!f2Node.Checked)
                    {
                        checkBox1.Checked = false;
                        return;
                    }
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode f3Node in f2Node.Nodes)
                    {
                        if (!f3Node.Checked)
                        {
                            checkBox1.Checked = false;
                            return;
                        }
                    }
                }
            }
            checkBox1.Checked = true;
        }

        #endregion

        #region Event

        private void cbExpandAll_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
                return;
            // Reruns the click logic with null arguments, which pass the left-button guard.
            cbExpandAll_MouseClick(null, null);
        }

        private void cbExpandAll_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
                return;
            // Acts on the checkbox's current Checked value when the handler runs.
            if (cbExpandAll.Checked)
            {
                newTreeList1.ExpandAll();
            }
            else
            {
                newTreeList1.CollapseAll();
            }
        }

        /// <summary>
        /// Select-all: checking checks every node; unchecking clears every node and then re-checks
        /// the scale module top node alone, without its children.
        /// </summary>
        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
                return;
            newTreeList1.BeginUpdate();
            if (checkBox1.Checked)
            {
                newTreeList1.CheckAll();
            }
            else
            {
                newTreeList1.UncheckAll();
                SetDefaultSelected(false);
            }
            newTreeList1.EndUpdate();
        }

        private void checkBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
                return;

            checkBox1_MouseClick(null, null);
        }

        /// <summary>
        /// Builds nodes from the page hierarchy, skipped in the designer or when no module instance
        /// exists. Only three levels are read, so deeper Children are not shown. Node text is the
        /// translated PageName, and the Page itself is the node Tag.
        /// </summary>
        private void LoadTree()
        {
            if (DesignMode || MyModule.Instance == null)
                return;
            List<Page> lstAllPages = MyModule.Instance.GetAllPages();
            if (lstAllPages != null && lstAllPages.Count > 0)
            {
                foreach (Page modulePage in lstAllPages)
                {
                    TreeListNode parentNode = newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText(modulePage.PageName) }, -1, modulePage);
                    if (modulePage.Children != null && modulePage.Children.Count > 0)
                    {
                        // Redraw is suspended only while one top node's children are appended.
                        newTreeList1.BeginUpdate();
                        foreach (Page page in modulePage.Children)
                        {
                            TreeListNode parentChildNode = newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText(page.PageName) }, parentNode, page);
                            if (page.Children != null && page.Children.Count > 0)
                            {
                                foreach (Page childPage in page.Children)
                                {
                                    newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText(childPage.PageName) }, parentChildNode, childPage);
                                }
                            }
                        }
                        newTreeList1.EndUpdate();
                    }
                }
                SetDefaultSelected(false);
                if (m_lstSelectPages != null && m_lstSelectPages.Count > 0)
                {
                    FillData(m_lstSelectPages);
                }
            }
        }

        /// <summary>
        /// Looks only at top-level nodes. With true, CheckAll also checks the matched node's
        /// descendants; with false, only the node itself is checked.
        /// </summary>
        private void SetDefaultSelected(bool isChildSlected)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in newTreeList1.Nodes)
            {
                var tag = node.Tag as Landavio.Store.Domain.Entity.Page;
                if (tag.Id == scaleModuleCode)
                {
                    node.Checked = true;
                    if (isChildSlected)
                    {
                        node.CheckAll();
                    }
                }
            }
        }

        #endregion

        #region Interface Impletement

        /// <summary>
        /// Sets each node's check to whether a page with the same Id is in lst, so nodes absent
        /// from lst are unchecked, including the scale module node. A null Tag skips that node and
        /// its whole subtree.
        /// </summary>
        public void FillData(IList<Page> lst)
        {
            // Empty or null input clears all checks, expands the tree and re-checks the scale
            // module node. m_lstSelectPages keeps its earlier value.
            if (lst == null || lst.Count <= 0)
            {
                newTreeList1.UncheckAll();
                newTreeList1.ExpandAll();
                SetDefaultSelected(false);
                checkBox1.Checked = false;
                return;
            }
            // Copied so that later changes to the caller's list don't affect what LoadTree would
            // reapply.
            m_lstSelectPages = lst.ToList();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeP in newTreeList1.Nodes)
            {
                var pg = nodeP.Tag as Page;
                if (pg == null)
                {
                    continue;
                }
                nodeP.Checked = lst.Where(p => p.Id == pg.Id).ToList().Count > 0;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeSecond in nodeP.Nodes)
                {
                    var pg1 = nodeSecond.Tag as Page;
                    if (pg1 == null)
                    {
                        continue;
                    }
                    nodeSecond.Checked = lst.Where(p => p.Id == pg1.Id).ToList().Count > 0;
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeT in nodeSecond.Nodes)
                    {
                        var fpg = nodeT.Tag as Page;
                        if (fpg == null)
                        {
                            continue;
                        }
                        nodeT.Checked = lst.Where(p => p.Id == fpg.Id).ToList().Count > 0;
                    }
                }
            }
            SetCheckAllStatus();
        }

        /// <summary>
        /// Collects checked pages in pre-order, each parent before its children, judging each node
        /// only by its own Checked. A node with a null Tag is left out along with its descendants.
        /// </summary>
        public List<Page> GetValue()
        {
            var assetTree = new List<Page>();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeP in newTreeList1.Nodes)
            {
                var pg = nodeP.Tag as Page;
                if (pg != null)
                {
                    if (nodeP.Checked)
                    {
                        assetTree.Add(pg);
                    }
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeSecond in nodeP.Nodes)
                    {
                        var pg1 = nodeSecond.Tag as Page;
                        if (pg1 == null)
                        {
                            continue;
                        }
                        if (nodeSecond.Checked)
                        {
                            assetTree.Add(pg1);
                        }
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode nodeT in nodeSecond.Nodes)
                        {
                            var fpg = nodeT.Tag as Page;
                            if (fpg == null)
                            {
                                continue;
                            }
                            if (nodeT.Checked)
                            {
                                assetTree.Add(fpg);
                            }
                        }
                    }
                }
            }
            return assetTree;
        }

        #endregion

        #region Set Language

        /// <summary>
        /// Captions come from translation keys and replace the texts set in InitializeComponent.
        /// </summary>
        private void SetLanguage()
        {
            checkBox1.Text = LanguageTranslate.GetText("ui_common_select_all");
            cbExpandAll.Text = LanguageTranslate.GetText("ui_role_all_expansion");
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree fills row 0 across both columns; the two checkboxes sit in the auto-sized
        /// bottom row, while row 0 takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbExpandAll = new System.Windows.Forms.CheckBox();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbExpandAll, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(601, 443);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(20, 423);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 17);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbExpandAll
            // 
            this.cbExpandAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbExpandAll.AutoSize = true;
            this.cbExpandAll.Location = new System.Drawing.Point(100, 423);
            this.cbExpandAll.Margin = new System.Windows.Forms.Padding(20, 3, 40, 3);
            this.cbExpandAll.Name = "cbExpandAll";
            this.cbExpandAll.Size = new System.Drawing.Size(74, 17);
            this.cbExpandAll.TabIndex = 8;
            this.cbExpandAll.Text = "全部展开";
            this.cbExpandAll.UseVisualStyleBackColor = true;
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tableLayoutPanel1.SetColumnSpan(this.newTreeList1, 2);
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = false;
            this.newTreeList1.Location = new System.Drawing.Point(20, 10);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(20, 10, 20, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(561, 407);
            this.newTreeList1.TabIndex = 5;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // ctlPermissionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlPermissionList";
            this.Size = new System.Drawing.Size(601, 443);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    
}
