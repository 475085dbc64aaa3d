namespace Landavio.Store.Desktop.BarcodeModule
{
    partial class ctlBaseBarcodeHelp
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
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 646);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(695, 607);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 35);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "退出";
            this.btnCancel.Visible = false;
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.TreeLine.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.OddRow.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.Preview.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 8F);
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4});
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(30, 45);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(740, 554);
            this.newTreeList1.TabIndex = 2;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn1.Caption = "内容";
            this.treeListColumn1.FieldName = "内容";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 200;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn2.Caption = "占位符";
            this.treeListColumn2.FieldName = "占位符";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 130;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn3.Caption = "允许长度";
            this.treeListColumn3.FieldName = "允许长度";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 130;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F);
            this.treeListColumn4.Caption = "备注";
            this.treeListColumn4.FieldName = "备注";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 331;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Location = new System.Drawing.Point(30, 11);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 18);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "编写规则说明";
            // 
            // ctlBaseBarcodeHelp
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlBaseBarcodeHelp";
            this.Size = new System.Drawing.Size(800, 646);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BaseControl.MyButton btnCancel;
        private BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
