/*
 * Provides a DevExpress user control for creating or editing a role, made of a name, a remark and
 * the permission pages picked in a nested permission list. The parameterless constructor builds a
 * blank create form. The Role constructor switches it to edit mode: it hides the save-and-new
 * button and the copy checkbox and locks the name. A save runs Checking, then GetValue copies the
 * fields into _roledata, and MyModule.Instance.InsertOrUpdate persists it. On success a tip
 * notification is sent, and in create mode the SaveDataEvent subscribers receive the saved role.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.RoleModule
{
    /// <summary>
    /// 新的角色对象界面
    /// </summary>
    public class ctlNewRole : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the role being edited, or the one GetValue builds for a new role. After a new role
        /// is handed to subscribers it is reset to null, so the next save creates a fresh object.
        /// </summary>
        private Role _roledata;
        /// <summary>
        /// Backing delegate for SaveDataEvent; the explicit add/remove accessors combine handlers
        /// into it, and AddOne invokes it only in create mode.
        /// </summary>
        private SaveDataDelegate d;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel2;
        private MyButton btnCancel;
        public MyButton btnOK;
        public MyButton btnOkAdd;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private ctlPermissionList ctlPermissionList1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblRemark;
        private LabelControl lblRoleName;
        private ctlRedStar ctlRedStar1;
        private NewTextBox txtRoleName;
        private NewMemoEdit newMemoEdit1;
        private CheckEdit checkbox1;
        /// <summary>
        /// 对象数据传输
        /// </summary>
        public event SaveDataDelegate SaveDataEvent
        {
            add { d += value; }
            remove { d -= value; }
        }
        /// <summary>
        /// Cleared by the edit constructor; it decides whether GetValue stamps creation fields and
        /// whether OK closes the form.
        /// </summary>
        private bool m_IsNew = true;
        /// <summary>
        /// One-shot focus timer that moves focus to the role name box shortly after the control is
        /// built and after each save-and-new.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// 新界面初始化
        /// </summary>
        public ctlNewRole()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();
            this.txtRoleName.Properties.MaxLength = 50;
            this.newMemoEdit1.Properties.MaxLength = 255;

            this.txtRoleName.SetShowText(CommonMethods.GetTxtShowText("50"));
            this.newMemoEdit1.SetShowText(CommonMethods.GetTxtShowText("255"));
            timer.Interval = 100;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;
        }

        void timer_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each enable produce exactly one focus call, 100 ms later.
            timer.Enabled = false;
            txtRoleName.Focus();
        }

        /// <summary>
        ///编辑界面初始化
        /// </summary>
        /// <param name="roledata">被编辑的对象</param>
        public ctlNewRole(Role roledata):this()
        {
            // Runs after this(), so the blank create setup already exists before edit mode hides
            // and locks controls.
            m_IsNew = false;
            checkbox1.Visible = false;
            btnOkAdd.Visible = false;
            txtRoleName.Properties.ReadOnly = true;
            _roledata = roledata;
            // FillData reloads the role by Id through the module when one is available, rather
            // than showing the passed object as is.
            FillData(roledata);

        }

        /// <summary>
        /// 把界面数据写入对象并返回此对象
        /// </summary>
        /// <returns>界面对象</returns>
        public Role GetValue()
        {
            if (_roledata == null)
            {
                _roledata = new Role();

            }
            _roledata.RoleName = txtRoleName.Text;
            _roledata.Remark = newMemoEdit1.Text;
            _roledata.Pages = ctlPermissionList1.GetValue();
            
            DateTime dt = DateTime.Now;
            // In create mode the Id is emptied, the flags are zeroed and the creator fields are
            // set. Edits keep the stored Id, creator and creation time. The modifier fields are
            // refreshed in both modes.
            if (m_IsNew)
            {
                _roledata.Id = string.Empty;
                _roledata.IsSystem = 0;
                _roledata.AccessAllB = 0;
                _roledata.Creator = CurrentUser.Id;
                _roledata.CDatetime = dt;
            }
            _roledata.Modifier = CurrentUser.Id;
            _roledata.MDatetime = dt;
            return _roledata;
        }
        /// <summary>
        /// 本界面的事件初始化
        /// </summary>
        private void InitEvent()
        {
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOkAdd.Click += new EventHandler(btnOkAdd_Click);
        }

        void btnOkAdd_Click(object sender, EventArgs e)
        {
            // Save-and-new clears the form only after a successful save, returns to the first tab
            // and re-arms the focus timer.
            if (!AddOne())
                return;
            FillData(null);
            this.xtraTabControl1.SelectedTabPageIndex = 0;
            timer.Enabled = true;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on the hosting form closes it when shown as a dialog; without a
            // parent form nothing happens.
            if (FindForm() != null)
                FindForm().DialogResult = DialogResult.Cancel;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (!AddOne())
                return;
            // Edits close at once; in create mode the form closes only when
            // CommonMethods.IsCloseAfterNew is set, otherwise it stays open for another entry.
            if (!m_IsNew || CommonMethods.IsCloseAfterNew)
                FindForm().DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 添加一个
        /// </summary>
        private bool AddOne()
        {
            if (!Checking())
                return false;
            string msg = string.Empty;
            GetValue();
            // The object returned by the module replaces _roledata. Any non-empty msg counts as
            // failure: it is shown, the method returns false, and the form stays open.
            _roledata = MyModule.Instance.InsertOrUpdate(_roledata, out msg);
            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            MyModule.Instance.SendNotification("SHOW_TIP", CommonText.GetCommonText(TextType.SaveSuccess));

            // After subscribers receive the new role the reference is dropped, so the next
            // GetValue builds a new Role instead of reusing the saved one.
            if (m_IsNew && d != null)
            {
                d(_roledata);
                _roledata = null;
            }
            return true;
        }

        /// <summary>
        /// 检验，检验通过返回真，反之返回假
        /// </summary>       
        private bool Checking()
        {
            // The name is checked first, then the permissions. For example, an empty name with no
            // pages selected only shows the name tip on the first tab.
            ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(this.txtRoleName.Text))
            {
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                ErrorNote.ShowTip(this.txtRoleName, LanguageTranslate.GetText("ui_common_must"));
                txtRoleName.Focus();
                return false;
            }
            List<Page> pages = ctlPermissionList1.GetValue();
            // With no permission page chosen, the second tab is selected so the user sees the list
            // the message refers to.
            if (pages == null || pages.Count == 0)
            {
                this.xtraTabControl1.SelectedTabPageIndex = 1;
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_role_select_role"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ctlPermissionList1.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// 填充数据
        /// </summary>
        /// <param name="roledata">被填充的数据</param>
        private void FillData(Role roledata)
        {
            // If the module instance is null, the passed role is displayed without reloading.
            if(MyModule.Instance != null)
            {
                if(roledata!=null)
                {
                    roledata = MyModule.Instance.LoadRoleById(roledata.Id);
                }
            }

            if (roledata == null)
            {
                txtRoleName.Text = string.Empty;
                // When the copy box is checked, the remark survives the reset, so it carries over
                // to the next new role.
                if (!checkbox1.Checked)
                {
                    newMemoEdit1.Text = string.Empty;
                } 
                ctlPermissionList1.FillData(null);
                return;
            }
            txtRoleName.Text = roledata.RoleName;       
            newMemoEdit1.Text = roledata.Remark;            
            ctlPermissionList1.FillData(roledata.Pages);

        }

        /// <summary>
        /// Captions come from the language resources and replace the designer's default text.
        /// </summary>
        private void SetLanguage()
        {
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            lblRemark.Text = CommonText.GetCommonText(TextType.Remark);
            lblRoleName.Text = LanguageTranslate.GetText("ui_fields_role_name");
            xtraTabPage1.Text = LanguageTranslate.GetText("ui_fields_role_info");
            xtraTabPage2.Text = LanguageTranslate.GetText("ui_role_right");
            btnOkAdd.Text = LanguageTranslate.GetText("ui_common_savenew");
            checkbox1.Text = CommonText.GetCommonText(TextType.Copy);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the tab control fills the top row and a 40-pixel bottom row holds the copy
        /// checkbox and the three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.checkbox1 = new CheckEdit();
            this.btnCancel = new MyButton();
            this.btnOK = new MyButton();
            this.btnOkAdd = new MyButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblRoleName = new LabelControl();
            this.ctlRedStar1 = new ctlRedStar();
            this.txtRoleName = new NewTextBox();
            this.lblRemark = new LabelControl();
            this.newMemoEdit1 = new NewMemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ctlPermissionList1 = new ctlPermissionList();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.checkbox1.Properties)).BeginInit();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.txtRoleName.Properties)).BeginInit();
            ((ISupportInitialize)(this.newMemoEdit1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.xtraTabControl1, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new Size(657, 504);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.checkbox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOkAdd, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 464);
            this.tableLayoutPanel2.Margin = new Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(654, 40);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // checkbox1
            // 
            this.checkbox1.Anchor = AnchorStyles.Left;
            this.checkbox1.Location = new Point(20, 10);
            this.checkbox1.Margin = new Padding(20, 3, 3, 3);
            this.checkbox1.Name = "checkbox1";
            this.checkbox1.Properties.Caption = "复制";
            this.checkbox1.Size = new Size(75, 19);
            this.checkbox1.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Location = new Point(559, 8);
            this.btnCancel.Margin = new Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Location = new Point(478, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnOkAdd
            // 
            this.btnOkAdd.Anchor = AnchorStyles.Right;
            this.btnOkAdd.Location = new Point(372, 8);
            this.btnOkAdd.Name = "btnOkAdd";
            this.btnOkAdd.Size = new Size(100, 24);
            this.btnOkAdd.TabIndex = 0;
            this.btnOkAdd.Text = "确定并添加";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new Size(651, 458);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new Size(645, 430);
            this.xtraTabPage1.Text = "角色信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblRoleName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRoleName, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRemark, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.newMemoEdit1, 2, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(6, 3, 6, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(3, 0, 3, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(645, 430);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblRoleName
            // 
            this.lblRoleName.Anchor = AnchorStyles.Left;
            this.lblRoleName.Location = new Point(23, 12);
            this.lblRoleName.Margin = new Padding(20, 10, 3, 3);
            this.lblRoleName.Name = "lblRoleName";
            this.lblRoleName.Size = new Size(36, 13);
            this.lblRoleName.TabIndex = 1;
            this.lblRoleName.Text = "角色名";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = Color.Red;
            this.ctlRedStar1.Location = new Point(62, 4);
            this.ctlRedStar1.Margin = new Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Padding = new Padding(0, 10, 0, 0);
            this.ctlRedStar1.Size = new Size(6, 23);
            this.ctlRedStar1.TabIndex = 2;
            this.ctlRedStar1.Text = "*";
            // 
            // txtRoleName
            // 
            this.txtRoleName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtRoleName.IsNumber = false;
            this.txtRoleName.Location = new Point(71, 10);
            this.txtRoleName.Margin = new Padding(3, 10, 20, 3);
            this.txtRoleName.Name = "txtRoleName";
            this.txtRoleName.Properties.Appearance.Options.UseFont = true;
            this.txtRoleName.Properties.Appearance.Options.UseForeColor = true;
            this.txtRoleName.Size = new Size(551, 20);
            this.txtRoleName.TabIndex = 0;
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = AnchorStyles.Left;
            this.lblRemark.Location = new Point(23, 75);
            this.lblRemark.Margin = new Padding(20, 3, 3, 3);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(24, 13);
            this.lblRemark.TabIndex = 14;
            this.lblRemark.Text = "备注";
            // 
            // newMemoEdit1
            // 
            this.newMemoEdit1.Dock = DockStyle.Fill;
            this.newMemoEdit1.Location = new Point(71, 34);
            this.newMemoEdit1.Margin = new Padding(3, 3, 20, 3);
            this.newMemoEdit1.Name = "newMemoEdit1";
            this.newMemoEdit1.Properties.AcceptsTab = true;
            this.newMemoEdit1.Size = new Size(551, 96);
            this.newMemoEdit1.TabIndex = 2;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ctlPermissionList1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new Size(645, 430);
            this.xtraTabPage2.Text = "权限设置";
            // 
            // ctlPermissionList1
            // 
            this.ctlPermissionList1.Dock = DockStyle.Fill;
            this.ctlPermissionList1.Location = new Point(0, 0);
            this.ctlPermissionList1.Name = "ctlPermissionList1";
            this.ctlPermissionList1.Size = new Size(645, 430);
            this.ctlPermissionList1.TabIndex = 1;
            // 
            // ctlNewRole
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "ctlNewRole";
            this.Size = new Size(657, 504);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.checkbox1.Properties)).EndInit();
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.txtRoleName.Properties)).EndInit();
            ((ISupportInitialize)(this.newMemoEdit1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
