/*
 * A selectable list of scales: it loads scale records from MyModule.Instance, shows each enabled
 * scale as a checkbox row in the tree, colors its online-status cell, and hands the checked scales
 * back to the caller. A loadByScaleType overload or FillScale builds the rows. SetSelected,
 * SetSingleSelect and HideBtn adjust the control, and UpdateList refreshes status text in place.
 * The select-all box and the node checks are kept in step through SetChecked after every bulk
 * change or tree mouse-up. OK and Cancel set the DialogResult of the hosting form, and OK does so
 * only after the selection passes validation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Scale = Landavio.Store.Domain.Entity.Scale;
using PRIRONOR.Common.Data;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlScaleSelect : DevExpress.XtraEditors.XtraUserControl
    {
        #region 成员变量

        /// <summary>
        /// When true, FillScale skips its automatic check-all, and OkClick rejects more than one
        /// checked scale.
        /// </summary>
        private bool isSingleSelect = false;
        /// <summary>
        /// Scale ids last passed to SetSelected, which FillSelected matches against the Id of each
        /// row's Scale.
        /// </summary>
        List<string> m_lstScaleIds = null;
        /// <summary>
        /// When false, FillScale keeps only scales whose OnlineStatus is exactly 1.
        /// </summary>
        bool m_isLoadAll = true; 
        #endregion

        #region override function
        public ctlScaleSelect():this(true)
        {

        }
        /// <summary>
        /// Lets the first SetSelected call with a null or empty list leave the current checks
        /// untouched, such as a check-all done by FillScale; later empty calls clear every check.
        /// </summary>
        bool m_isFirst=true;
        public ctlScaleSelect(bool isLoadAll)
        {
            InitializeComponent();
            CommonMethods.IsGroupByDept = false;
            //加载所有秤（包括脱机秤）
            m_isLoadAll = isLoadAll;
            // Events and translated captions are wired before any data is loaded, so rows added
            // later already use the localized columns.
            InitEvent();
            SetLanguage();
            this.treeList1.SetFullRowSelect(true);
            treeList1.CanAutoWidth = true;
            treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(treeList1_CustomDrawNodeCell);
            this.HandleDestroyed += new EventHandler(ctlDepScaleSelect_HandleDestroyed);
            // Registers this instance with the module as the open selector; the HandleDestroyed
            // handler clears the open flag again.
            if (MyModule.Instance != null)
            {
                MyModule.Instance.m_isOpen = true;
                MyModule.Instance.m_ctlDepScaleSelect = this;
            }
        } 
        #endregion

        //隐藏确定和取消按钮
        public void HideBtn()
        {
            btnOK.Visible = false;
            btnCancel.Visible = false;
        }

        //设置秤选中项
        public void SetSelected(List<string> lstScaleIds)
        {
            m_lstScaleIds = lstScaleIds;
            //如果指定为空，那么则不做处理
            if (m_isFirst)
            {
                // Only the first call may bail out early; m_lstScaleIds has already been stored,
                // so a later FillSelected would use this empty list.
                if (lstScaleIds == null || lstScaleIds.Count<=0)
                {
                    m_isFirst = false;
                    return;
                }
            }
            
            m_isFirst = false;
            FillSelected();
        }

        private void FillSelected()
        {
            // Clears all checks and resyncs the select-all box before the early return, so an
            // empty id list leaves nothing checked.
            treeList1.UncheckAll();
            SetChecked();
            if (this.treeList1.Nodes.Count <= 0 || m_lstScaleIds == null || m_lstScaleIds.Count <= 0)
            {
                return;
            }
            Scale s;
            // Only top-level nodes are visited, which covers every row because FillScale appends
            // each scale with parent -1.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
            {
                s = node.Tag as Scale;
                //判断当前项符合选中项
                if (m_lstScaleIds.Contains(s.Id))
                {
                    node.Checked = true;
                }
                else
                {
                    node.Checked = false;
                }
            }
            // Resyncs the select-all box: it ends up checked only when every listed scale appears
            // in m_lstScaleIds.
            SetChecked();
        }
        //设置单选
        public void SetSingleSelect()
        {
            // Also unchecks everything and hides select-all, since checking all rows would break
            // the one-scale rule that OkClick enforces.
            treeList1.CanMultiSelect = false;
            isSingleSelect = true;
            checkEdit1.Checked = false;
            treeList1.UncheckAll();
            checkEdit1.Visible = false;
        }

        void ctlDepScaleSelect_HandleDestroyed(object sender, EventArgs e)
        {
            MyModule.Instance.m_isOpen = false;
        }

        /// <summary>
        /// Changes only the status of rows already shown; scales in lstS that have no row are
        /// ignored, and no rows are added or removed.
        /// </summary>
        public void UpdateList(List<Scale> lstS)
        {
            if (lstS == null || lstS.Count <= 0 || this.treeList1.Nodes.Count <= 0)
            {
                return;
            }
            // BeginUpdate and EndUpdate batch the cell changes into one repaint.
            this.treeList1.BeginUpdate();
            Scale s;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
            {
                foreach (Scale temp in lstS)
                {
                    s = node.Tag as Scale;
                    if (s != null && s.Id == temp.Id)
                    {
                        // Updates both the displayed text and the Scale kept in the node's Tag,
                        // because the custom draw handler reads its color from the Tag.
                        node.SetValue("OnlineStatus", GetOnLineStr(temp.OnlineStatus));
                        s.OnlineStatus = temp.OnlineStatus;
                        break;
                    }
                }
            }
            this.treeList1.EndUpdate();
        }

        /// <summary>
        /// Colors only the OnlineStatus column: a null status keeps the default color, 0 is red, -1
        /// is orange and any other value is green, including values that GetOnLineStr shows with
        /// the reading text.
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            Scale p = e.Node.Tag as Scale;
            if (e.Column.FieldName == "OnlineStatus")
            {
                if (!p.OnlineStatus.HasValue)
                {
                    return;
                }
            }
            if (p.OnlineStatus == 0 && p.OnlineStatus.HasValue && e.Column.FieldName == "OnlineStatus")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                return;
            }
            if (p.OnlineStatus == -1 && p.OnlineStatus.HasValue && e.Column.FieldName == "OnlineStatus")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Orange;
                return;
            }
            if (e.Column.FieldName == "OnlineStatus")
            {
                e.Appearance.ForeColor = System.Drawing.Color.Green;
            }
        }

        /// <summary>
        /// Loads every scale, then filters by type only when scaleType has items; with a null or
        /// empty scaleType, subName is ignored as well.
        /// </summary>
        public void loadByScaleType(List<Landavio.Store.Domain.Entity.ScaleType> scaleType, string subName)
        {
            //load data
            string stype = "";
            //查询当前设备中的所有秤（）
            List<Scale> lst = MyModule.Instance.LoadDatasByCondition("", "", out stype);
            if (scaleType != null && scaleType.Count > 0)
            {
                //clear
                for (int i = lst.Count - 1; i >= 0; i--)
                {
                    // A scale with a null ScaleType passes the type test and reaches the subName
                    // test. For example, with subName "A", a scale whose SubType.TypeName is "B"
                    // is removed, but one with a null SubType is kept.
                    if (lst[i].ScaleType != null && !IsInList(scaleType, lst[i].ScaleType.Id))
                    {
                        lst.RemoveAt(i);
                    }
                    else if (!String.IsNullOrEmpty(subName) && lst[i].SubType != null && lst[i].SubType.TypeName != subName)
                    {//灵活箱子，本地，通用，区分
                        lst.RemoveAt(i);
                    }
                }
            }
            //显示
            FillScale(lst);
        }

        public void loadByScaleType(List<Landavio.Store.Domain.Entity.ScaleType> scaleType)
        {
            loadByScaleType(scaleType, "");
        }

        /// <summary>
        /// A null or empty type list counts as matching any id.
        /// </summary>
        bool IsInList(List<Landavio.Store.Domain.Entity.ScaleType> lst, string id)
        {
            if (lst == null || lst.Count <= 0)
            {
                return true;
            }
            foreach (Landavio.Store.Domain.Entity.ScaleType s in lst)
            {
                if (s.Id == id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both type arguments are ignored, and every loaded scale is shown.
        /// </summary>
        public void loadByScaleType(int type1, int type2)
        {
            //load data
            string stype = "";
            //查询当前设备中的所有秤（）
            List<Scale> lst = MyModule.Instance.LoadDatasByCondition("", "", out stype);
            FillScale(lst);
        }

        //返回选中的秤

        public List<string> GetSelectedScaleIds()
        {
            List<string> lst = new List<string>();
            // Collects the Id of each checked top-level row whose Tag holds a Scale, in tree
            // order.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
            {
                if (node.Checked && node.Tag is Scale)
                {
                    Scale s = node.Tag as Scale;
                    lst.Add(s.Id);
                }
            }
            return lst;
        }

        /// <summary>
        /// Returns the same Scale objects held in the node Tags, so UpdateList's status changes
        /// show up in them.
        /// </summary>
        public List<Scale> GetSelectedScales()
        {
            List<Scale> lst = new List<Scale>();
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
            {
                if (node.Checked && node.Tag is Scale)
                {
                    Scale s = node.Tag as Scale;
                    lst.Add(s);
                }
            }
            return lst;
        }
        /// <summary>
        /// 加载要显示的秤数据
        /// </summary>
        /// <param name="lst">要显示的秤</param>
        public void FillScale(List<Scale> lst)
        {
            // The tree is cleared first, so a null or empty list leaves it empty.
            this.treeList1.Nodes.Clear();
            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            lst = lst.Where(p => p.IsEnabled == 1).ToList();
            foreach (Scale s in lst)
            {
                // Scales without a known online status are never listed, even when m_isLoadAll is
                // true.
                if (s.OnlineStatus == null)
                {
                    //在线状态为null
                    continue;
                }
                if (s.IsEnabled == 0)
                {
                    continue;
                }
                if (!m_isLoadAll)
                {
                    if (s.OnlineStatus.Value != 1)
                    {
                        continue;
                    }
                }
                // Values are positional and follow the order of the Columns collection (1, 2, 3,
                // 4, 5, 7, 8, 9, 6), not VisibleIndex. The leading empty string fills the checkbox
                // column, and the Scale is stored as the Tag that every other method reads.
                treeList1.AppendNode(new object[] { "",s.ScaleNo, s.ScaleName, s.ScaleType, s.ScaleIp, s.StoreNo,s.WanCustomerNo,s.ConnType,GetOnLineStr(s.OnlineStatus) }, -1, s);
            }
            //初始化选中项为全选
            if (IniSetting.IsNeedSelectAllWhenSend() && !isSingleSelect)
            {
                treeList1.CheckAll();
                SetChecked();
            }
        }

        /// <summary>
        /// Maps null to the not-uploaded text, 1 to online, 0 to offline, -1 to the
        /// ui_enum_scale_not_scale text, and any other value to the ui_enum_scale_reading text.
        /// </summary>
        private string GetOnLineStr(int? online)
        {
            if (!online.HasValue)
            {
                return CommonText.GetCommonText(TextType.scale_datetime_unupload);
            }

            return online == 1 && online.HasValue ? CommonText.GetCommonText(TextType.OnLine) : (online == 0 && online.HasValue ? CommonText.GetCommonText(TextType.NotOnLine) : (online == -1 && online.HasValue ? LanguageTranslate.GetText("ui_enum_scale_not_scale") :
            LanguageTranslate.GetText("ui_enum_scale_reading")));
        }

        #region ===================初始化操作==================
        /// <summary>
        /// 初始化绑定事件处理函数
        /// </summary>
        private void InitEvent()
        {
            // 单击"取 消"
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 单击"确 定"
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            checkEdit1.MouseClick += new MouseEventHandler(checkEdit1_MouseClick);
            checkEdit1.MouseDoubleClick += new MouseEventHandler(checkEdit1_MouseDoubleClick);
            treeList1.MouseUp += new MouseEventHandler(treeList1_MouseUp);
        }

        /// <summary>
        /// Right and middle clicks are ignored. The tree follows the box's Checked state as read
        /// when the click event is handled.
        /// </summary>
        void checkEdit1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            if (checkEdit1.Checked)
            {
                treeList1.CheckAll();
            }
            else
            {
                treeList1.UncheckAll();
            }
        }

        /// <summary>
        /// Applies the opposite of the box's current state to the tree.
        /// </summary>
        void checkEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            if (!checkEdit1.Checked)
            {
                treeList1.CheckAll();
            }
            else
            {
                treeList1.UncheckAll();
            }
        }

        /// <summary>
        /// Any mouse-up in the tree, such as toggling a row checkbox, resyncs the select-all box.
        /// </summary>
        void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
            SetChecked();
        }

        /// <summary>
        /// Checks the select-all box only when every top-level row is checked; an empty tree counts
        /// as all checked.
        /// </summary>
        private void SetChecked()
        {
            bool allChecked = true;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList1.Nodes)
            {
                if (!node.Checked)
                {
                    allChecked = false;
                    break;
                }
            }
            checkEdit1.Checked = allChecked;
        }
        #endregion
        /// <summary>
        /// 验证输入信息，确定返回
        /// </summary>
        public void OkClick()
        {
            // Validation order: at least one scale must be checked, then single-select mode allows
            // only one; each failure shows a message and leaves the dialog open.
            List<string> lstScaleIds = GetSelectedScaleIds();
            if (lstScaleIds == null || lstScaleIds.Count <= 0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_null_scale"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (isSingleSelect && lstScaleIds.Count > 1)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("scale_msg_SelectOneScale"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Setting DialogResult on the hosting form closes it when shown modally; without a
            // form, nothing further happens.
            if (FindForm() != null)
            {
                FindForm().DialogResult = DialogResult.OK;
            }
        }
        /// <summary> 
        /// 单击"确 定"
        /// </summary>
        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            OkClick();
        }
        /// <summary>
        /// 单击"取 消"
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            if (FindForm() != null)
            {
                FindForm().DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Replaces the designer's placeholder captions with translated text; the checkbox column
        /// keeps no caption.
        /// </summary>
        private void SetLanguage()
        {
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            checkEdit1.Text = LanguageTranslate.GetText("ui_common_select_all");
            treeListColumn2.Caption = LanguageTranslate.GetText("ui_fields_scale_no");
            treeListColumn3.Caption = LanguageTranslate.GetText("ui_fields_scale_name");
            treeListColumn4.Caption = LanguageTranslate.GetText("ui_fields_scale_type");
            treeListColumn5.Caption = LanguageTranslate.GetText("ui_fields_scale_ip");
            treeListColumn7.Caption = LanguageTranslate.GetText("ui_fields_store_no");
            treeListColumn8.Caption = LanguageTranslate.GetText("ui_fields_customer_no");
            treeListColumn9.Caption = LanguageTranslate.GetText("ui_fields_scale_conn_type");
            treeListColumn6.Caption = LanguageTranslate.GetText("ui_fields_scale_online_status");
        }
    }
}
