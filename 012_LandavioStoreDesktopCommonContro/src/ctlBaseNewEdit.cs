using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Add/edit dialog body for one record: the child builds an editor per field, and OK fills
    /// the record, runs Checking, saves it through the owning view's InsertOrUpdate and raises
    /// SaveDataEvent. Subclasses reach the editors through GetCtlByName once AfterLoadData runs.
    /// </summary>
    public class ctlBaseNewEdit : XtraUserControl
    {
        public ctlBaseNewEdit()
        {
            InitializeComponent();
        }

        public event SaveDataDelegate SaveDataEvent;

        public ctlBaseNewEditChild ctlBaseNewEditChild1;
        protected object m_obj;
        protected bool m_isNew;
        private Control m_firstCtl;
        private ctlBaseView1 m_ctlBaseView1;
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        protected MyButton btnOK;
        protected MyButton btnCancel;
        /// <summary>Hidden; the user editor shows it to change the password.</summary>
        protected MyButton btnUpdatePwd;
        private CheckBox checkEdit1;

        public void Init(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            m_obj = obj;
            m_isNew = isNew;
            m_ctlBaseView1 = ctlView;
            int folderNo = 0;
            if (m_ctlBaseView1 != null && m_ctlBaseView1.Folder != null)
            {
                folderNo = m_ctlBaseView1.Folder.FolderNo;
            }
            ctlBaseNewEditChild1 = new ctlBaseNewEditChild(folderNo);
            ctlBaseNewEditChild1.Dock = DockStyle.Fill;
            ctlBaseNewEditChild1.Margin = new Padding(10, 10, 10, 0);
            tableLayoutPanel1.Controls.Add(ctlBaseNewEditChild1, 0, 0);
            m_firstCtl = ctlBaseNewEditChild1.Init(CommonCtlHelper.TransferDataFields(lstDataFields), obj, isNew);

            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            checkEdit1.Visible = false;
            btnUpdatePwd.Text = LanguageTranslate.GetText("message_info_user_change_password");
            btnUpdatePwd.Visible = false;

            this.Load += new EventHandler(ctlBaseNewEdit_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AfterLoadData();
        }

        /// <summary>
        /// The editor of a field, found by its FieldName; null when the field has none.
        /// </summary>
        public Control GetCtlByName(string columnName)
        {
            return ctlBaseNewEditChild1.FindCtrByColumnName(columnName);
        }

        /// <summary>
        /// Runs once the editors exist, so a subclass can wire them to each other.
        /// </summary>
        public virtual void AfterLoadData()
        {
        }

        /// <summary>
        /// Runs after the editors filled m_obj and before it is saved; false keeps the dialog open.
        /// </summary>
        public virtual bool Checking()
        {
            return true;
        }

        /// <summary>
        /// Runs after m_obj was saved, for data saved beside it (the PLU stagger prices).
        /// </summary>
        public virtual void SavePluStragger()
        {
        }

        private void ctlBaseNewEdit_Load(object sender, EventArgs e)
        {
            CommonCtlHelper.SetFrmHeight(ctlBaseNewEditChild1.GetHeight(), this);
            if (m_firstCtl != null)
            {
                m_firstCtl.Focus();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            object obj = ctlBaseNewEditChild1.GetValue(m_obj);
            if (obj == null)
            {
                return;
            }
            m_obj = obj;
            if (!Checking())
            {
                return;
            }
            string errText = "";
            object saved = m_ctlBaseView1 == null ? m_obj : m_ctlBaseView1.InsertOrUpdate(m_obj, out errText);
            if (!string.IsNullOrEmpty(errText))
            {
                XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The saved copy carries the new Id; the edited one keeps what was saved beside it.
            if (saved != null && saved != m_obj && string.IsNullOrEmpty(DataConvert.DataConvertGet(m_obj, "Id")))
            {
                DataConvert.DataConvertFill(ref m_obj, "Id", DataConvert.DataConvertGet(saved, "Id"));
            }
            SavePluStragger();
            if (SaveDataEvent != null)
            {
                SaveDataEvent(saved ?? m_obj);
            }
            if (m_isNew && !CommonMethods.IsCloseAfterNew)
            {
                ctlBaseNewEditChild1.ClearValue(false);
                m_obj = Activator.CreateInstance(m_obj.GetType());
                return;
            }
            if (this.FindForm() != null)
                this.FindForm().DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
                this.FindForm().DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new MyButton();
            this.btnOK = new MyButton();
            this.btnUpdatePwd = new MyButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.checkEdit1 = new CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel, btnOK
            // 
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Margin = new Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnUpdatePwd.Anchor = AnchorStyles.Left;
            this.btnUpdatePwd.Name = "btnUpdatePwd";
            this.btnUpdatePwd.Size = new System.Drawing.Size(120, 24);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnUpdatePwd, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = AnchorStyles.Left;
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Margin = new Padding(20, 3, 40, 3);
            this.checkEdit1.Name = "checkEdit1";
            // 
            // ctlBaseNewEdit
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlBaseNewEdit";
            this.Size = new System.Drawing.Size(450, 460);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
