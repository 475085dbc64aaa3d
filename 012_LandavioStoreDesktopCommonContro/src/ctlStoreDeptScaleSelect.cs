/*
 * Builds a three-level checkbox tree of stores, then plu groups or departments depending on
 * IniSetting.IsByGroup(), then scales, and hands the checked scales back through GetValue. The
 * constructor lays out the designer controls, configures the tree, wires the events, fills the
 * tree through LoadData and then syncs the select-all box from the store nodes. Mouse-ups on the
 * tree push a node's check state down to its children and, when any sibling is checked, up to its
 * ancestors; the select-all box checks or clears every node. OkClick validates the checked scales
 * and sets the hosting form's DialogResult.
 */
#region



using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;


using System.ComponentModel;
#endregion

namespace Landavio.Store.Desktop.CommonControl {
    public partial class ctlStoreDeptScaleSelect : XtraUserControl {
        /// <summary>
        /// When false, LoadData keeps only scales whose OnlineStatus is 1; when true, it keeps any
        /// non-negative status.
        /// </summary>
        private bool m_isLoadAll;
        /// <summary>
        /// Set only by SetSingleSelect; makes OkClick reject more than one checked scale.
        /// </summary>
        private bool isSingleSelect;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Public, so a host can reach the tree and the select-all box directly.
        /// </summary>
        public NewTreeList newTreeList1;
        private TableLayoutPanel tableLayoutPanel2;
        private MyButton btnCancel;
        private MyButton btnOK;
        public System.Windows.Forms.CheckBox checkEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;

        /// <summary>
        /// InitializeComponent must run first because it creates every control touched below. The
        /// select-all box is synced after LoadData: with no stores loaded, IsAllSelect returns
        /// true, so the box starts checked. The final three lines replace the designer's fixed
        /// captions with translated text.
        /// </summary>
        public ctlStoreDeptScaleSelect(List<ScaleType> scaleType, bool isLoadAll, string subName) {
            InitializeComponent();

            m_isLoadAll = isLoadAll;

            this.newTreeList1.CanShowRoot = true;
            this.newTreeList1.CanAutoWidth = true;
            this.newTreeList1.SetFullRowSelect(true);
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.RowHeight = 24;
            // Per-node checkboxes are what GetValue, SetSelected and the mouse handlers read and
            // write.
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;

            InitEvent();

            this.LoadData(scaleType, subName);

            checkEdit1.Checked = IsAllSelect();
            this.newTreeList1.ExpandAll();

            checkEdit1.Text = LanguageTranslate.GetText("ui_common_select_all");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        /// <summary>
        /// Only the OK and Cancel buttons are hidden; a host can still call OkClick or GetValue
        /// itself.
        /// </summary>
        public void HideBtn() {
            btnOK.Visible = false;
            btnCancel.Visible = false;
        }

        /// <summary>
        /// Clears every check and hides the select-all box. Checkboxes stay visible, so the
        /// one-scale limit is enforced later in OkClick through isSingleSelect.
        /// </summary>
        public void SetSingleSelect() {
            isSingleSelect = true;
            this.checkEdit1.Checked = false;
            this.newTreeList1.UncheckAll();
            this.newTreeList1.CanMultiSelect = false;
            this.checkEdit1.Visible = false;
        }

        /// <summary>
        /// Checks exactly the scales whose Id is in the list, then rebuilds the parent states from
        /// the leaves.
        /// </summary>
        public void SetSelected(List<string> lstScaleIds) {
            this.newTreeList1.UncheckAll();

            // For a null or empty list, every node is unchecked and the select-all box's Checked
            // is set to true directly. Setting it in code raises no MouseClick, so the tree itself
            // stays unchecked, and SetChecked is not called.
            if(lstScaleIds == null || lstScaleIds.Count <= 0) {
                foreach (TreeListNode storeNode in this.newTreeList1.Nodes) {
                    storeNode.Checked = false;
                    foreach (TreeListNode groupNode in storeNode.Nodes) {
                        groupNode.Checked = false;
                        foreach (TreeListNode scaleNode in groupNode.Nodes) {
                            scaleNode.Checked = false;
                        }
                    }
                }
                this.checkEdit1.Checked = true;
                return;
            }

            foreach (TreeListNode storeNode in this.newTreeList1.Nodes) {
                foreach (TreeListNode groupNode in storeNode.Nodes) {
                    foreach (TreeListNode scaleNode in groupNode.Nodes) {
                        // Each third-level node's Tag is read as a Scale, as LoadData attaches it;
                        // the Ids are matched with an exact string Contains.
                        Scale scale = scaleNode.Tag as Scale;
                        if (lstScaleIds.Contains(scale.Id)) {
                            scaleNode.Checked = true;
                        } else {
                            scaleNode.Checked = false;
                        }
                    }
                }
            }

            // Here groupNode walks the store nodes and scalenode walks the middle level. A middle
            // node is checked only if all its scale leaves are checked, and a store only if all
            // its middle nodes are. Example: a store with two departments, one fully checked and
            // one with an unchecked scale, leaves the first department checked and the second
            // department and the store unchecked. A middle node with no leaves stays checked,
            // because its loop never runs.
            foreach (TreeListNode groupNode in this.newTreeList1.Nodes) {
                bool isallchecked = true;
                foreach (TreeListNode scalenode in groupNode.Nodes) {
                    bool ischecked = true;
                    foreach (TreeListNode node in scalenode.Nodes) {
                        if (!node.Checked) {
                            ischecked = false;
                            break;
                        }
                    }
                    scalenode.Checked = ischecked;
                    if (!scalenode.Checked) {
                        isallchecked = false;
                    }
                }
                groupNode.Checked = isallchecked;
            }
            // Refreshes the select-all box from the rebuilt store states.
            this.SetChecked();
        }

        /// <summary>
        /// Called once from the constructor; calling it again would subscribe every handler a
        /// second time.
        /// </summary>
        private void InitEvent() {
            this.newTreeList1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.newTreeList1_AfterCheckNode);
            this.newTreeList1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.newTreeList1_MouseUp);
            this.checkEdit1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkEdit1_MouseClick);
            this.checkEdit1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.checkEdit1_MouseDoubleClick);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        }

        /// <summary>
        /// Non-left buttons are ignored. A null e passes the guard, so the handler can be called
        /// directly. The box's current Checked value is copied onto the whole tree.
        /// </summary>
        private void checkEdit1_MouseClick(object sender, MouseEventArgs e) {
            if (e != null && e.Button != MouseButtons.Left) {
                return;
            }

            if (checkEdit1.Checked) {
                this.newTreeList1.CheckAll();
                return;
            }

            this.newTreeList1.UncheckAll();
        }

        /// <summary>
        /// On a double-click the test is inverted: all nodes are checked when the box reads
        /// unchecked, and cleared otherwise.
        /// </summary>
        private void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e != null && e.Button != MouseButtons.Left) {
                return;
            }

            if (!checkEdit1.Checked) {
                this.newTreeList1.CheckAll();

                return;
            }

            this.newTreeList1.UncheckAll();
        }

        /// <summary>
        /// Hit-tests the mouse position; a release that does not land on a node does nothing.
        /// Propagation uses the node's Checked value at the moment of mouse-up.
        /// </summary>
        private void newTreeList1_MouseUp(object sender, MouseEventArgs e) {
            DevExpress.XtraTreeList.TreeListHitTest hitinfo = this.newTreeList1.ViewInfo.GetHitTest(new System.Drawing.Point(e.X, e.Y));
            TreeListNode node = hitinfo.Node;
            if (node == null) {
                return;
            }

            // BeginUpdate and EndUpdate batch the repaint over the loops below.
            this.newTreeList1.BeginUpdate();

            //选择门店结点
            if (node.ParentNode == null) {
                // A store node copies its state to every middle node and every scale beneath it.
                foreach (TreeListNode scaleNode in node.Nodes) {
                    scaleNode.Checked = node.Checked;
                    foreach (TreeListNode scale in scaleNode.Nodes) {
                        scale.Checked = node.Checked;
                    }
                }
            } //选择子结点
            else if (node.HasChildren) {
                // A middle node with children copies its state to its scales. The store is then
                // checked if any middle node under it is checked. Unchecking never clears the
                // store here: if the last checked department is cleared, the store keeps its
                // previous state.
                foreach (TreeListNode scaleNode in node.Nodes) {
                    scaleNode.Checked = node.Checked;
                }
                bool isChecked = false;
                foreach (TreeListNode scale in node.ParentNode.Nodes) {
                    if (scale.Checked == true) {
                        isChecked = true;
                        break;
                    }
                }

                if (isChecked) {
                    node.ParentNode.Checked = isChecked;
                }
            } //单个秤选择
            else {
                //检查兄弟节点
                bool bischeck = false;
                // A leaf, or a middle node with no children, checks its parent when any sibling is
                // checked, but never unchecks it.
                foreach (TreeListNode scale in node.ParentNode.Nodes) {
                    if (scale.Checked == true) {
                        bischeck = true;
                        break;
                    }
                }

                if (bischeck) {
                    node.ParentNode.Checked = bischeck;
                }

                bool gChecked = false;
                // For a childless middle node the grandparent is null, so only the store step
                // above applies.
                if (node.ParentNode.ParentNode != null) {
                    foreach (TreeListNode tln in node.ParentNode.ParentNode.Nodes) {
                        if (tln.Checked == true) {
                            gChecked = true;
                            break;
                        }
                    }

                    if (gChecked) {
                        node.ParentNode.ParentNode.Checked = gChecked;
                    }
                }
            }
            this.newTreeList1.EndUpdate();
            // Runs after EndUpdate so the select-all box reflects the new store states.
            this.SetChecked();
        }

        private void SetChecked() {
            // The select-all box follows only the top-level store nodes, through IsAllSelect.
            this.checkEdit1.Checked = this.IsAllSelect();
        }

        /// <summary>
        /// If no scale is checked, or single-select mode has more than one checked, a message box
        /// is shown and the form stays open. Otherwise the hosting form's DialogResult is set to
        /// OK, which closes a modally shown form. FindForm needs the control to sit on a form.
        /// </summary>
        public void OkClick() {
            var lst = this.GetValue();

            if (lst == null || lst.Count <= 0) {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_null_scale"), CommonText.GetCommonText(TextType.Remark), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (this.isSingleSelect && lst.Count > 1) {
                XtraMessageBox.Show(LanguageTranslate.GetText("scale_msg_SelectOneScale"), CommonText.GetCommonText(TextType.Remark), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.FindForm().DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e) {
            OkClick();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // Closes the host form without setting DialogResult.
            this.FindForm().Close();
        }

        private void newTreeList1_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
        }

        /// <summary>
        /// Clears the tree and rebuilds it from MyModule.Instance.GetStoreDeptGroupScales. Store
        /// nodes are roots tagged with the Store, middle nodes are tagged with a PluGroup or a
        /// department, and leaves are tagged with a Scale. A middle node is added even when none of
        /// its scales survive the filters.
        /// </summary>
        public void LoadData(List<ScaleType> scaleType, string subName) {
            this.newTreeList1.Nodes.Clear();
            string scaleidlist = "";
            List<Landavio.Store.Domain.Entity.Store> storelist= MyModule.Instance.GetStoreDeptGroupScales(out scaleidlist);

            if (storelist != null && storelist.Count > 0) {
                foreach (Landavio.Store.Domain.Entity.Store store in storelist) {
                    // A parent of -1 makes a root node, labelled "(StoreNo)StoreName".
                    TreeListNode storenode = this.newTreeList1.AppendNode(new object[] { "(" + store.StoreNo + ")" + store.StoreName }, -1, store);
                    if (IniSetting.IsByGroup()) {
                        if (store.Groups != null && store.Groups.Count > 0) {
                            foreach (PluGroup groups in store.Groups) {
                                TreeListNode groupnode = this.newTreeList1.AppendNode(new object[] { "(" + groups.GroupNo + ")" + groups.GroupName }, storenode, groups);
                                if (groups.Scales != null && groups.Scales.Count > 0) {
                                    foreach (Scale scale in groups.Scales) {
                                        // Filters run in order: a null OnlineStatus or IsEnabled
                                        // of 0 is skipped, and then the online rule that depends
                                        // on m_isLoadAll applies. For example, status 0 is shown
                                        // only when m_isLoadAll is true, and a negative status is
                                        // never shown.
                                        if (scale.OnlineStatus == null || scale.IsEnabled == 0) {
                                            continue;
                                        }
                                        if (!this.m_isLoadAll && scale.OnlineStatus.Value != 1) {
                                            continue;
                                        }
                                        if (m_isLoadAll && scale.OnlineStatus.Value < 0) {
                                            continue;
                                        }
                                        //筛选显示的秤
                                        if (!this.IsInList(scaleType, scale.ScaleType.Id)) {
                                            continue;
                                        }
                                        //只显示指定子类型的秤
                                        if (!String.IsNullOrEmpty(subName)) {
                                            if (scale.SubType.TypeName != subName) {
                                                continue;
                                            }
                                        }
                                        // Only IsEnabled equal to 1 gets a node; any other
                                        // non-zero value passes the first filter but is dropped
                                        // here.
                                        if (scale.IsEnabled == 1) {
                                            string scalename = null;
                                            // 天平连接类型
                                            if (scale.ConnType.Id == "Network") {
                                                scalename = "(" + scale.ScaleNo;

                                                if (!String.IsNullOrEmpty(scale.ScaleName)) {
                                                    scalename += "," + scale.ScaleName;
                                                }

                                                scalename += ")" + scale.ScaleIp;
                                            } else {
                                                scalename = "(" + scale.ScaleNo;

                                                if (!String.IsNullOrEmpty(scale.ScaleName)) {
                                                    scalename += "," + scale.ScaleName;
                                                }

                                                scalename += ")" + scale.StoreNo + "/" + scale.WanCustomerNo;
                                            }

                                            this.newTreeList1.AppendNode(new object[] { scalename }, groupnode, scale);
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        // The department branch applies the same filters and labels as the group
                        // branch above.
                        if (store.Depts != null && store.Depts.Count > 0) {
                            foreach (var dept in store.Depts) {
                                TreeListNode deptnode = this.newTreeList1.AppendNode(new object[] { "(" + dept.DeptNo + ")" + dept.DeptName }, storenode, dept);
                                if (dept.Scales != null && dept.Scales.Count > 0) {
                                    foreach (var scale in dept.Scales) {
                                        if (scale.OnlineStatus == null || scale.IsEnabled == 0) {
                                            continue;
                                        }
                                        if (!this.m_isLoadAll && scale.OnlineStatus.Value != 1) {
                                            continue;
                                        }
                                        if (m_isLoadAll && scale.OnlineStatus.Value < 0) {
                                            continue;
                                        }
                                        //筛选显示的秤
                                        if (!this.IsInList(scaleType, scale.ScaleType.Id)) {
                                            continue;
                                        }
                                        //只显示指定子类型的秤
                                        if (!String.IsNullOrEmpty(subName)) {
                                            if (scale.SubType.TypeName != subName) {
                                                continue;
                                            }
                                        }
                                        if (scale.IsEnabled == 1) {

                                            string scalename = null;
                                            // 天平连接类型
                                            if (scale.ConnType.Id == "Network") {
                                                scalename = "(" + scale.ScaleNo;

                                                if (!String.IsNullOrEmpty(scale.ScaleName)) {
                                                    scalename += "," + scale.ScaleName;
                                                }

                                                scalename += ")" + scale.ScaleIp;
                                            } else {
                                                scalename = "(" + scale.ScaleNo;

                                                if (!String.IsNullOrEmpty(scale.ScaleName)) {
                                                    scalename += "," + scale.ScaleName;
                                                }

                                                scalename += ")" + scale.StoreNo + "/" + scale.WanCustomerNo;
                                            }

                                            this.newTreeList1.AppendNode(new object[] { scalename }, deptnode, scale);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            this.newTreeList1.ExpandAll();
        }

        /// <summary>
        /// Linear match of id against each ScaleType.Id; an empty or null list means no filtering.
        /// </summary>
        private bool IsInList(List<ScaleType> lst, string id) {
            if (lst == null || lst.Count <= 0) {
                return true;
            }

            foreach (ScaleType st in lst) {
                if (st.Id == id) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks store, middle and scale levels and collects the Tag of every checked leaf. Scales
        /// are de-duplicated by Id, so a scale found under two stores or groups is returned once,
        /// in first-seen order. Returns an empty list, not null, when nothing is checked.
        /// </summary>
        public List<Scale> GetValue() {
            List<Scale> lst = new List<Scale>();

            foreach (TreeListNode storenode in this.newTreeList1.Nodes) {
                foreach (TreeListNode groupnode in storenode.Nodes) {
                    foreach (TreeListNode scalenode in groupnode.Nodes) {
                        if (scalenode.Checked) {
                            Scale s = scalenode.Tag as Scale;
                            bool isExist = false;
                            foreach (var item in lst) {
                                if (item.Id == s.Id) {
                                    isExist = true;
                                    break;
                                }
                            }
                            if (!isExist) {
                                lst.Add(s);
                            }
                        }
                    }
                }
            }

            return lst;
        }

        /// <summary>
        /// Looks only at top-level store nodes and returns true for an empty tree.
        /// </summary>
        private bool IsAllSelect() {
            bool allCheck = true;
            foreach (TreeListNode n in this.newTreeList1.Nodes) {
                if (!n.Checked) {
                    allCheck = false;
                    break;
                }
            }
            return allCheck;
        }
    }
}
