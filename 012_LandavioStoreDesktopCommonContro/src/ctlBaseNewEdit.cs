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
    public class ctlBaseNewEdit : ctlBaseDialog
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
        /// <summary>Hidden; the user editor shows it to change the password.</summary>
        protected MyButton btnUpdatePwd;

        public void Init(List<DataFields> lstDataFields, object obj, bool isNew, ctlBaseView1 ctlView)
        {
            m_obj = obj;
            m_isNew = isNew;
            m_ctlBaseView1 = ctlView;
            ctlBaseNewEditChild1 = new ctlBaseNewEditChild(GetFolderNo(m_ctlBaseView1));
            AddChild(ctlBaseNewEditChild1);
            m_firstCtl = ctlBaseNewEditChild1.Init(CommonCtlHelper.TransferDataFields(lstDataFields), obj, isNew);

            checkEdit1.Visible = false;
            btnUpdatePwd.Text = LanguageTranslate.GetText("message_info_user_change_password");
            btnUpdatePwd.Visible = false;

            this.Load += new EventHandler(ctlBaseNewEdit_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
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
            CloseDialog(DialogResult.OK);
        }

        private void InitializeComponent()
        {
            this.btnUpdatePwd = new MyButton();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUpdatePwd
            // 
            this.btnUpdatePwd.Anchor = AnchorStyles.Left;
            this.btnUpdatePwd.Name = "btnUpdatePwd";
            this.btnUpdatePwd.Size = new System.Drawing.Size(120, 24);
            this.btnUpdatePwd.TabIndex = 1;
            this.tableLayoutPanel2.Controls.Add(this.btnUpdatePwd, 1, 0);
            // 
            // ctlBaseNewEdit
            // 
            this.Name = "ctlBaseNewEdit";
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
