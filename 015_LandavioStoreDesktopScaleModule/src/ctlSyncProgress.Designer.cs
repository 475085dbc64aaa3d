namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlSyncProgress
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

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.newTreeList1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(774, 425);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(679, 393);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // newTreeList1
            // 
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn7});
            this.tableLayoutPanel1.SetColumnSpan(this.newTreeList1, 3);
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(20, 3);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(734, 379);
            this.newTreeList1.TabIndex = 0;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "秤号";
            this.treeListColumn1.FieldName = "秤号";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 68;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "IP";
            this.treeListColumn2.FieldName = "IP";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 91;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "店名";
            this.treeListColumn8.FieldName = "店名";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 2;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "客户号";
            this.treeListColumn9.FieldName = "客户号";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 3;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.Caption = "通讯类型";
            this.treeListColumn10.FieldName = "通讯类型";
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 4;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "类型";
            this.treeListColumn3.FieldName = "类型";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 5;
            this.treeListColumn3.Width = 76;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "名称";
            this.treeListColumn4.FieldName = "名称";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 6;
            this.treeListColumn4.Width = 79;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "进度";
            this.treeListColumn7.FieldName = "进度";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 7;
            this.treeListColumn7.Width = 331;
            // 
            // ctlSyncProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlSyncProgress";
            this.Size = new System.Drawing.Size(774, 425);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
    }
}
