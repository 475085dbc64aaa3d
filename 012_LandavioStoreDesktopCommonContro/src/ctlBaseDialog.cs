/*
 * Frames a dialog body: AddChild puts the subclass's content in the upper row, which fills the
 * height, above a 40-pixel bar. In the bar, a 100% column pushes OK and Cancel to the right edge.
 * Cancel and CloseDialog end the dialog by setting DialogResult on the form that holds this
 * control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Dialog body shared by ctlFilter, ctlMoreSearch and ctlBaseNewEdit: their child fills it and
    /// a bar below holds a select-all box on the left and OK and Cancel on the right (column 1 is
    /// free for an extra button). Cancel closes the dialog; the subclass handles OK.
    /// </summary>
    public class ctlBaseDialog : XtraUserControl
    {
        public ctlBaseDialog()
        {
            InitializeComponent();
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        protected TableLayoutPanel tableLayoutPanel2;
        protected MyButton btnOK;
        protected MyButton btnCancel;
        protected CheckBox checkEdit1;

        /// <summary>
        /// The folder number of the owning view; 0 without a view or folder.
        /// </summary>
        protected static int GetFolderNo(ctlBaseView1 ctlView)
        {
            return ctlView != null && ctlView.Folder != null ? ctlView.Folder.FolderNo : 0;
        }

        /// <summary>
        /// Puts the child above the bar and gives OK and Cancel their texts.
        /// </summary>
        protected void AddChild(Control child)
        {
            // The margin has no bottom, so the child sits directly on the button bar.
            child.Dock = DockStyle.Fill;
            child.Margin = new Padding(10, 10, 10, 0);
            tableLayoutPanel1.Controls.Add(child, 0, 0);
            // The button texts are only set here, so a subclass that never calls AddChild leaves
            // OK and Cancel blank.
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        /// <summary>
        /// Ends the dialog that holds this control with the given result.
        /// </summary>
        protected void CloseDialog(DialogResult result)
        {
            // Setting DialogResult closes a form shown with ShowDialog; when the control has no
            // form yet, nothing happens.
            if (this.FindForm() != null)
                this.FindForm().DialogResult = result;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseDialog(DialogResult.Cancel);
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
            this.btnCancel.TabIndex = 3;
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 2;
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
            this.checkEdit1.TabIndex = 0;
            // 
            // ctlBaseDialog
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlBaseDialog";
            this.Size = new System.Drawing.Size(450, 460);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
