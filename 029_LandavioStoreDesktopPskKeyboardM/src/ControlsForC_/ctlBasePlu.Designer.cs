namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    partial class ctlBasePlu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcPlu = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEdit1 = new System.Windows.Forms.CheckBox();
            this.lblTotCount = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedCount = new DevExpress.XtraEditors.LabelControl();
            this.lblPluList = new DevExpress.XtraEditors.LabelControl();
            this.cbeePluList = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.lblPluNo = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.lblPluName = new DevExpress.XtraEditors.LabelControl();
            this.btnMore = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlSearchBottom1 = new Landavio.Store.Desktop.CommonControl.ctlSearchBottom();
            this.txtPluNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.txtPluName = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.ceImage = new DevExpress.XtraEditors.CheckEdit();
            this.txtImagePath = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.btnSelectImage = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnAutoImage = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ceIsNeddDisposeImage = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlu)).BeginInit();
            this.gcPlu.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeePluList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNeddDisposeImage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPlu
            // 
            this.gcPlu.Controls.Add(this.tableLayoutPanel4);
            this.gcPlu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPlu.Location = new System.Drawing.Point(0, 0);
            this.gcPlu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcPlu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcPlu.Name = "gcPlu";
            this.gcPlu.Size = new System.Drawing.Size(351, 492);
            this.gcPlu.TabIndex = 31;
            this.gcPlu.Text = "商品";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.btnClear, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.newTreeList1, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.lblPluList, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cbeePluList, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblPluNo, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnSearch, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblPluName, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.btnMore, 3, 5);
            this.tableLayoutPanel4.Controls.Add(this.ctlSearchBottom1, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.txtPluNo, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtPluName, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.ceImage, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtImagePath, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnSelectImage, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnAutoImage, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.ceIsNeddDisposeImage, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 9;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(345, 472);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.Location = new System.Drawing.Point(267, 105);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 22);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "清空";
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tableLayoutPanel4.SetColumnSpan(this.newTreeList1, 4);
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(3, 161);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(339, 281);
            this.newTreeList1.TabIndex = 3;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 28;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "PluNo";
            this.treeListColumn2.FieldName = "PluNo";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 67;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "NameTextA";
            this.treeListColumn3.FieldName = "NameTextA";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 165;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel7, 4);
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblTotCount, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblSelectedCount, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 445);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(345, 27);
            this.tableLayoutPanel7.TabIndex = 15;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Location = new System.Drawing.Point(10, 5);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(10, 3, 40, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(48, 16);
            this.checkEdit1.TabIndex = 13;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.UseVisualStyleBackColor = true;
            // 
            // lblTotCount
            // 
            this.lblTotCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotCount.Location = new System.Drawing.Point(276, 7);
            this.lblTotCount.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.lblTotCount.Name = "lblTotCount";
            this.lblTotCount.Size = new System.Drawing.Size(12, 12);
            this.lblTotCount.TabIndex = 14;
            this.lblTotCount.Text = "共";
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSelectedCount.Location = new System.Drawing.Point(311, 7);
            this.lblSelectedCount.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Size = new System.Drawing.Size(24, 12);
            this.lblSelectedCount.TabIndex = 14;
            this.lblSelectedCount.Text = "选中";
            // 
            // lblPluList
            // 
            this.lblPluList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluList.Location = new System.Drawing.Point(3, 6);
            this.lblPluList.Name = "lblPluList";
            this.lblPluList.Size = new System.Drawing.Size(42, 12);
            this.lblPluList.TabIndex = 7;
            this.lblPluList.Text = "PLU列表";
            // 
            // cbeePluList
            // 
            this.cbeePluList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cbeePluList, 3);
            this.cbeePluList.Location = new System.Drawing.Point(56, 3);
            this.cbeePluList.Name = "cbeePluList";
            this.cbeePluList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeePluList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeePluList.Size = new System.Drawing.Size(286, 18);
            this.cbeePluList.TabIndex = 8;
            // 
            // lblPluNo
            // 
            this.lblPluNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluNo.Location = new System.Drawing.Point(3, 110);
            this.lblPluNo.Name = "lblPluNo";
            this.lblPluNo.Size = new System.Drawing.Size(30, 12);
            this.lblPluNo.TabIndex = 7;
            this.lblPluNo.Text = "PLU号";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.Location = new System.Drawing.Point(186, 105);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 22);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "搜索";
            // 
            // lblPluName
            // 
            this.lblPluName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluName.Location = new System.Drawing.Point(3, 138);
            this.lblPluName.Name = "lblPluName";
            this.lblPluName.Size = new System.Drawing.Size(30, 12);
            this.lblPluName.TabIndex = 7;
            this.lblPluName.Text = "PLU名";
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMore.Location = new System.Drawing.Point(267, 133);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(75, 22);
            this.btnMore.TabIndex = 9;
            this.btnMore.Text = "更多";
            // 
            // ctlSearchBottom1
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.ctlSearchBottom1, 4);
            this.ctlSearchBottom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSearchBottom1.Location = new System.Drawing.Point(3, 156);
            this.ctlSearchBottom1.Name = "ctlSearchBottom1";
            this.ctlSearchBottom1.Size = new System.Drawing.Size(339, 18);
            this.ctlSearchBottom1.TabIndex = 10;
            // 
            // txtPluNo
            // 
            this.txtPluNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPluNo.IsNumber = false;
            this.txtPluNo.Location = new System.Drawing.Point(56, 107);
            this.txtPluNo.Name = "txtPluNo";
            this.txtPluNo.Properties.Appearance.Options.UseFont = true;
            this.txtPluNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPluNo.Size = new System.Drawing.Size(124, 18);
            this.txtPluNo.TabIndex = 11;
            // 
            // txtPluName
            // 
            this.txtPluName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.txtPluName, 2);
            this.txtPluName.IsNumber = false;
            this.txtPluName.Location = new System.Drawing.Point(56, 135);
            this.txtPluName.Name = "txtPluName";
            this.txtPluName.Properties.Appearance.Options.UseFont = true;
            this.txtPluName.Properties.Appearance.Options.UseForeColor = true;
            this.txtPluName.Size = new System.Drawing.Size(205, 18);
            this.txtPluName.TabIndex = 12;
            // 
            // ceImage
            // 
            this.ceImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ceImage.Location = new System.Drawing.Point(3, 52);
            this.ceImage.Name = "ceImage";
            this.ceImage.Properties.AutoWidth = true;
            this.ceImage.Properties.Caption = "图片";
            this.ceImage.Size = new System.Drawing.Size(47, 19);
            this.ceImage.TabIndex = 16;
            // 
            // txtImagePath
            // 
            this.txtImagePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.txtImagePath, 3);
            this.txtImagePath.IsNumber = false;
            this.txtImagePath.Location = new System.Drawing.Point(56, 52);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Properties.Appearance.Options.UseFont = true;
            this.txtImagePath.Properties.Appearance.Options.UseForeColor = true;
            this.txtImagePath.Size = new System.Drawing.Size(286, 18);
            this.txtImagePath.TabIndex = 12;
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectImage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSelectImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectImage.Location = new System.Drawing.Point(267, 77);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(75, 22);
            this.btnSelectImage.TabIndex = 9;
            this.btnSelectImage.Text = "...";
            // 
            // btnAutoImage
            // 
            this.btnAutoImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoImage.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAutoImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAutoImage.Location = new System.Drawing.Point(186, 77);
            this.btnAutoImage.Name = "btnAutoImage";
            this.btnAutoImage.Size = new System.Drawing.Size(75, 22);
            this.btnAutoImage.TabIndex = 5;
            this.btnAutoImage.Text = "自动铺图";
            // 
            // ceIsNeddDisposeImage
            // 
            this.ceIsNeddDisposeImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel4.SetColumnSpan(this.ceIsNeddDisposeImage, 4);
            this.ceIsNeddDisposeImage.Location = new System.Drawing.Point(3, 27);
            this.ceIsNeddDisposeImage.Name = "ceIsNeddDisposeImage";
            this.ceIsNeddDisposeImage.Properties.AutoWidth = true;
            this.ceIsNeddDisposeImage.Properties.Caption = "图片自动压缩";
            this.ceIsNeddDisposeImage.Size = new System.Drawing.Size(95, 19);
            this.ceIsNeddDisposeImage.TabIndex = 16;
            // 
            // ctlBasePlu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcPlu);
            this.Name = "ctlBasePlu";
            this.Size = new System.Drawing.Size(351, 492);
            ((System.ComponentModel.ISupportInitialize)(this.gcPlu)).EndInit();
            this.gcPlu.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeePluList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImagePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNeddDisposeImage.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcPlu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Landavio.Store.Desktop.BaseControl.MyButton btnClear;
        public Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.CheckBox checkEdit1;
        private DevExpress.XtraEditors.LabelControl lblTotCount;
        private DevExpress.XtraEditors.LabelControl lblSelectedCount;
        private DevExpress.XtraEditors.LabelControl lblPluList;
        public Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeePluList;
        private DevExpress.XtraEditors.LabelControl lblPluNo;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblPluName;
        private Landavio.Store.Desktop.BaseControl.MyButton btnMore;
        private Landavio.Store.Desktop.CommonControl.ctlSearchBottom ctlSearchBottom1;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtPluNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtPluName;
        private DevExpress.XtraEditors.CheckEdit ceImage;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtImagePath;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSelectImage;
        private Landavio.Store.Desktop.BaseControl.MyButton btnAutoImage;
        private DevExpress.XtraEditors.CheckEdit ceIsNeddDisposeImage;
    }
}
