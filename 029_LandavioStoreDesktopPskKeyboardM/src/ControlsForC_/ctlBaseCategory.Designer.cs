namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    partial class ctlBaseCategory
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
            this.gcCategory = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteCategory = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.treeListCategory = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnAddCategory = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnAddPage = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnDeletePage = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.btnMoveUp = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnMoveDown = new Landavio.Store.Desktop.BaseControl.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCategory)).BeginInit();
            this.gcCategory.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCategory
            // 
            this.gcCategory.Controls.Add(this.tableLayoutPanel6);
            this.gcCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCategory.Location = new System.Drawing.Point(0, 0);
            this.gcCategory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcCategory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcCategory.Name = "gcCategory";
            this.gcCategory.Size = new System.Drawing.Size(284, 588);
            this.gcCategory.TabIndex = 34;
            this.gcCategory.Text = "分类";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.btnDeleteCategory, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.treeListCategory, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnAddCategory, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnAddPage, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.btnDeletePage, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.btnMoveUp, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnMoveDown, 1, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(278, 567);
            this.tableLayoutPanel6.TabIndex = 1;
            // 
            // btnDeleteCategory
            // 
            this.btnDeleteCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDeleteCategory.Location = new System.Drawing.Point(145, 510);
            this.btnDeleteCategory.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnDeleteCategory.Name = "btnDeleteCategory";
            this.btnDeleteCategory.Size = new System.Drawing.Size(75, 24);
            this.btnDeleteCategory.TabIndex = 14;
            this.btnDeleteCategory.Text = "删除分类";
            // 
            // treeListCategory
            // 
            this.treeListCategory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.treeListCategory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListCategory.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.treeListCategory.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListCategory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.treeListCategory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListCategory.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5});
            this.tableLayoutPanel6.SetColumnSpan(this.treeListCategory, 2);
            this.treeListCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCategory.IsSorting = false;
            this.treeListCategory.Location = new System.Drawing.Point(3, 3);
            this.treeListCategory.Name = "treeListCategory";
            this.treeListCategory.OptionsSelection.MultiSelect = true;
            this.treeListCategory.OptionsView.AutoWidth = false;
            this.treeListCategory.OptionsView.ShowColumns = false;
            this.treeListCategory.OptionsView.ShowFocusedFrame = false;
            this.treeListCategory.OptionsView.ShowIndicator = false;
            this.treeListCategory.OptionsView.ShowRoot = false;
            this.treeListCategory.RowHeight = 24;
            this.treeListCategory.Size = new System.Drawing.Size(272, 471);
            this.treeListCategory.TabIndex = 0;
            this.treeListCategory.TreeListPopupMenu = null;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "treeListColumn4";
            this.treeListColumn5.FieldName = "treeListColumn4";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAddCategory.Location = new System.Drawing.Point(58, 510);
            this.btnAddCategory.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(75, 24);
            this.btnAddCategory.TabIndex = 13;
            this.btnAddCategory.Text = "添加分类";
            // 
            // btnAddPage
            // 
            this.btnAddPage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAddPage.Location = new System.Drawing.Point(58, 540);
            this.btnAddPage.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(75, 24);
            this.btnAddPage.TabIndex = 13;
            this.btnAddPage.Text = "添加页";
            // 
            // btnDeletePage
            // 
            this.btnDeletePage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnDeletePage.Location = new System.Drawing.Point(145, 540);
            this.btnDeletePage.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnDeletePage.Name = "btnDeletePage";
            this.btnDeletePage.Size = new System.Drawing.Size(75, 24);
            this.btnDeletePage.TabIndex = 14;
            this.btnDeletePage.Text = "删除页";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiUpdate,
            this.bbiDelete});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(284, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 588);
            this.barDockControlBottom.Size = new System.Drawing.Size(284, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 588);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(284, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 588);
            // 
            // bbiUpdate
            // 
            this.bbiUpdate.Caption = "修改";
            this.bbiUpdate.Id = 0;
            this.bbiUpdate.Name = "bbiUpdate";
            // 
            // bbiDelete
            // 
            this.bbiDelete.Caption = "删除";
            this.bbiDelete.Id = 1;
            this.bbiDelete.Name = "bbiDelete";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnMoveUp.Location = new System.Drawing.Point(58, 480);
            this.btnMoveUp.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(75, 24);
            this.btnMoveUp.TabIndex = 13;
            this.btnMoveUp.Text = "上移";
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnMoveDown.Location = new System.Drawing.Point(145, 480);
            this.btnMoveDown.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(75, 24);
            this.btnMoveDown.TabIndex = 14;
            this.btnMoveDown.Text = "下移";
            // 
            // ctlBaseCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcCategory);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctlBaseCategory";
            this.Size = new System.Drawing.Size(284, 588);
            ((System.ComponentModel.ISupportInitialize)(this.gcCategory)).EndInit();
            this.gcCategory.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gcCategory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Landavio.Store.Desktop.BaseControl.MyButton btnDeleteCategory;
        public Landavio.Store.Desktop.BaseControl.NewTreeList treeListCategory;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private Landavio.Store.Desktop.BaseControl.MyButton btnAddCategory;
        private Landavio.Store.Desktop.BaseControl.MyButton btnAddPage;
        private Landavio.Store.Desktop.BaseControl.MyButton btnDeletePage;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiUpdate;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private Landavio.Store.Desktop.BaseControl.MyButton btnMoveUp;
        private Landavio.Store.Desktop.BaseControl.MyButton btnMoveDown;
    }
}
