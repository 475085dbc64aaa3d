/*
 * Shows a multi-line text box with OK and Cancel buttons inside a host form, letting a caller
 * prefill text and read it back trimmed through SelectText. The constructor localizes the button
 * captions and wires both Click handlers; OK reports its result through the host form's
 * DialogResult, and Cancel closes the host form.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public class ctlEditText : DevExpress.XtraEditors.XtraUserControl
    {

        #region
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BaseControl.MyButton btnCancel;
        private BaseControl.MyButton btnOK;
        private BaseControl.NewMemoEdit newMemoEdit1;
        #endregion


        #region
        public ctlEditText()
        {
            InitializeComponent();
            #region
            // This runs after InitializeComponent because the buttons and the memo are null until
            // it creates them, and the localized captions replace the fixed captions set there.
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            newMemoEdit1.Properties.MaxLength = 50;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            newMemoEdit1.SetMaxLength(100);
            #endregion
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // FindForm returns null when the control is not on a form, so the control must be
            // hosted before OK is clicked. On a form opened with ShowDialog, setting DialogResult
            // ends the dialog, and the caller then reads SelectText.
            this.FindForm().DialogResult = DialogResult.OK;
            

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing a form opened with ShowDialog leaves its DialogResult as Cancel.
            this.FindForm().Close();
        }


        #endregion
        #region
        /// <summary>
        /// 返回输入的文本
        /// </summary>
        public string SelectText
        {
            get
            {
                // Trimming happens only on read: setting " abc " stores it unchanged, and reading
                // it back yields "abc".
                return newMemoEdit1.Text.Trim();
            }
            set
            {
                newMemoEdit1.Text = value;
            }
        }
        #endregion
        #region
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newMemoEdit1 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.newMemoEdit1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(372, 176);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 136);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(369, 40);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(274, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(193, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // newMemoEdit1
            // 
            this.newMemoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newMemoEdit1.Location = new System.Drawing.Point(20, 10);
            this.newMemoEdit1.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.newMemoEdit1.Name = "newMemoEdit1";
            this.newMemoEdit1.Properties.AcceptsTab = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseFont = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.newMemoEdit1.Size = new System.Drawing.Size(332, 116);
            this.newMemoEdit1.TabIndex = 0;
            // 
            // ctlEditText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlEditText";
            this.Size = new System.Drawing.Size(372, 176);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
