/*
 * Lets the user tick electronic scales, grouped by store, in a two-level check-box tree with a
 * select-all box and OK/Cancel buttons, for use inside a dialog form. The constructor fills the
 * tree through LoadData, which filters scales by type, sub-type, enabled flag and online status,
 * and tags each store node with its Store and each child with its Scale. The check handlers keep a
 * store node checked exactly when all its scales are, and the select-all box shows whether every
 * store node is checked. GetValue reads the checked scales back, and OkClick validates them before
 * setting the form's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlStoreScaleSelect : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set in the constructor and read by LoadData: when true, scales with an OnlineStatus of 0
        /// or more are listed; when false, only scales with status 1.
        /// </summary>
        private bool m_isLoadAll;
        /// <summary>
        /// Set by SetSingleSelect; OkClick then rejects more than one checked scale.
        /// </summary>
        private bool isSingleSelect;
        public ctlStoreScaleSelect(List<ScaleType> scaleType, bool isLoadAll, string subName)
        {
            InitializeComponent();
            m_isLoadAll = isLoadAll;
            newTreeList1.CanShowRoot = true;
            newTreeList1.CanAutoWidth = true;
            newTreeList1.SetFullRowSelect(true);
            newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            newTreeList1.RowHeight = 24;
            newTreeList1.OptionsView.ShowCheckBoxes = true;
            InitEvent();
            // LoadData reads m_isLoadAll, so the field must be assigned before this call. A null
            // or empty scaleType list means no type filter.
            LoadData(scaleType,subName);
            // Newly appended nodes start unchecked, so this is normally false; if there are no
            // store nodes at all, IsAllSelect returns true.
            checkEdit1.Checked = IsAllSelect();

            newTreeList1.ExpandAll();

            checkEdit1.Text = LanguageTranslate.GetText("ui_common_select_all");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        

        /// <summary>
        /// Hides OK and Cancel, so the host must call OkClick or GetValue itself.
        /// </summary>
        public void HideBtn()
        {
            btnOK.Visible = false;
            btnCancel.Visible = false;
        }


        /// <summary>
        /// 设置ctlScaleSelect为单选模式，只能选择一个电子秤
        /// </summary>
        public void SetSingleSelect()
        {
            isSingleSelect = true;
            checkEdit1.Checked = false;
            newTreeList1.UncheckAll();
            // The one-scale rule is finally enforced by the count check in OkClick, not here.
            newTreeList1.CanMultiSelect = false;
            checkEdit1.Visible = false;
        }

        public void SetSelected(List<string> lstScaleIds)
        {
            // Every call starts from a cleared tree, so any scale whose id is not in the list ends
            // up unchecked.
            newTreeList1.UncheckAll();
            if (lstScaleIds == null || lstScaleIds.Count <= 0)
            {
                // With no ids the tree stays cleared. Only when this setting is on are store and
                // scale nodes also unchecked explicitly and the select-all box reset; otherwise
                // the box keeps its previous state.
                if (IniSetting.IsNeedSelectAllWhenSend())
                {
                    foreach (TreeListNode n in newTreeList1.Nodes)
                    {
                        n.Checked = false;
                        foreach (TreeListNode childnode in n.Nodes)
                        {
                            childnode.Checked = false;
                        }
                    }
                    checkEdit1.Checked = false;
                }
                return;
            }

            foreach (TreeListNode n in newTreeList1.Nodes)
            {
                //遍历该门店下的电子秤
                foreach (TreeListNode childnode in n.Nodes)
                {
                    // Child Tags hold the Scale appended by LoadData, and matching is by Id.
                    Scale s = childnode.Tag as Scale;
                    if (lstScaleIds.Contains(s.Id))
                    {
                        childnode.Checked = true;
                    }
                    else
                    {
                        childnode.Checked = false;
                    }
                }
            }

            // Second pass derives each store's state from its scales: for example, 2 of 3 checked
            // leaves the store unchecked. A store with no scale children ends up checked, because
            // v stays true.
            foreach (TreeListNode n in newTreeList1.Nodes)
            {
                bool v=true;
                //遍历该门店下的电子秤
                foreach (TreeListNode childnode in n.Nodes)
                {
                    if (!childnode.Checked)
                    {
                        v = false;
                        break;
                    }
                }
                n.Checked = v;
            }

            // Store states are final at this point, so select-all can be derived from them.
            SetChecked();
        }

        private void InitEvent()
        {
            newTreeList1.AfterCheckNode += new NodeEventHandler(newTreeList1_AfterCheckNode);
            newTreeList1.MouseUp += new MouseEventHandler(newTreeList1_MouseUp);
            checkEdit1.MouseClick += new MouseEventHandler(checkEdit1_MouseClick);
            checkEdit1.MouseDoubleClick += new MouseEventHandler(checkEdit1_MouseDoubleClick);
            btnCancel.Click +=new EventHandler(btnCancel_Click);
            btnOK.Click +=new EventHandler(btnOK_Click);
        }

        void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            // A null e, as from a direct call, is treated like a left click; other mouse buttons
            // are ignored.
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            // Applies the box's current state to every node.
            if (checkEdit1.Checked)
            {
                newTreeList1.CheckAll();
            }
            else
            {
                newTreeList1.UncheckAll();
            }
        }

        void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != MouseButtons.Left)
            {
                return;
            }
            // Applies the inverse of Checked, unlike the single-click handler.
            if (!checkEdit1.Checked)
            {
                newTreeList1.CheckAll();
            }
            else
            {
                newTreeList1.UncheckAll();
            }
        }
        
        

        void newTreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            // Hit-tests the release point, and a release outside any row does nothing. On every
            // release over a row, the same store/scale sync as AfterCheckNode runs again from the
            // current checks.
            TreeListNode o = newTreeList1.ViewInfo.GetHitTest(e.Location).Node;
            if (o == null)
            {
                return;
            }
            if (o.ParentNode == null)
            {
                // A store node pushes its state down to all its scales.
                foreach (TreeListNode childnode in o.Nodes)
                {
                    childnode.Checked = o.Checked;
                }
            }
            else
            {
                // A scale node leaves its store checked only when every sibling is checked; the
                // loop stops at the first unchecked one.
                bool isAllSelected = true;
                foreach (TreeListNode n in o.ParentNode.Nodes)
                {
                    if (!n.Checked)
                    {
                        isAllSelected = false;
                        break;
                    }
                }
                o.ParentNode.Checked = isAllSelected;
            }
            SetChecked();
        }

        private void SetChecked()
        {
            checkEdit1.Checked = IsAllSelect();
        }

        /// <summary>
        /// Called by the OK button and by hosts that used HideBtn. On success it only sets
        /// DialogResult on the containing form, so the control must sit inside a form.
        /// </summary>
        public void OkClick()
        {
            List<Scale> lst=GetValue();
            // Zero checked scales shows a notice and leaves the dialog open.
            if (lst == null || lst.Count<=0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_null_scale"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // For example, in single-select mode with scales A and B checked, Count is 2, so a
            // notice is shown and the dialog stays open.
            if (isSingleSelect && lst.Count>1)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("scale_msg_SelectOneScale"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.FindForm().DialogResult = DialogResult.OK;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            OkClick();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without setting DialogResult to OK.
            this.FindForm().Close();
        }

        /// <summary>
        /// After any check change, a store node cascades its state to its scales, a scale node
        /// recomputes its store, and then select-all is refreshed.
        /// </summary>
        private void newTreeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            //勾选父节点或子节点
            if (e.Node.ParentNode == null)
            {
                foreach (TreeListNode childnode in e.Node.Nodes)
                {
                    childnode.Checked = e.Node.Checked;
                }
            }
            else
            {
                bool isAllSelected = true;
                foreach (TreeListNode n in e.Node.ParentNode.Nodes)
                {
                    if (!n.Checked)
                    {
                        isAllSelected = false;
                        break;
                    }
                }
                e.Node.ParentNode.Checked = isAllSelected;
            }
            SetChecked();
        }

        public void LoadData(List<ScaleType> scaleType, string subName)
        {
            // Reloading replaces every node, so earlier checks are lost.
            newTreeList1.Nodes.Clear();

            string message="";
            // Each returned Store carries its Scales list; stores without scales are skipped
            // below.
            List<Landavio.Store.Domain.Entity.Store> lstStore = MyModule.Instance.GetStoreScales(out message);

            if (lstStore != null && lstStore.Count > 0)
            {
                foreach (Landavio.Store.Domain.Entity.Store d in lstStore)
                {
                    if (d.Scales == null || d.Scales.Count <= 0)
                    {
                        continue;
                    }


                    // The store node is appended before its scales are filtered, so a store whose
                    // scales are all filtered out still appears with no children. Its label is the
                    // store number in parentheses followed by the name, and its Tag is the Store.
                    TreeListNode root = newTreeList1.AppendNode(new object[] { "(" + d.StoreNo + ")" + d.StoreName }, -1, d);
                    if (d.Scales != null && d.Scales.Count > 0)
                    {
                        foreach (Scale s in d.Scales)
                        {
                            // Scales with no OnlineStatus or with IsEnabled 0 are dropped first,
                            // so OnlineStatus.Value below always has a value.
                            if(!s.OnlineStatus.HasValue || s.IsEnabled==0)//设备已经不启用
                            {
                                continue;
                            }
                            // Load-all accepts any status of 0 or more; otherwise only status 1
                            // passes. For example, a scale with status 0 is listed only when
                            // m_isLoadAll is true.
                            if (m_isLoadAll)
                            {
                                if (s.OnlineStatus.Value < 0)//载入所有通讯设备
                                {
                                    continue;
                                }
                            }
                            else//只载入在线通讯设备
                            {
                                if (s.OnlineStatus.Value != 1)
                                {
                                    continue;
                                }
                            }

                            // A null or empty scaleType list lets every type through; see
                            // IsInList.
                            if (!IsInList(scaleType, s.ScaleType.Id))
                            {
                                continue;
                            }

                            // A non-empty subName must equal the scale's SubType.TypeName exactly.
                            if (!string.IsNullOrEmpty(subName) && s.SubType.TypeName != subName)
                            {
                                continue;
                            }
                            
                            // Only IsEnabled equal to 1 passes, which is narrower than the
                            // IsEnabled==0 check above.
                            if (s.IsEnabled != 1)
                            {
                                continue;
                            }
                            string scaleName=null;
                            // Network scales are labelled by number, optional name and IP: ScaleNo
                            // 3 with name Front gives "(3,Front)" followed by the IP. Other
                            // connections end with StoreNo/WanCustomerNo, for example "(3)S01/77"
                            // when there is no name.
                            if (s.ConnType.Id == "Network")
                            {
                                scaleName = "(" + s.ScaleNo;
                                if (!string.IsNullOrEmpty(s.ScaleName))
                                {
                                    scaleName =scaleName+ "," + s.ScaleName;
                                }
                                scaleName=scaleName+")" + s.ScaleIp;
                                
                            }
                            else
                            {
                                scaleName="(" + s.ScaleNo;
                                if (!string.IsNullOrEmpty(s.ScaleName))
                                {
                                    scaleName = scaleName + "," + s.ScaleName;
                                }
                                scaleName=scaleName+")"+s.StoreNo + "/" + s.WanCustomerNo;                                
                            }
                            // The Scale becomes the child's Tag, which SetSelected and GetValue
                            // read back.
                            newTreeList1.AppendNode(new object[] { scaleName }, root, s);
                        }
                    }
                }
            }

            newTreeList1.ExpandAll();
        }

        private bool IsInList(List<ScaleType> lst, string id)
        {
            // A null or empty filter matches every id.
            if (lst == null || lst.Count <= 0)
            {
                return true;
            }
            foreach (ScaleType t in lst)
            {
                if (t.Id == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only checked scale nodes count; store node checks are ignored. Results follow tree
        /// order, and a linear search skips any scale Id already collected, so a scale listed under
        /// two stores is returned once.
        /// </summary>
        public List<Scale> GetValue()
        {
            List<Scale> lst = new List<Scale>();
            foreach (TreeListNode n in newTreeList1.Nodes)
            {
                foreach (TreeListNode childnode in n.Nodes)
                {
                    if (childnode.Checked)
                    {
                        Scale d = childnode.Tag as Scale;
                        bool isAdd = false;
                        foreach (Scale lstd in lst)
                        {
                            if (lstd.Id == d.Id)
                            {
                                isAdd = true;
                                break;
                            }
                        }
                        if (!isAdd)
                        {
                            lst.Add(d);
                        }
                    }

                }
            }
            return lst;
        }

        /// <summary>
        /// Examines only store nodes, relying on each store being checked exactly when all its
        /// scales are. With no store nodes the result is true.
        /// </summary>
        private bool IsAllSelect()
        {
            bool isAllSelected = true;
            foreach (TreeListNode n in newTreeList1.Nodes)
            {
                if (!n.Checked)
                {
                    isAllSelected = false;
                    break;
                }
            }
            return isAllSelected;
        } 

    }
}
