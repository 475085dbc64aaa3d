/*
 * Hosts a settings screen in which a tree on the left lists setting pages and choosing a node
 * swaps the matching page into the right panel. Pages are created the first time their node is
 * shown and are then kept for reuse. Whether the two scale-key nodes appear depends on license
 * feature entries read while the tree is built. Before focus leaves a page, its Checking
 * validation runs, and a failed check makes the tree send focus back to that page. OK saves every
 * created page in a fixed order, stopping at the first failure, then shows a restart notice and
 * closes the form. Closing the form disposes the cached pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop {
    public partial class ctlSystemSetting : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 清理内存
        /// </summary>
        private void ClearAll()
        {
            // Each cached page is created only when its node is first shown, so any of them may
            // still be null here. LoadControl removes pages from the panel without disposing them,
            // so this is where they are released.
            if (ctlMenuToolConfig1 != null && !ctlMenuToolConfig1.IsDisposed)
            {
                ctlMenuToolConfig1.Dispose();
            }
            if (ctlLanguageSetting1 != null && !ctlLanguageSetting1.IsDisposed)
            {
                ctlLanguageSetting1.Dispose();
            }
            if (ctlSystemConfig1 != null && !ctlSystemConfig1.IsDisposed)
            {
                ctlSystemConfig1.Dispose();
            }
            if (ctlSystemConfig2 != null && !ctlSystemConfig2.IsDisposed)
            {
                ctlSystemConfig2.Dispose();
            }
        }

        /// <summary>
        /// Cached right-hand pages, created on first display by LoadControl and reused on every
        /// later visit, so a page keeps its edited state while the user switches nodes until OK
        /// saves it.
        /// </summary>
        ctlMenuToolConfig ctlMenuToolConfig1;
        ctlSysCommonSetting ctlLanguageSetting1;
        /// <summary>
        /// Both fields hold the same control type; LoadControl initializes one with
        /// "SCALE_KEY_CONFIG" and the other with "SCALE_KEY_TECHNICAL_CONFIG".
        /// </summary>
        Landavio.Store.Desktop.CommonControl.ctlSystemConfig ctlSystemConfig1;
        Landavio.Store.Desktop.CommonControl.ctlSystemConfig ctlSystemConfig2;
        /// <summary>
        /// Data-validity pages keyed by module name, each built once by InitDataValidity and shown
        /// again from here on later visits.
        /// </summary>
        Dictionary<string, Control> m_dic = new Dictionary<string, Control>();

        /// <summary>
        /// Tag text of the node being left, captured in newTreeList1_BeforeFocusNode to decide
        /// which page to validate.
        /// </summary>
        string lastSecection;
        /// <summary>
        /// 当前选择的节点
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode selectNode;
        /// <summary>
        /// 是否已经更改的标记
        /// </summary>
        int havechange;


        /// <summary>
        /// 构造方法
        /// </summary>
        public ctlSystemSetting() {
            // InitializeComponent must run first because LoadTreeList and LoadControl use the
            // tree, split container and buttons it creates. LoadControl(1) also creates
            // ctlLanguageSetting1 here, which the focus check and btnOK_Click later rely on.
            InitializeComponent();
            //加载左侧选项列表
            LoadTreeList();
            //默认加载系统配置
            LoadControl(1);

            // Replaces the designer's fixed captions with text from CommonText.
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);

            //树状的选择样式变更
            newTreeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(newTreeList1_CustomDrawNodeCell);
            //当点击取消的时候
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //点击确定的时候
            btnOK.Click += new EventHandler(btnOK_Click);

            this.BackColor = CommonMethods.FormBackColor;
            // The FormClosed hook waits for Load because during construction the control has no
            // parent, so FindForm would return null.
            this.Load += ctlSystemSetting_Load;
        }


        /// <summary>
        /// 全局设置
        /// </summary>
        private void ctlSystemSetting_Load(object sender, EventArgs e)
        {
            // FindForm is null when the control is not hosted on a form; then no hook is added and
            // ClearAll never runs from here.
            if (this.FindForm() != null)
            {
                this.FindForm().FormClosed += new FormClosedEventHandler(ctlSystemSetting_FormClosed);

            }

        }
        /// <summary>
        /// 全局设置
        /// </summary>
        private void ctlSystemSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form by either button or any other way disposes the cached pages.
            this.ClearAll();
        }

        /// <summary>
        /// 改变鼠标点击后选择的值,背景色为灰色
        /// </summary>
        private void newTreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e) {
            // Replaces the default selection look: the selected node is drawn dark gray with white
            // text, every other node white with black text.
            if (e.Node.Selected) {
                e.Appearance.BackColor = Color.FromArgb(105, 105, 105);
                e.Appearance.ForeColor = Color.White;
            } else {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// 加载树状的
        /// </summary>
        private void LoadTreeList() {
            newTreeList1.OptionsView.ShowIndicator = false;

            newTreeList1.OptionsBehavior.Editable = false;
            newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            newTreeList1.OptionsView.AutoWidth = true;
            newTreeList1.RowHeight = 24;
            newTreeList1.OptionsView.ShowIndicator = false;
            newTreeList1.OptionsView.ShowButtons = true;
            newTreeList1.OptionsView.ShowFocusedFrame = false;
            newTreeList1.OptionsBehavior.ShowToolTips = false;

            #region 判断许可 在许可有的时候才添加

            // Both scale-key nodes are shown by default, including when the license list is null
            // or empty.
            bool bIsScaleKeyEnable = true;
            bool bIsScaleKeyProfessionEnable = true;

            //标度盾许可
            List<LicFeature> lstENABLEDLic = LicenseHelper.ListLicFeature;

            #region 启用两个模块二选一
            if (lstENABLEDLic != null && lstENABLEDLic.Count > 0)
            {
                foreach (LicFeature licfeature in lstENABLEDLic)
                {
                    if (licfeature.Id == "ScaleKeyConfig")
                    {
                        // A feature hides its node only when IsEnabled is 1 and IsEnabledLegacy is
                        // 0; any other combination shows it. Example: ScaleKeyConfig with
                        // IsEnabled 1 and IsEnabledLegacy 0 sets bIsScaleKeyEnable to false, so
                        // the ScaleKeyParam node is not appended. If the list holds the same Id
                        // twice, the last entry decides.
                        if (licfeature.IsEnabled == 1 && licfeature.IsEnabledLegacy == 0)
                        {
                            bIsScaleKeyEnable = false;

                        }
                        else
                        {
                            bIsScaleKeyEnable = true;
                        }
                    }
                    else if (licfeature.Id == "ScaleKeyTechnicalConfig")
                    {
                        // Same rule for the technical feature, driving
                        // bIsScaleKeyProfessionEnable.
                        if (licfeature.IsEnabled == 1 && licfeature.IsEnabledLegacy == 0)
                        {
                            bIsScaleKeyProfessionEnable = false;
                        }
                        else
                        {
                            bIsScaleKeyProfessionEnable = true;
                        }

                    }
                }
            }
            #endregion

            #endregion
            //确定添加的节点
            //父类为空表示就是添加的跟节点


            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_settings_parameters")}, null, SettingType.SystemParam);
            // Every node is a root (null parent) and carries a SettingType value as its tag; the
            // focus handlers compare the tag's ToString text with SettingType names to pick a
            // page.
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_settings_nav_config")}, null, SettingType.MenuToolConfig);
            if (bIsScaleKeyEnable)
            {
                newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_settings_scale_key")}, null, SettingType.ScaleKeyParam);
            }
            //标度盾许可
            if (bIsScaleKeyProfessionEnable)
            {
                newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_settings_scale_key_technical")}, null, SettingType.ScaleKeyProfessionParam);
            }

            //树状节点展开所有节点
            newTreeList1.ExpandAll();
            //树状节点失去焦点前
            newTreeList1.BeforeFocusNode += new DevExpress.XtraTreeList.BeforeFocusNodeEventHandler(newTreeList1_BeforeFocusNode);
            //编辑的右侧区域切换事件
            newTreeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(newTreeList1_FocusedNodeChanged);
            //失去焦点后
            newTreeList1.AfterFocusNode +=new DevExpress.XtraTreeList.NodeEventHandler(newTreeList1_AfterFocusNode);

        }

        /// <summary>
        /// Runs after focus has moved. When the check in newTreeList1_BeforeFocusNode failed,
        /// havechange is 1 and selectNode holds the node of the invalid page, so focus is sent back
        /// to it. If that move raises BeforeFocusNode, the havechange check there clears the flag
        /// without validating again.
        /// </summary>
        private void newTreeList1_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            if (selectNode!=null&&havechange==1)
            {
                newTreeList1.SetFocusedNode(selectNode);
            }
        }

        /// <summary>
        /// 树状节点失去焦点前
        /// </summary>
        void newTreeList1_BeforeFocusNode(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {

            // A set flag means this focus change is the return to the invalid page, so the flag is
            // reset and no check runs.
            if (havechange == 1)
            {
                havechange = 0;
                return;
            }
            //获取树状选择第一个值
            if (newTreeList1.Selection != null &&
                newTreeList1.Selection.Count > 0 && newTreeList1.Selection[0].Tag != null) {
                    // Selection[0] is read before focus moves, so it names the page being left.
                    // Clearing selectNode first means AfterFocusNode only returns focus when a
                    // check below fails.
                    selectNode = null;
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = newTreeList1.Selection[0];
                    lastSecection = newTreeList1.Selection[0].Tag.ToString();
                    #region 系统设置
                    if (lastSecection != null)
                    {
                        // The system parameters page is created in the constructor, and a
                        // scale-key page exists whenever its node was the one shown, so these
                        // Checking calls find a created control. The menu tool page has no check
                        // here, so leaving it never blocks the move.
                        if (lastSecection.ToString().Equals(SettingType.SystemParam.ToString()))
                        {
                            ErrorNote.ClearAllNotes();
                            if (!ctlLanguageSetting1.Checking())
                            {
                                havechange = 1;
                                selectNode = node;
                            }
                        }
                        if (lastSecection.ToString().Equals(SettingType.ScaleKeyParam.ToString()))
                        {
                            ErrorNote.ClearAllNotes();
                            if (!ctlSystemConfig1.Checking())
                            {
                                havechange = 1;
                                selectNode = node;
                            }
                        }
                        if (lastSecection.ToString().Equals(SettingType.ScaleKeyProfessionParam.ToString()))
                        {
                            ErrorNote.ClearAllNotes();
                            if (!ctlSystemConfig2.Checking())
                            {
                                havechange = 1;
                                selectNode = node;
                            }
                        }
                    }
                    #endregion
            }
        }

        /// <summary>
        /// 编辑的右侧区域切换事件
        /// </summary>
        private void newTreeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
            bool bPointRight = true;


            if (bPointRight) {
                //获取树状选择第一个值
                if (newTreeList1.Selection != null &&
                    newTreeList1.Selection.Count > 0 && newTreeList1.Selection[0].Tag != null) {
                        // The tag text picks the page: the four SettingType names map to
                        // LoadControl indexes 0 to 3, empty text or "DataValidity" leaves the
                        // panel unchanged, and any other text is passed to InitDataValidity as a
                        // module name.
                        string selection = (newTreeList1.Selection[0].Tag).ToString();

                        if (string.IsNullOrEmpty(selection) || selection.ToString() == "DataValidity") {
                            return;
                        }
                        if (selection == SettingType.MenuToolConfig.ToString()) {
                            LoadControl(0);
                            return;
                        }

                        if (selection == SettingType.SystemParam.ToString()) {
                            LoadControl(1);
                            return;
                        }
                        if (selection == SettingType.ScaleKeyParam.ToString()) {
                            LoadControl(2);
                            return;
                        }
                        if (selection == SettingType.ScaleKeyProfessionParam.ToString()) {
                            LoadControl(3);
                            return;
                        }

                        InitDataValidity(selection);



                }
            }
        }

        /// <summary>
        /// 根据名称切换数据权限控件页面
        /// </summary>
        /// <param name="moduleName"></param>
        private void InitDataValidity(string moduleName)
        {
            // Unlike LoadControl, the OK and Cancel buttons are not added back, so the
            // data-validity page fills the panel alone.
            splitContainerControl1.Panel2.Controls.Clear();
            // The first visit to a module builds its page and subscribes ctl_SaveOkEvent; later
            // visits reuse the cached control with its state.
            if (!m_dic.ContainsKey(moduleName))
            {
                ctlDataValidity ctl = new ctlDataValidity();
                ctl.SaveOkEvent += new EventHandler(ctl_SaveOkEvent);
                ctl.InitByMoudle(moduleName);
                ctl.Dock = DockStyle.Fill;
                ctl.BorderStyle = BorderStyle.FixedSingle;
                m_dic.Add(moduleName, ctl);
            }
            if (!m_dic.ContainsKey(moduleName))
            {
                return;
            }
            splitContainerControl1.Panel2.Controls.Add(m_dic[moduleName]);
        }

        void ctl_SaveOkEvent(object sender, EventArgs e)
        {
            // When a data-validity page raises SaveOkEvent, the open tabs are saved and the main
            // page is reloaded.
            LandavioTabManager.SavePages();
            MyModule.Instance.ReLoadMainPage();
        }

        /// <summary>
        /// 加载右侧的控件
        /// </summary>
        private void LoadControl(int index) {
            // Clear detaches the previous page without disposing it, since the page stays cached
            // in its field for reuse.
            splitContainerControl1.Panel2.Controls.Clear();
            // The buttons are added before the page, which puts them in front of it in the z-order
            // so they stay visible over the page docked to fill the panel. An index outside 0 to 3
            // leaves only the buttons.
            splitContainerControl1.Panel2.Controls.Add(btnCancel);
            splitContainerControl1.Panel2.Controls.Add(btnOK);
            switch (index) {
                case 0: {
                        if (ctlMenuToolConfig1 == null) {
                            ctlMenuToolConfig1 = new ctlMenuToolConfig();
                            ctlMenuToolConfig1.Dock = DockStyle.Fill;
                            ctlMenuToolConfig1.BorderStyle = BorderStyle.FixedSingle;
                        }
                        splitContainerControl1.Panel2.Controls.Add(ctlMenuToolConfig1);
                        break;
                    }
                case 1: {
                        if (ctlLanguageSetting1 == null) {
                            ctlLanguageSetting1 = new ctlSysCommonSetting();
                            ctlLanguageSetting1.Dock = DockStyle.Fill;
                            ctlLanguageSetting1.BorderStyle = BorderStyle.FixedSingle;
                        }
                        splitContainerControl1.Panel2.Controls.Add(ctlLanguageSetting1);
                        break;
                    }
                case 2: {
                        if (ctlSystemConfig1 == null) {
                            ctlSystemConfig1 = new ctlSystemConfig();
                            // Init runs once, when the control is created; later visits reuse the
                            // initialized control.
                            ctlSystemConfig1.Init("SCALE_KEY_CONFIG");
                            ctlSystemConfig1.Dock = DockStyle.Fill;
                            ctlSystemConfig1.BorderStyle = BorderStyle.FixedSingle;
                        }
                        splitContainerControl1.Panel2.Controls.Add(ctlSystemConfig1);
                        break;
                    }
                case 3: {
                        if (ctlSystemConfig2 == null)
                        {
                            ctlSystemConfig2 = new ctlSystemConfig();
                            ctlSystemConfig2.Init("SCALE_KEY_TECHNICAL_CONFIG");
                            ctlSystemConfig2.Dock = DockStyle.Fill;
                            ctlSystemConfig2.BorderStyle = BorderStyle.FixedSingle;
                        }
                        splitContainerControl1.Panel2.Controls.Add(ctlSystemConfig2);
                        break;
                    }
            }
        }

        /// <summary>
        /// 确定是保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pages are saved in a fixed order, and only those created by a visit, plus the system
            // parameters page created in the constructor. The first failed check or save returns,
            // leaving the form open and earlier pages already saved. Example: if
            // ctlSystemConfig1.Checking fails, the language and menu pages have been saved while
            // neither scale-key page has.
            if (ctlLanguageSetting1 != null)
            {
                // Error notes left from earlier checks are cleared before this page is saved.
                ErrorNote.ClearAllNotes();
                if (!ctlLanguageSetting1.saveData())
                {
                    return;
                }
               
            }
            if (ctlMenuToolConfig1 != null)
            {
                if (!ctlMenuToolConfig1.saveData())
                {
                    return;
                }
            }
            if (ctlSystemConfig1 != null)
            {
                ErrorNote.ClearAllNotes();
                // Scale-key pages must pass Checking before saveData is called.
                if (!ctlSystemConfig1.Checking())
                {
                    return;
                }
                ctlSystemConfig1.saveData();
            }
            if (ctlSystemConfig2 != null)
            {
                ErrorNote.ClearAllNotes();
                if (!ctlSystemConfig2.Checking())
                {
                    return;
                }
                ctlSystemConfig2.saveData();
            }
            // Reached only when every created page passed; the message box is modal, so the form
            // closes after the user dismisses it, and closing runs ClearAll through the FormClosed
            // hook.
            XtraMessageBox.Show(LanguageTranslate.GetText("message_settings_restart"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
            if (this.FindForm() != null) {
                this.FindForm().Close();
            }
        }

        /// <summary>
        /// 取消就是关闭窗口
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No page's saveData runs on this path, and closing disposes the cached pages through
            // the FormClosed hook, so unsaved edits are dropped.
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }
    }
}
