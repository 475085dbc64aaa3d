namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlTemplateExcel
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblTxtStartIndex = new DevExpress.XtraEditors.LabelControl();
            this.txtTxtStartIndex = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblIndex = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleIndex = new DevExpress.XtraEditors.LabelControl();
            this.txtSheetIndex = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtTitleIndex = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxtStartIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitleIndex.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTxtStartIndex, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTxtStartIndex, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIndex, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTitleIndex, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtSheetIndex, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTitleIndex, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(672, 412);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 7);
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 29);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(666, 380);
            this.groupControl1.TabIndex = 30;
            this.groupControl1.Text = "groupControl1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.newTreeList1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(660, 359);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // newTreeList1
            // 
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = false;
            this.newTreeList1.Location = new System.Drawing.Point(3, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowColumns = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(654, 353);
            this.newTreeList1.TabIndex = 12;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // lblTxtStartIndex
            // 
            this.lblTxtStartIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTxtStartIndex.Location = new System.Drawing.Point(20, 6);
            this.lblTxtStartIndex.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblTxtStartIndex.Name = "lblTxtStartIndex";
            this.lblTxtStartIndex.Size = new System.Drawing.Size(72, 13);
            this.lblTxtStartIndex.TabIndex = 2;
            this.lblTxtStartIndex.Text = "数据区起始行";
            // 
            // txtTxtStartIndex
            // 
            this.txtTxtStartIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTxtStartIndex.IsNumber = false;
            this.txtTxtStartIndex.Location = new System.Drawing.Point(98, 3);
            this.txtTxtStartIndex.Name = "txtTxtStartIndex";
            this.txtTxtStartIndex.Properties.Appearance.Options.UseFont = true;
            this.txtTxtStartIndex.Properties.Appearance.Options.UseForeColor = true;
            this.txtTxtStartIndex.Size = new System.Drawing.Size(100, 20);
            this.txtTxtStartIndex.TabIndex = 3;
            // 
            // lblIndex
            // 
            this.lblIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIndex.Location = new System.Drawing.Point(406, 6);
            this.lblIndex.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblIndex.Size = new System.Drawing.Size(92, 13);
            this.lblIndex.TabIndex = 20;
            this.lblIndex.Text = "工作表索引号";
            // 
            // lblTitleIndex
            // 
            this.lblTitleIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitleIndex.Location = new System.Drawing.Point(221, 6);
            this.lblTitleIndex.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblTitleIndex.Name = "lblTitleIndex";
            this.lblTitleIndex.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lblTitleIndex.Size = new System.Drawing.Size(56, 13);
            this.lblTitleIndex.TabIndex = 20;
            this.lblTitleIndex.Text = "标题行";
            // 
            // txtSheetIndex
            // 
            this.txtSheetIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSheetIndex.IsNumber = false;
            this.txtSheetIndex.Location = new System.Drawing.Point(504, 3);
            this.txtSheetIndex.Name = "txtSheetIndex";
            this.txtSheetIndex.Properties.Appearance.Options.UseFont = true;
            this.txtSheetIndex.Properties.Appearance.Options.UseForeColor = true;
            this.txtSheetIndex.Size = new System.Drawing.Size(100, 20);
            this.txtSheetIndex.TabIndex = 21;
            // 
            // txtTitleIndex
            // 
            this.txtTitleIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitleIndex.IsNumber = false;
            this.txtTitleIndex.Location = new System.Drawing.Point(283, 3);
            this.txtTitleIndex.Name = "txtTitleIndex";
            this.txtTitleIndex.Properties.Appearance.Options.UseFont = true;
            this.txtTitleIndex.Properties.Appearance.Options.UseForeColor = true;
            this.txtTitleIndex.Size = new System.Drawing.Size(100, 20);
            this.txtTitleIndex.TabIndex = 21;
            // 
            // ctlTemplateExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlTemplateExcel";
            this.Size = new System.Drawing.Size(672, 412);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxtStartIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitleIndex.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTxtStartIndex;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtTxtStartIndex;
        private DevExpress.XtraEditors.LabelControl lblIndex;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtSheetIndex;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.LabelControl lblTitleIndex;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtTitleIndex;
    }
}
