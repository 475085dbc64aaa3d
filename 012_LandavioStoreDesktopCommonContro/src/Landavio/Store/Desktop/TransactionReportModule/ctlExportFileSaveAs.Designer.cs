namespace Landavio.Store.Desktop.TransactionReportModule
{
    partial class ctlExportFileSaveAs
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
            this.btnSelectSaveAs = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlRedStar4 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtSaveAs = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblSaveAs = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveAs.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelectSaveAs
            // 
            this.btnSelectSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectSaveAs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectSaveAs.Location = new System.Drawing.Point(524, 9);
            this.btnSelectSaveAs.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            this.btnSelectSaveAs.Name = "btnSelectSaveAs";
            this.btnSelectSaveAs.Size = new System.Drawing.Size(26, 24);
            this.btnSelectSaveAs.TabIndex = 7;
            this.btnSelectSaveAs.Text = "...";
            // 
            // ctlRedStar4
            // 
            this.ctlRedStar4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar4.Location = new System.Drawing.Point(59, 15);
            this.ctlRedStar4.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar4.Name = "ctlRedStar4";
            this.ctlRedStar4.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar4.TabIndex = 3;
            this.ctlRedStar4.Text = "*";
            // 
            // txtSaveAs
            // 
            this.txtSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaveAs.IsNumber = false;
            this.txtSaveAs.Location = new System.Drawing.Point(68, 12);
            this.txtSaveAs.Name = "txtSaveAs";
            this.txtSaveAs.Size = new System.Drawing.Size(443, 20);
            this.txtSaveAs.TabIndex = 6;
            // 
            // lblSaveAs
            // 
            this.lblSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSaveAs.Location = new System.Drawing.Point(20, 15);
            this.lblSaveAs.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblSaveAs.Name = "lblSaveAs";
            this.lblSaveAs.Size = new System.Drawing.Size(36, 13);
            this.lblSaveAs.TabIndex = 1;
            this.lblSaveAs.Text = "另存为";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblSaveAs, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSaveAs, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectSaveAs, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(570, 376);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // ctlExportFileSaveAs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlExportFileSaveAs";
            this.Size = new System.Drawing.Size(570, 376);
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveAs.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private BaseControl.MyButton btnSelectSaveAs;
        private BaseControl.ctlRedStar ctlRedStar4;
        private BaseControl.NewTextBox txtSaveAs;
        private DevExpress.XtraEditors.LabelControl lblSaveAs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
