/*
 * Provides a batch-edit panel for several records at once. Init creates a ctlMultiEditChild for
 * the view's folder number, places it above a bar with a select-all checkbox and OK and Cancel
 * buttons, and wires the events. The select-all box and the child's CheckChanged event keep each
 * other in step, and OK is enabled only while the child reports a selected field. OK reads the
 * values from the child, runs the overridable Checking, saves through the view's MultiEditSave and
 * closes the host form unless the save returns an error text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ctlMultiEditr : XtraUserControl
    {
        #region Constructors (1) 

        /// <summary>
        /// Builds only the fixed layout; the editing child is created later in Init.
        /// </summary>
        public ctlMultiEditr()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        /// <summary>
        /// Null until Init runs.
        /// </summary>
        public ctlMultiEditChild ctlMultiEditChild1;

        #region Fields (3) 

        private List<Object> m_lstDatas;
        private ctlBaseView1 m_ctlBaseView1;
        /// <summary>
        /// Stays 0 when Init gets no view or the view has no Folder.
        /// </summary>
        private int folderNo;

        #endregion Fields 

        private System.ComponentModel.IContainer components = null;
        private MyButton btnCancel;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private MyButton btnOK;
        private CheckBox checkEdit1;

        /// <summary>
        /// 表单初始化, 根据 DataFields 自动生成布局与控件.
        /// </summary>
        /// <param name="lstDataFields"></param>
        /// <param name="lstDatas"></param>
        /// <param name="ctlView"></param>
        public void Init(List<DataFields> lstDataFields, List<Object> lstDatas,
            ctlBaseView1 ctlView)
        {
            m_lstDatas = lstDatas;
            m_ctlBaseView1 = ctlView;

            btnOK.Text = CommonText.GetCommonText(TextType.Ok);

            if (m_ctlBaseView1 != null && m_ctlBaseView1.Folder != null)
            {
                folderNo = m_ctlBaseView1.Folder.FolderNo;
            }
            // Placed in row 0 of tableLayoutPanel1, the row sized at 100%, so it takes all space
            // above the button bar.
            ctlMultiEditChild1 = new ctlMultiEditChild(folderNo);
            ctlMultiEditChild1.Dock = DockStyle.Fill;
            ctlMultiEditChild1.Margin = new Padding(10, 10, 10, 0);
            tableLayoutPanel1.Controls.Add(ctlMultiEditChild1, 0, 0);

            ctlMultiEditChild1.Init(lstDataFields, lstDatas);

            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            checkEdit1.Text = CommonText.GetCommonText(TextType.SelectAll);
            // InitEvent subscribes to the child's CheckChanged event, so it must run after the
            // child is created.
            InitEvent();

            // Nothing is selected yet, so OK stays disabled until a field is checked.
            btnOK.Enabled = false;

        }

        /// <summary>
        /// Runs on Load and sets the host form's height from the height the child needs.
        /// </summary>
        private void ctlBaseNewEdit_Load(object sender, EventArgs e)
        {
            CommonCtlHelper.SetFrmHeight(ctlMultiEditChild1.GetHeight(), this);
        }

        /// <summary>
        /// OK Button Click. Call Save.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<DataFieldDto> lstNewDto = ctlMultiEditChild1.GetValue();
            // A null result from the child ends the click without a message or a save.
            if (lstNewDto == null) return;

            if (!Checking()) return;

            string strErrInfo = string.Empty;
            // The view does the save and reports any problem through the out string; a non-empty
            // string keeps the dialog open.
            m_ctlBaseView1.MultiEditSave(lstNewDto, null, out strErrInfo);
            if (!string.IsNullOrEmpty(strErrInfo))
            {
                XtraMessageBox.Show(strErrInfo, CommonText.GetCommonText(TextType.Note),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Setting DialogResult on a modal form closes it.
            this.FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 可以重写用户判断是否有误。
        /// </summary>
        /// <returns></returns>
        public virtual bool Checking()
        {
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FindForm returns null when the control is not on a form.
            if (this.FindForm() != null)
                this.FindForm().DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Init event.
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(ctlBaseNewEdit_Load);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            checkEdit1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkEdit1_MouseClick);
            checkEdit1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.checkEdit1_MouseDoubleClick);
            ctlMultiEditChild1.CheckChanged += new EventHandler(ctlMultiEditChild1_CheckChanged);
        }

        private void checkEdit1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Right and middle clicks are ignored; Checked already holds the state the click
            // toggled.
            if (e != null && e.Button != System.Windows.Forms.MouseButtons.Left) { return; }
            ctlMultiEditChild1.SetCheckAll(checkEdit1.Checked);
            btnOK.Enabled = ctlMultiEditChild1.IsHaveSelect();
            // Lets a subclass adjust controls after select-all changes the selection.
            InitCtl();
        }

        private void checkEdit1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e != null && e.Button != System.Windows.Forms.MouseButtons.Left) { return; }
            // Handles a double-click as one more click and passes null so the button test above is
            // skipped.
            checkEdit1_MouseClick(null, null);
        }

        private void ctlMultiEditChild1_CheckChanged(object sender, EventArgs e)
        {
            // Setting Checked from code does not raise MouseClick, so this update does not call
            // SetCheckAll again.
            checkEdit1.Checked = ctlMultiEditChild1.IsAllSelect();
            btnOK.Enabled = ctlMultiEditChild1.IsHaveSelect();
        }

        public Control FindCtrByColumnName(string columnName)
        {
            // Passes the lookup to the child and only works after Init.
            return ctlMultiEditChild1.FindCtrByColumnName(columnName);
        }

        public Control FindCheckBoxByColumnName(string columnName)
        {
            return ctlMultiEditChild1.FindCheckBoxByColumnName(columnName);
        }

        /// <summary>
        /// Empty hook that runs after each select-all change, for subclasses to override.
        /// </summary>
        public virtual void InitCtl()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button bar: the checkbox sits in column 0, OK in column 4 and Cancel in
        /// column 5. Column 2 is set to 100% so it takes the spare width and pushes the buttons
        /// right. Init later replaces the button and checkbox texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new MyButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.checkEdit1 = new CheckBox();
            this.btnOK = new MyButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(502, 8);
            this.btnCancel.Margin = new Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 395);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 4, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 355);
            this.tableLayoutPanel2.Margin = new Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(597, 40);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = AnchorStyles.Left;
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Location = new System.Drawing.Point(20, 11);
            this.checkEdit1.Margin = new Padding(20, 3, 40, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(50, 17);
            this.checkEdit1.TabIndex = 8;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(421, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // ctlMultiEditr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlMultiEditr";
            this.Size = new System.Drawing.Size(600, 395);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
