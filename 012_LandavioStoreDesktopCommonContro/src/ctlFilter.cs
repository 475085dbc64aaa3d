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
    /// Field filter dialog body: the child lists the fields with a check box each (shown or not),
    /// and OK keeps the choice. Subclasses add their own checks through Checking, SelfChecing and
    /// m_IsOk.
    /// </summary>
    public class ctlFilter : XtraUserControl
    {
        public ctlFilter()
        {
            InitializeComponent();
        }

        public ctlFilterChild ctlFilterChild1;

        /// <summary>
        /// A subclass's own OK handler, attached before Init, clears this to keep the dialog open;
        /// the base OK handler then sets it back and stops.
        /// </summary>
        protected bool m_IsOk = true;
        private List<DataFields> m_lstResult;
        private ctlBaseView1 m_ctlBaseView1;
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        protected MyButton btnOK;
        protected MyButton btnCancel;
        private CheckBox checkEdit1;

        public void Init(List<DataFields> lstDataFields, ctlBaseView1 ctlView)
        {
            m_ctlBaseView1 = ctlView;
            Init(lstDataFields);
        }

        public void Init(List<DataFields> lstDataFields)
        {
            int folderNo = 0;
            if (m_ctlBaseView1 != null && m_ctlBaseView1.Folder != null)
            {
                folderNo = m_ctlBaseView1.Folder.FolderNo;
            }
            ctlFilterChild1 = new ctlFilterChild(folderNo);
            ctlFilterChild1.Dock = DockStyle.Fill;
            ctlFilterChild1.Margin = new Padding(10, 10, 10, 0);
            tableLayoutPanel1.Controls.Add(ctlFilterChild1, 0, 0);
            ctlFilterChild1.Init(lstDataFields);

            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);
            checkEdit1.Checked = ctlFilterChild1.IsAllSelect();

            this.Load += new EventHandler(ctlFilter_Load);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            checkEdit1.Click += new EventHandler(checkEdit1_Click);
            ctlFilterChild1.CheckChanged += new EventHandler(ctlFilterChild1_CheckChanged);
        }

        /// <summary>
        /// The fields as the user left them; null until OK was accepted.
        /// </summary>
        public List<DataFields> GetValue()
        {
            return m_lstResult;
        }

        public Control GetCtlByName(string columnName)
        {
            return ctlFilterChild1.FindCtrByColumnName(columnName);
        }

        public virtual bool Checking()
        {
            return true;
        }

        public virtual bool SelfChecing(out string errText)
        {
            errText = "";
            return true;
        }

        private void ctlFilter_Load(object sender, EventArgs e)
        {
            CommonCtlHelper.SetFrmHeight(ctlFilterChild1.GetHeight(), this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!m_IsOk)
            {
                m_IsOk = true;
                return;
            }
            if (!Checking())
            {
                return;
            }
            string errText;
            if (!SelfChecing(out errText))
            {
                XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            m_lstResult = ctlFilterChild1.GetValue();
            if (m_lstResult == null)
            {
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

        private void checkEdit1_Click(object sender, EventArgs e)
        {
            ctlFilterChild1.SetCheckAll(checkEdit1.Checked);
        }

        private void ctlFilterChild1_CheckChanged(object sender, EventArgs e)
        {
            checkEdit1.Checked = ctlFilterChild1.IsAllSelect();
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
            // ctlFilter
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlFilter";
            this.Size = new System.Drawing.Size(450, 460);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
