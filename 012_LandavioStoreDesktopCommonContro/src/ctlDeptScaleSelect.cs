/*
 * Shows a checkable two-level tree in which each top node is a scale group or a department, chosen
 * by IniSetting.IsByGroup(), and each child node is a scale that passed the status, type and
 * sub-type filters. Parent, child and "select all" check states are kept in step by the
 * AfterCheckNode and MouseUp handlers, and both end by calling SetChecked. GetValue gathers the
 * checked child scales, and OkClick checks that count before setting the host form's DialogResult.
 * The constructor must build the layout and hook the events before LoadData fills the tree, and
 * only then sync the select-all box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ctlDeptScaleSelect : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// When false, LoadData keeps only scales whose OnlineStatus is 1. When true it also keeps
        /// offline scales, and in group mode it still skips negative statuses.
        /// </summary>
        bool m_isLoadAll = false;
        /// <summary>
        /// 选择秤 构造函数
        /// </summary>
        /// <param name="scaleType">秤类型复选框选中</param>
        /// <param name="isLoadAll">是否加载离线 true 加载 false不加载</param>
        public ctlDeptScaleSelect(List<ScaleType> scaleType, bool isLoadAll, string subName)
        {   
            InitializeComponent();

            // This flag is stored before LoadData runs because LoadData reads the field rather
            // than a parameter.
            m_isLoadAll = isLoadAll;
            newTreeList1.CanShowRoot = true;
            newTreeList1.CanAutoWidth = true;
            newTreeList1.SetFullRowSelect(true);
            newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            newTreeList1.RowHeight = 24;
            newTreeList1.OptionsView.ShowCheckBoxes = true;

            InitEvent();

            LoadData(scaleType, subName); 
            // IsAllSelect returns true when there are no top nodes at all, so an empty tree starts
            // with the select-all box checked.
            checkEdit1.Checked = IsAllSelect();
            newTreeList1.ExpandAll();
            checkEdit1.Text = LanguageTranslate.GetText("ui_common_select_all");
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        /// <summary>
        /// Hides the OK and Cancel buttons for hosts that drive the result themselves through the
        /// public OkClick or GetValue.
        /// </summary>
        public void HideBtn()
        {
            this.btnOK.Visible = false;
            this.btnCancel.Visible = false;
        }
        /// <summary>
        /// Set by SetSingleSelect. OkClick reads it to refuse more than one checked scale.
        /// </summary>
        private bool isSingleSelect = false;

        /// <summary>
        /// 设置为单选的模式
        /// </summary>
        public void SetSingleSelect()
        {
            // Node checkboxes stay visible in this mode, so the "one scale" rule is only enforced
            // later, in OkClick.
            isSingleSelect = true;

            checkEdit1.Checked = false;
            this.newTreeList1.UncheckAll();
            this.newTreeList1.CanMultiSelect = false;
            checkEdit1.Visible = false;
        }

        /// <summary>
        /// 设置已经选择的节点
        /// </summary>
        /// <param name="lstScaleIds"></param>
        /// <param name="isAllSelected"></param>
        public void SetSelected(List<string> lstScaleIds,bool isAllSelected)
        {
            // Clears every node first, so a scale that is not in lstScaleIds never keeps an
            // earlier check.
            this.newTreeList1.UncheckAll();


            // A null or empty list means "nothing selected". The loops and the select-all reset
            // make every node unchecked, and the method returns before the Id matching.
            if (lstScaleIds == null || lstScaleIds.Count <= 0)
            {
                foreach (TreeListNode n1 in newTreeList1.Nodes)
                {
                    n1.Checked = false;
                    foreach (TreeListNode n2 in n1.Nodes)
                    {
                        n2.Checked = false;
                    }
                }

                checkEdit1.Checked = false;

                return;
            }

            foreach (TreeListNode n1 in newTreeList1.Nodes)
            {
                foreach (TreeListNode n2 in n1.Nodes)
                {
                    // Child nodes carry their Scale in Tag (set in LoadData), so the Id comparison
                    // works on the scale itself and not on the display text.
                    Scale s = n2.Tag as Scale;

                    if (lstScaleIds.Contains(s.Id))
                    {
                        n2.Checked = true;
                    }
                    else
                    {
                        n2.Checked = false;
                    }
                }
            }

            //now change the parent node state
            foreach (TreeListNode n1 in newTreeList1.Nodes)
            {
                bool b_all = true;
                // LoadData can add a parent whose scales were all filtered out. Such a parent
                // counts as not fully selected rather than vacuously all-checked.
                if (n1.Nodes.Count == 0)
                {
                    b_all = false; //nocheckd
                }
                else
                {
                    foreach (TreeListNode n2 in n1.Nodes)
                    {
                        if (n2.Checked == false)
                        {
                            b_all = false;
                            break;
                        }
                    }
                }


                // When isAllSelected is true, every parent is checked even if some children are
                // not, and even if it has no children at all.
                n1.Checked = isAllSelected ? true : b_all;
            }
            // Runs last so the select-all box reflects the parent states just written.
            SetChecked();
        }

        private void InitEvent()
        {
            this.newTreeList1.AfterCheckNode += new NodeEventHandler(newTreeList1_AfterCheckNode);
            this.newTreeList1.MouseUp += new MouseEventHandler(newTreeList1_MouseUp);
            checkEdit1.MouseClick += new MouseEventHandler(checkEdit1_MouseClick);
            checkEdit1.MouseDoubleClick += new MouseEventHandler(checkEdit1_MouseDoubleClick);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
        }

        /// <summary>
        /// A left click checks or unchecks the whole tree according to the state the box has after
        /// the click. Other mouse buttons are ignored.
        /// </summary>
        private void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }

            if (checkEdit1.Checked == true)
            {
                this.newTreeList1.CheckAll();
            }
            else
            {
                this.newTreeList1.UncheckAll();
            }
        }

        /// <summary>
        /// This handler tests the opposite state from the single-click handler before calling
        /// CheckAll or UncheckAll.
        /// </summary>
        private void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            if (checkEdit1.Checked == false)
            {
                this.newTreeList1.CheckAll();
            }
            else
            {
                this.newTreeList1.UncheckAll();
            }
        }

        private void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the release point. A click on empty space, with no node there, returns
            // without any change.
            DevExpress.XtraTreeList.Nodes.TreeListNode node = this.newTreeList1.ViewInfo.GetHitTest(e.Location).Node;
            if (node == null)
            {
                return;
            }
            // A top node pushes its own check state down to all its children.
            if (node.ParentNode == null)
            {
                foreach (TreeListNode cnode in node.Nodes)
                {
                    cnode.Checked = node.Checked;
                }
            }
            else
            {
                // A child sets its parent to checked only when every sibling, including itself, is
                // checked. For example, with 2 of 3 scales checked the parent becomes unchecked.
                bool b = true;
                foreach (TreeListNode cnode in node.ParentNode.Nodes)
                {
                    if (cnode.Checked == false)
                    {
                        b = false;
                        break;
                    }
                }
                node.ParentNode.Checked = b;
            }

            SetChecked();
        }

        //check if all checked then the all is ocurred
        private void SetChecked()
        {
            // Only top-level nodes are inspected, so the box reflects parent states and not
            // individual scales.
            checkEdit1.Checked = IsAllSelect();
        }

        /// <summary>
        /// 点击确定调用
        /// </summary>
        public void OkClick()
        {
            // GetValue returns one entry per distinct scale Id, so the count tested below is the
            // number of distinct scales.
            List<Scale> lstSale = GetValue();

            // With nothing checked, a message is shown and DialogResult is left unset, so the host
            // form stays open.
            if (lstSale == null || lstSale.Count <= 0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_null_scale"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // In single-select mode, two or more distinct scales are rejected with a message.
            // Exactly one scale passes.
            if (isSingleSelect && lstSale.Count > 1)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("scale_msg_SelectOneScale"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            { 
                // FindForm requires the control to sit on a form. Setting DialogResult to OK on a
                // modal form closes it, and the caller then reads GetValue.
                this.FindForm().DialogResult = DialogResult.OK;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OkClick();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the host form without setting a DialogResult in this method.
            this.FindForm().Close();
        }

        /// <summary>
        /// Applies the same parent-to-children and children-to-parent rules as the MouseUp handler,
        /// this time after a check state changes.
        /// </summary>
        private void newTreeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            if (e.Node.ParentNode == null)
            {
                foreach (TreeListNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
            else
            {
                bool b = true;
                foreach (TreeListNode node in e.Node.ParentNode.Nodes)
                {
                    if (node.Checked == false)
                    {
                        b = false;
                        break;
                    }
                }
                e.Node.ParentNode.Checked = b;
            }
            SetChecked();
        }


        /// <summary>
        /// 按条件加载
        /// </summary>
        /// <param name="scaleType">秤类型</param>
        /// <param name="subName">只加载此子类型的秤,为空则不过滤</param>
        public void LoadData(List<ScaleType> scaleType,string subName)
        {
            // Clears the old nodes so that LoadData can be called again to refilter without
            // duplicating nodes.
            this.newTreeList1.Nodes.Clear();
            string condition = string.Empty;


            if (IniSetting.IsByGroup())
            {
                // In group mode each top node is a PluGroup. Groups with no scales at all are
                // skipped and never appear.
                List<PluGroup> lstGroup = MyModule.Instance.LoadGroupDatasByCondition(out condition);
                if (lstGroup != null && lstGroup.Count > 0)
                {
                    foreach (PluGroup Group in lstGroup)
                    {
                        if (Group.Scales == null || Group.Scales.Count <= 0)
                        {
                            continue;
                        }
                        // The caption is the group number in parentheses followed by the name,
                        // e.g. GroupNo 5 and GroupName "Fruit" give "(5)Fruit". The Group object
                        // itself is stored as the node's Tag. The value -1 appends the node at
                        // root level.
                        TreeListNode deptNode = this.newTreeList1.AppendNode(new object[] { "(" + Group.GroupNo + ")" +
                            Group.GroupName }, -1, Group);
                        
                        if (Group.Scales != null || Group.Scales.Count > 0)
                        {
                            foreach (Scale scale in Group.Scales)
                            {
                                // Scales with no online status or IsEnabled 0 are always dropped.
                                // The next two branches then apply the m_isLoadAll rule.
                                if (scale.OnlineStatus == null || scale.IsEnabled == 0)
                                {
                                    continue;
                                }
                                else if (m_isLoadAll == false && scale.OnlineStatus != 1)
                                {
                                    continue;
                                }
                                else if (m_isLoadAll == true && scale.OnlineStatus < 0)
                                {
                                    continue;
                                }
                                // A null or empty scaleType list lets every type through (see
                                // IsInList).
                                if (!IsInList(scaleType, scale.ScaleType.Id))
                                {
                                    continue;
                                }

                                // An empty subName disables the sub-type filter. Otherwise only an
                                // exact TypeName match is kept.
                                if (!string.IsNullOrEmpty(subName) && scale.SubType.TypeName != subName)
                                {
                                    continue;
                                }


                                // An IsEnabled value other than 0 or 1 passes the filters above
                                // but still adds no node.
                                if (scale.IsEnabled == 1)
                                {
                                    string szDisplay = null;

                                    // A "Network" scale shows its IP after the number and name.
                                    // Any other connection type shows StoreNo/WanCustomerNo
                                    // instead. For example, ScaleNo 3 with an empty name, StoreNo
                                    // 12 and WanCustomerNo 7 gives "(3)12/7".
                                    if (scale.ConnType.Id == "Network")
                                    {
                                        szDisplay = "(" + scale.ScaleNo;
                                        if (string.IsNullOrEmpty(scale.ScaleName) == false)
                                        {
                                            szDisplay += "," + scale.ScaleName;
                                        }
                                        szDisplay += ")" + scale.ScaleIp;
                                    }
                                    else
                                    {
                                        szDisplay = "(" + scale.ScaleNo;
                                        if (string.IsNullOrEmpty(scale.ScaleName) == false)
                                        {
                                            szDisplay += "," + scale.ScaleName;
                                        }
                                        szDisplay += ")" + scale.StoreNo + "/" + scale.WanCustomerNo;
                                    }

                                    // The Scale object is stored as the child's Tag, which
                                    // SetSelected and GetValue cast back.
                                    this.newTreeList1.AppendNode(new object[] { szDisplay }, deptNode, scale);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // In department mode the top nodes are Dept objects, and the same filters and
                // captions apply to their scales.
                List<Dept> lstDept = MyModule.Instance.LoadDeptDatasByCondition(out condition);
                if (lstDept != null && lstDept.Count > 0)
                {
                    foreach (Dept dept in lstDept)
                    {
                        if (dept.Scales == null || dept.Scales.Count <= 0)
                        {
                            continue;
                        }
                        TreeListNode deptNode = this.newTreeList1.AppendNode(new object[] { "(" + dept.DeptNo + ")" +
                            dept.DeptName }, -1, dept);
                      
                        if (dept.Scales != null || dept.Scales.Count > 0)
                        {
                            foreach (Scale scale in dept.Scales)
                            {
                                if (scale.OnlineStatus == null || scale.IsEnabled == 0)
                                {
                                    continue;
                                }
                                else if (m_isLoadAll == false)
                                {
                                    if (scale.OnlineStatus.Value != 1)
                                    {
                                        continue;
                                    }
                                }
                                if (!IsInList(scaleType, scale.ScaleType.Id))
                                {
                                    continue;
                                }

                                if (!string.IsNullOrEmpty(subName) && scale.SubType.TypeName != subName)
                                {
                                    continue;
                                }


                                if (scale.IsEnabled == 1)
                                {
                                    string szDisplay = null;

                                    if (scale.ConnType.Id == "Network")
                                    {
                                        szDisplay = "(" + scale.ScaleNo;
                                        if (string.IsNullOrEmpty(scale.ScaleName) == false)
                                        {
                                            szDisplay += "," + scale.ScaleName;
                                        }
                                        szDisplay += ")" + scale.ScaleIp;
                                    }
                                    else
                                    {
                                        szDisplay = "(" + scale.ScaleNo;
                                        if (string.IsNullOrEmpty(scale.ScaleName) == false)
                                        {
                                            szDisplay += "," + scale.ScaleName;
                                        }
                                        szDisplay += ")" + scale.StoreNo + "/" + scale.WanCustomerNo;
                                    }

                                    this.newTreeList1.AppendNode(new object[] { szDisplay }, deptNode, scale);
                                }
                            }
                        }
                    }
                }
            }

            // Expands the tree so every scale is visible without the user opening each parent.
            this.newTreeList1.ExpandAll();
        }

        /// <summary>
        /// Returns true when lst is null or empty, meaning no type filter applies. Otherwise it
        /// returns true only if some entry's Id equals id.
        /// </summary>
        private bool IsInList(List<ScaleType> lst, string id)
        {
            if (lst == null || lst.Count <= 0)
            {
                return true;
            }

            foreach (ScaleType l in lst)
            {
                if (l.Id == id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 返回选择的值
        /// </summary>
        /// <returns></returns>
        public List<Scale> GetValue()
        {
            // Walks only the two tree levels and collects checked children. Parent check states
            // are not used here.
            List<Scale> lstScale = new List<Scale>();
            foreach (TreeListNode n1 in newTreeList1.Nodes)
            {
                foreach (TreeListNode n2 in n1.Nodes)
                {
                    if (n2.Checked == true)
                    {
                        Scale s = n2.Tag as Scale;

                        bool b_exits = false;
                        // A scale whose Id already appears under an earlier parent is added once,
                        // in the order it was first seen.
                        foreach (Scale s2 in lstScale)
                        {
                            if (s2.Id == s.Id)
                            {
                                b_exits = true;
                                break;
                            }
                        }

                        if (b_exits == false)
                        {
                            lstScale.Add(s);
                        }
                    }
                }
            }
            return lstScale;
        }

        /// <summary>
        /// Returns false as soon as any top node is unchecked, and true when all are checked or
        /// when there are none.
        /// </summary>
        private bool IsAllSelect()
        {
            bool b = true;
            foreach (TreeListNode node in this.newTreeList1.Nodes)
            {
                if (node.Checked == false)
                {
                    b = false;
                    break;
                }
            }
            return b;
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public NewTreeList newTreeList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MyButton btnCancel;
        private MyButton btnOK;
        private TreeListColumn treeListColumn1;
        public System.Windows.Forms.CheckBox checkEdit1;

        /// <summary>
        /// Releases designer components, if any, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tree fills the top row, and a 30-pixel bottom row holds the
        /// select-all box in column 0, OK in column 4 and Cancel in column 5, with the middle
        /// column stretching. The constructor later overrides the texts set here, as well as the
        /// tree's ShowRoot and ShowCheckBoxes options.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEdit1 = new System.Windows.Forms.CheckBox();
            this.btnCancel = new MyButton();
            this.btnOK = new MyButton();
            this.newTreeList1 = new NewTreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(282, 476);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 446);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(279, 30);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Location = new System.Drawing.Point(20, 7);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(20, 3, 40, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(48, 16);
            this.checkEdit1.TabIndex = 8;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(184, 3);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(103, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn1});
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = false;
            this.newTreeList1.Location = new System.Drawing.Point(20, 3);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowColumns = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(242, 440);
            this.newTreeList1.TabIndex = 0;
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
            // ctlDeptScaleSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlDeptScaleSelect";
            this.Size = new System.Drawing.Size(282, 476);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
