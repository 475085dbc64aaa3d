namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    partial class ctlNewOthers
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtVendorKeyNo = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblVendorKeyNo = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newMemoEdit1 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.ctlOthersSelect1 = new Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_.ctlOthersSelect();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorKeyNo.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlOthersSelect1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.txtVendorKeyNo, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblVendorKeyNo, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.newMemoEdit1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.ctlOthersSelect1, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(384, 242);
            this.tableLayoutPanel4.TabIndex = 13;
            // 
            // txtVendorKeyNo
            // 
            this.txtVendorKeyNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVendorKeyNo.IsNumber = false;
            this.txtVendorKeyNo.Location = new System.Drawing.Point(89, 179);
            this.txtVendorKeyNo.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtVendorKeyNo.Name = "txtVendorKeyNo";
            this.txtVendorKeyNo.Properties.Appearance.Options.UseFont = true;
            this.txtVendorKeyNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtVendorKeyNo.Size = new System.Drawing.Size(275, 20);
            this.txtVendorKeyNo.TabIndex = 13;
            // 
            // lblVendorKeyNo
            // 
            this.lblVendorKeyNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVendorKeyNo.Location = new System.Drawing.Point(20, 182);
            this.lblVendorKeyNo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblVendorKeyNo.Name = "lblVendorKeyNo";
            this.lblVendorKeyNo.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblVendorKeyNo.Size = new System.Drawing.Size(63, 13);
            this.lblVendorKeyNo.TabIndex = 12;
            this.lblVendorKeyNo.Text = "操作员键号";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 202);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(381, 40);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(286, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(205, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(&O)";
            // 
            // newMemoEdit1
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.newMemoEdit1, 2);
            this.newMemoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newMemoEdit1.Location = new System.Drawing.Point(20, 36);
            this.newMemoEdit1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.newMemoEdit1.Name = "newMemoEdit1";
            this.newMemoEdit1.Properties.AcceptsTab = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseFont = true;
            this.newMemoEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.newMemoEdit1.Size = new System.Drawing.Size(344, 137);
            this.newMemoEdit1.TabIndex = 9;
            // 
            // ctlOthersSelect1
            // 
            this.ctlOthersSelect1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.ctlOthersSelect1, 2);
            this.ctlOthersSelect1.Location = new System.Drawing.Point(20, 10);
            this.ctlOthersSelect1.Margin = new System.Windows.Forms.Padding(20, 10, 20, 3);
            this.ctlOthersSelect1.Name = "ctlOthersSelect1";
            this.ctlOthersSelect1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlOthersSelect1.Properties.CloseOnOuterMouseClick = false;
            this.ctlOthersSelect1.Properties.ShowPopupCloseButton = false;
            this.ctlOthersSelect1.Size = new System.Drawing.Size(344, 20);
            this.ctlOthersSelect1.TabIndex = 8;
            // 
            // ctlNewOthers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Name = "ctlNewOthers";
            this.Size = new System.Drawing.Size(384, 242);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorKeyNo.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlOthersSelect1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit newMemoEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private ctlOthersSelect ctlOthersSelect1;
        private DevExpress.XtraEditors.LabelControl lblVendorKeyNo;
        private BaseControl.NewTextBox txtVendorKeyNo;
    }
}
