/*
 * Lets the user assign scales to either PLU groups or departments, depending on the constructor
 * flag. The left tree holds one root node per group or department, tagged with that entity, with
 * its assigned scales as tagged child nodes; the right tree lists scales loaded through
 * MyModule.Instance. Add copies the checked right-hand scales under every checked root, and Delete
 * removes checked children. GetValue rebuilds each right-hand scale's Groups or Depts list from
 * where it appears in the left tree. SaveData sends that list to ScaleDeptUpdate, and OK closes
 * the host form only if the save returns no message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlGroupByDept : XtraUserControl
    {
        #region constructor
        /// <summary>
        /// Fixed at construction; decides whether root nodes carry PluGroup or Dept objects and
        /// whether GetValue fills Scale.Groups or Scale.Depts.
        /// </summary>
        private bool m_isByGroup;
        /// <summary>
        /// Stays empty until the store picker's text changes; it is passed to every load call in
        /// LoadData.
        /// </summary>
        private string storeNo = "";

        /// <summary>
        /// InitializeComponent must run before anything touches the controls, SetLanguage then
        /// replaces the designer captions, and InitStore runs before LoadData so the store picker
        /// is set up first.
        /// </summary>
        public ctlGroupByDept(bool isByGroup)
        {
            m_isByGroup = isByGroup;

            InitializeComponent();
            SetLanguage();
            InitEvent();

            this.btnAdd.Image = IconHelper.GetImage("gbd_add.png");
            this.btnDelete.Image = IconHelper.GetImage("gbd_delete.png");

            // Clip replaces the designer's Stretch, so the icons are drawn at their own size
            // inside the 60x24 boxes instead of being scaled.
            this.btnAdd.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            this.btnDelete.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;

            // Both trees show check boxes because Add, Delete and the select-all box act only on
            // checked nodes.
            this.newTreeList1.SetFullRowSelect(true);
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;
            this.newTreeList1.CanAutoWidth = true;
            this.newTreeList2.OptionsView.ShowCheckBoxes = true;
            this.newTreeList2.SetFullRowSelect(true);

            InitStore();

            LoadData();
        }
        #endregion

        private void InitStore()
        {
            // In store mode the store picker is initialised and watched; otherwise the whole
            // header row holding the label and picker is hidden.
            if (IniSetting.IsStoreMode)
            {
                ctlPreview1.Init(DataTypeEnum.STORE.ToString(), "0");
                ctlPreview1.myTextBox1.SetDecimalPlace(0, 4);
                ctlPreview1.myTextBox1.TextChanged += new EventHandler(myTextBox1_TextChanged);
            }
            else
            {
                tableLayoutPanel2.Visible = false;
            }
        }

        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            // SaveData runs before LoadData clears the trees, so the assignments on screen are
            // sent first; if the save shows a message, LoadData is still called.
            this.storeNo = ctlPreview1.GetNo();

            SaveData();
            LoadData();
        }

        public void LoadData()
        {
            // In store mode this returns at once, leaving both trees as they are.
            if (IniSetting.IsStoreMode)
            {
                return;
            }
            //显示组
            this.newTreeList1.Nodes.Clear();
            this.newTreeList2.Nodes.Clear();
            string msg = "";
            if (m_isByGroup)
            {
                //数据格式：String GroupName  //PluGroup需包含子集Scale
                List<PluGroup> lstDanPin =MyModule.Instance.LoadGroupDatasByCondition(this.storeNo,out msg);
                if (lstDanPin != null && lstDanPin.Count > 0)
                {
                    foreach (PluGroup danPin in lstDanPin)
                    {
                        // The root text is "(number)name", e.g. GroupNo 3 and GroupName "Meat"
                        // give "(3)Meat"; the entity goes into the node's Tag, where GetValue
                        // reads it back.
                        TreeListNode nodeDanPin = this.newTreeList1.AppendNode(new object[] { "(" + danPin.GroupNo + ")" + danPin.GroupName }, -1, danPin);
                        if (danPin.Scales != null && danPin.Scales.Count > 0)
                        {
                            foreach (Scale scale in danPin.Scales)
                            {
                                this.newTreeList1.AppendNode(new object[] { 
                              scale.ConnType.Id == "Network" ? "(" + scale.ScaleNo + ")" + scale.ScaleIp : "(" + scale.ScaleNo + ")" + scale.StoreNo + "/" + scale.WanCustomerNo, },
                                    nodeDanPin, scale);
                            }
                        }
                    }
                }
            }
            else//显示部门
            {
                List<Dept> lstDept = MyModule.Instance.LoadDeptDatasByCondition(this.storeNo, out msg);
                if (lstDept != null && lstDept.Count > 0)
                {
                    foreach (Dept dept in lstDept)
                    {
                        TreeListNode nodeDept = this.newTreeList1.AppendNode(new object[] { "(" + dept.DeptNo + ")" + dept.DeptName }, -1, dept);
                        if (dept.Scales != null && dept.Scales.Count > 0)
                        {
                            foreach (Scale scale in dept.Scales)
                            {
                                this.newTreeList1.AppendNode(new object[] { 
                   scale.ConnType.Id == "Network" ? "(" + scale.ScaleNo + ")" + scale.ScaleIp : "(" + scale.ScaleNo + ")" + scale.StoreNo + "/" + scale.WanCustomerNo ,},nodeDept, scale);
                            }
                        }
                    }
                }
            }
            List<DataFieldDto> querys = new List<DataFieldDto>();
            // Restricts the scale list to records whose FolderNo equals 0.
            querys.Add(new DataFieldDto { FieldName = "FolderNo", DataValue = 0, SearchMethod = FieldsSearchMode.等于, FilterType = FieldsFilterInfo.And, FieldType = DataType.String.GetHashCode() });
            if (IniSetting.IsStoreMode)
            {
                querys.Add(new DataFieldDto { FieldName = "StoreNo", DataValue = this.storeNo, SearchMethod = FieldsSearchMode.等于, FilterType = FieldsFilterInfo.And, FieldType = 4 });
            }
            // A null or empty result leaves the right tree empty.
            List<Scale> lstScale = MyModule.Instance.LoadDatasByCondition(0, 10000, querys, out msg);
            if (lstScale != null && lstScale.Count > 0)
            {
                foreach (Scale scale in lstScale)
                {
                    // The leading empty string fills the untitled first column; the remaining
                    // values follow the designer's column order: ScaleNo, ScaleIp, StoreNo,
                    // CustomerId, ScaleType, ScaleName, ConnectType.
                    this.newTreeList2.AppendNode(new object[] { 
                        "", scale.ScaleNo,scale.ScaleIp,scale.StoreNo, scale.WanCustomerNo, scale.ScaleType, scale.ScaleName,scale.ConnType, },
                             -1, scale);
                }
            }
            // Expanding all nodes makes each root's assigned scales visible.
            this.newTreeList1.ExpandAll();
        }

        /// <summary>
        /// Returns every scale in the right tree whatever its check state. It also changes the
        /// Scale objects held in the node Tags: each one gets a new Groups or Depts list, which is
        /// empty when the scale sits under no root.
        /// </summary>
        public List<Scale> GetValue()
        {
            List<Scale> lstScales = new List<Scale>();
            foreach (TreeListNode scaleNode in this.newTreeList2.Nodes)
            {
                Scale scale = scaleNode.Tag as Scale;
                if (scale != null)
                {
                    lstScales.Add(scale);

                    if (m_isByGroup)
                    {
                        scale.Groups = new List<PluGroup>();
                        foreach (TreeListNode deptNode in this.newTreeList1.Nodes)
                        {//遍历所有组
                            // Membership is matched by Id, so a scale lands in the list of every
                            // root that has a child with the same Id.
                            if (IsInDept(deptNode, scale))
                            {
                                PluGroup dept = deptNode.Tag as PluGroup;
                                if (dept != null)
                                {
                                    scale.Groups.Add(dept);
                                }
                            }

                        }
                    }
                    else
                    {
                        scale.Depts = new List<Dept>();
                        foreach (TreeListNode deptNode in this.newTreeList1.Nodes)
                        {//遍历所有部门
                            if (this.IsInDept(deptNode, scale))
                            {
                                Dept dept = deptNode.Tag as Dept;
                                if (dept != null)
                                {
                                    scale.Depts.Add(dept);
                                }
                            }
                        }
                    }
                }
            }

            return lstScales;
        }

        private bool IsInDept(TreeListNode deptNode, Scale scale)
        {
            // A root without children cannot contain the scale.
            if (deptNode.Nodes == null || deptNode.Nodes.Count <= 0)
            {
                return false;
            }

            foreach (TreeListNode scaleNode in deptNode.Nodes)
            {
                Scale curScale = scaleNode.Tag as Scale;
                if (curScale != null && curScale.Id == scale.Id)
                {
                    return true;
                }
            }

            return false;
        }

        private void SetLanguage()
        {
            this.treeListColumn3.Caption = LanguageTranslate.GetText("ui_fields_scale_no");
            this.treeListColumn4.Caption = LanguageTranslate.GetText("ui_fields_scale_ip");
            this.treeListColumn5.Caption = LanguageTranslate.GetText("ui_fields_scale_type");
            this.treeListColumn6.Caption = LanguageTranslate.GetText("ui_fields_scale_name");
            this.treeListColumn7.Caption = LanguageTranslate.GetText("ui_fields_store_no");
            this.treeListColumn8.Caption = LanguageTranslate.GetText("ui_fields_customer_no");
            this.treeListColumn9.Caption = LanguageTranslate.GetText("ui_fields_scale_conn_type");
            this.checkEdit1.Text = LanguageTranslate.GetText("ui_common_select_all");
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.lblStoreNo.Text = LanguageTranslate.GetText("ui_fields_scale_config_store_id");
        }

        /// <summary>
        /// DialogResult is set only after a successful save, so a failed save keeps the dialog
        /// open; FindForm expects the control to be hosted in a form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!this.SaveData())
            {
                return;
            }

            this.FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Any non-empty message from ScaleDeptUpdate counts as failure and is shown to the user; a
        /// null or empty message means success.
        /// </summary>
        private bool SaveData()
        {
            string msg = string.Empty;
            MyModule.Instance.ScaleDeptUpdate(GetValue(), out msg);

            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().DialogResult = DialogResult.Cancel;
        }

        private void InitEvent()
        {
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.checkEdit1.MouseClick += new MouseEventHandler(checkEdit1_MouseClick);
            this.checkEdit1.MouseDoubleClick += new MouseEventHandler(checkEdit1_MouseDoubleClick);
            this.newTreeList2.MouseUp += new MouseEventHandler(newTreeList2_MouseUp);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
        }

        /// <summary>
        /// Only child nodes are removed, so checked root nodes stay. The loop runs backwards so
        /// RemoveAt does not shift nodes not yet visited: with children 0, 1 and 2 where 1 and 2
        /// are checked, it removes 2, then 1, and keeps 0.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (TreeListNode deptNode in this.newTreeList1.Nodes)
            {
                if (deptNode.Nodes == null || deptNode.Nodes.Count <= 0)
                {
                    continue;
                }

                for (int i = deptNode.Nodes.Count - 1; i >= 0; i--)
                {
                    if (deptNode.Nodes[i].Checked)
                    {
                        deptNode.Nodes.RemoveAt(i);
                    }
                }

            }
        }

        /// <summary>
        /// Does nothing unless at least one right-hand scale is checked; the collected scales are
        /// then added under each checked root.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<Scale> lstScales = new List<Scale>();
            foreach (TreeListNode scaleNode in this.newTreeList2.Nodes)
            {
                if (scaleNode.Checked)
                {
                    Scale scale = scaleNode.Tag as Scale;
                    if (scale != null)
                    {
                        lstScales.Add(scale);
                    }
                }
            }

            if (lstScales.Count <= 0)
            {
                return;
            }

            foreach (TreeListNode deptNode in this.newTreeList1.Nodes)
            {
                if (deptNode.Checked)
                {
                    this.AddToDept(lstScales, deptNode);
                }
            }

            this.newTreeList1.ExpandAll();
        }

        private void AddToDept(List<Scale> lstScales, TreeListNode deptNode)
        {
            foreach (Scale scale in lstScales)
            {
                // The Id check stops the same scale from being added twice under one root when Add
                // is pressed again.
                bool isHave = false;
                foreach (TreeListNode scaleNode in deptNode.Nodes)
                {
                    Scale ScaleNode = scaleNode.Tag as Scale;
                    if (ScaleNode.Id == scale.Id)
                    {
                        isHave = true;
                        break;
                    }
                }

                if (!isHave)
                {
                    this.newTreeList1.AppendNode(new object[] {
                             scale.ConnType.Id=="Network"?"("+scale.ScaleNo+")"+scale.ScaleIp:"("+scale.ScaleNo+")"+scale.StoreNo+"/"+scale.WanCustomerNo,}, deptNode,scale);
                }
            }

        }

        /// <summary>
        /// A fast second click may arrive as a double-click instead of a click, so it is passed on
        /// to the click handler; the null arguments pass that handler's button check.
        /// </summary>
        private void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }

            this.checkEdit1_MouseClick(null, null);
        }

        private void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }

            // Reads the box's state after the click has toggled it and copies it to every
            // right-hand node, with BeginUpdate/EndUpdate batching the repaint.
            this.newTreeList2.BeginUpdate();

            if (this.checkEdit1.Checked)
            {
                foreach (TreeListNode node in this.newTreeList2.Nodes)
                {
                    node.Checked = true;
                }
            }
            else
            {
                foreach (TreeListNode node in this.newTreeList2.Nodes)
                {
                    node.Checked = false;
                }
            }

            this.newTreeList2.EndUpdate();
        }

        /// <summary>
        /// Checks the box only when every right-hand node is checked; an empty tree also counts as
        /// all checked.
        /// </summary>
        public void SetAllCheckStatus()
        {
            bool isSelectAll = true;
            foreach (TreeListNode node in this.newTreeList2.Nodes)
            {
                if (!node.Checked)
                {
                    isSelectAll = false;
                    break;
                }
            }

            this.checkEdit1.Checked = isSelectAll;
        }

        /// <summary>
        /// Runs after the user may have toggled a node's check box, so the select-all box follows
        /// the nodes.
        /// </summary>
        private void newTreeList2_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetAllCheckStatus();
        }
    }
}
