namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlImportSave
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFolder1 = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.cbeeFolderSelect1 = new Landavio.Store.Desktop.CommonControl.ctlFolderSelect();
            this.cbeeFolderSelect2 = new Landavio.Store.Desktop.CommonControl.ctlFolderSelect();
            this.lblFolder2 = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.rbtnUpdateAll = new System.Windows.Forms.RadioButton();
            this.rbtnUpdateChanged = new System.Windows.Forms.RadioButton();
            this.rbtnClearBefore = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblFolder1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbeeFolderSelect1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbeeFolderSelect2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFolder2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbtnUpdateAll, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rbtnUpdateChanged, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.rbtnClearBefore, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(503, 344);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblFolder1
            // 
            this.lblFolder1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFolder1.Location = new System.Drawing.Point(20, 15);
            this.lblFolder1.Margin = new System.Windows.Forms.Padding(20, 10, 6, 3);
            this.lblFolder1.Name = "lblFolder1";
            this.lblFolder1.Size = new System.Drawing.Size(72, 13);
            this.lblFolder1.TabIndex = 14;
            this.lblFolder1.Text = "商品数据列表";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(98, 12);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.TabIndex = 15;
            this.ctlRedStar1.Text = "*";
            // 
            // cbeeFolderSelect1
            // 
            this.cbeeFolderSelect1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeeFolderSelect1.Location = new System.Drawing.Point(107, 10);
            this.cbeeFolderSelect1.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.cbeeFolderSelect1.Name = "cbeeFolderSelect1";
            this.cbeeFolderSelect1.Size = new System.Drawing.Size(376, 24);
            this.cbeeFolderSelect1.TabIndex = 0;
            // 
            // cbeeFolderSelect2
            // 
            this.cbeeFolderSelect2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeeFolderSelect2.Location = new System.Drawing.Point(107, 40);
            this.cbeeFolderSelect2.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.cbeeFolderSelect2.Name = "cbeeFolderSelect2";
            this.cbeeFolderSelect2.Size = new System.Drawing.Size(376, 24);
            this.cbeeFolderSelect2.TabIndex = 0;
            // 
            // lblFolder2
            // 
            this.lblFolder2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFolder2.Location = new System.Drawing.Point(20, 45);
            this.lblFolder2.Margin = new System.Windows.Forms.Padding(20, 3, 6, 3);
            this.lblFolder2.Name = "lblFolder2";
            this.lblFolder2.Size = new System.Drawing.Size(72, 13);
            this.lblFolder2.TabIndex = 15;
            this.lblFolder2.Text = "附加文本列表";
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(98, 45);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 16;
            this.ctlRedStar2.Text = "*";
            // 
            // rbtnUpdateAll
            // 
            this.rbtnUpdateAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnUpdateAll.AutoSize = true;
            this.rbtnUpdateAll.Checked = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rbtnUpdateAll, 3);
            this.rbtnUpdateAll.Location = new System.Drawing.Point(20, 278);
            this.rbtnUpdateAll.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnUpdateAll.Name = "rbtnUpdateAll";
            this.rbtnUpdateAll.Size = new System.Drawing.Size(97, 17);
            this.rbtnUpdateAll.TabIndex = 17;
            this.rbtnUpdateAll.TabStop = true;
            this.rbtnUpdateAll.Text = "更新所有数据";
            this.rbtnUpdateAll.UseVisualStyleBackColor = true;
            // 
            // rbtnUpdateChanged
            // 
            this.rbtnUpdateChanged.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnUpdateChanged.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rbtnUpdateChanged, 3);
            this.rbtnUpdateChanged.Location = new System.Drawing.Point(20, 301);
            this.rbtnUpdateChanged.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnUpdateChanged.Name = "rbtnUpdateChanged";
            this.rbtnUpdateChanged.Size = new System.Drawing.Size(121, 17);
            this.rbtnUpdateChanged.TabIndex = 17;
            this.rbtnUpdateChanged.Text = "只更新变化的数据";
            this.rbtnUpdateChanged.UseVisualStyleBackColor = true;
            this.rbtnUpdateChanged.Visible = false;
            // 
            // rbtnClearBefore
            // 
            this.rbtnClearBefore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnClearBefore.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rbtnClearBefore, 3);
            this.rbtnClearBefore.Location = new System.Drawing.Point(20, 324);
            this.rbtnClearBefore.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnClearBefore.Name = "rbtnClearBefore";
            this.rbtnClearBefore.Size = new System.Drawing.Size(85, 17);
            this.rbtnClearBefore.TabIndex = 17;
            this.rbtnClearBefore.Text = "清空后保存";
            this.rbtnClearBefore.UseVisualStyleBackColor = true;
            // 
            // ctlImportSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlImportSave";
            this.Size = new System.Drawing.Size(503, 344);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public ctlFolderSelect cbeeFolderSelect1;
        public ctlFolderSelect cbeeFolderSelect2;
        private DevExpress.XtraEditors.LabelControl lblFolder1;
        private DevExpress.XtraEditors.LabelControl lblFolder2;
        private Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private Desktop.BaseControl.ctlRedStar ctlRedStar1;
        public System.Windows.Forms.RadioButton rbtnUpdateAll;
        public System.Windows.Forms.RadioButton rbtnUpdateChanged;
        public System.Windows.Forms.RadioButton rbtnClearBefore;
    }
}
