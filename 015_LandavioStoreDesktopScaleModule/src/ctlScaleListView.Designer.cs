namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlScaleListView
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOnLine = new DevExpress.XtraEditors.LabelControl();
            this.lblTot = new DevExpress.XtraEditors.LabelControl();
            this.lblOnLineCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotCount = new DevExpress.XtraEditors.LabelControl();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.pcAdd = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bciShowNo = new DevExpress.XtraBars.BarCheckItem();
            this.bciShowName = new DevExpress.XtraBars.BarCheckItem();
            this.bciShowIP = new DevExpress.XtraBars.BarCheckItem();
            this.bciShowWan = new DevExpress.XtraBars.BarCheckItem();
            this.bbiOnlineMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.pictureEdit1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.newTreeList1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panelControl1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(448, 603);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureEdit1.Location = new System.Drawing.Point(422, 115);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0, 27, 0, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pictureEdit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pictureEdit1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(26, 277);
            this.pictureEdit1.TabIndex = 10;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblOnLine, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTot, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOnLineCount, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTotCount, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 553);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(442, 47);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // lblOnLine
            // 
            this.lblOnLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOnLine.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOnLine.Location = new System.Drawing.Point(8, 14);
            this.lblOnLine.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.lblOnLine.Name = "lblOnLine";
            this.lblOnLine.Size = new System.Drawing.Size(45, 18);
            this.lblOnLine.TabIndex = 5;
            this.lblOnLine.Text = "在线数";
            // 
            // lblTot
            // 
            this.lblTot.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTot.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTot.Location = new System.Drawing.Point(229, 14);
            this.lblTot.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(45, 18);
            this.lblTot.TabIndex = 5;
            this.lblTot.Text = "离线数";
            // 
            // lblOnLineCount
            // 
            this.lblOnLineCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOnLineCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOnLineCount.Location = new System.Drawing.Point(64, 14);
            this.lblOnLineCount.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.lblOnLineCount.Name = "lblOnLineCount";
            this.lblOnLineCount.Size = new System.Drawing.Size(8, 18);
            this.lblOnLineCount.TabIndex = 5;
            this.lblOnLineCount.Text = "0";
            // 
            // lblTotCount
            // 
            this.lblTotCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotCount.Location = new System.Drawing.Point(285, 14);
            this.lblTotCount.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.lblTotCount.Name = "lblTotCount";
            this.lblTotCount.Size = new System.Drawing.Size(8, 18);
            this.lblTotCount.TabIndex = 5;
            this.lblTotCount.Text = "0";
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(105, 105, 105);
            this.newTreeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.TreeLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.OddRow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.Preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newTreeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6});
            this.tableLayoutPanel2.SetColumnSpan(this.newTreeList1, 2);
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(3, 91);
            this.newTreeList1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowCheckBoxes = true;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(419, 456);
            this.newTreeList1.TabIndex = 5;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.treeListColumn1.MinWidth = 33;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 33;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemPictureEdit1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemPictureEdit1.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemPictureEdit1.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn2.Caption = "称号";
            this.treeListColumn2.FieldName = "ScaleNo";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 59;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn3.Caption = "秤名";
            this.treeListColumn3.FieldName = "ScaleName";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMove = false;
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 59;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn4.Caption = "IP地址";
            this.treeListColumn4.FieldName = "ScaleIp";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 91;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn5.Caption = "门店号";
            this.treeListColumn5.FieldName = "StoreID";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 4;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.treeListColumn6.Caption = "客户号";
            this.treeListColumn6.FieldName = "CustomerID";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 23, 79);
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.tableLayoutPanel2.SetColumnSpan(this.panelControl1, 2);
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 49);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(422, 39);
            this.panelControl1.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(418, 35);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAdd.Location = new System.Drawing.Point(278, 3);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(67, 28);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(8, 9);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(8, 9, 3, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 18);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "电子秤列表";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDelete.Location = new System.Drawing.Point(349, 3);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 28);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.pcAdd, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 3);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(418, 43);
            this.tableLayoutPanel4.TabIndex = 13;
            this.tableLayoutPanel4.Visible = false;
            // 
            // pcAdd
            // 
            this.pcAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pcAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.pcAdd.Location = new System.Drawing.Point(302, 11);
            this.pcAdd.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pcAdd.Name = "pcAdd";
            this.pcAdd.Size = new System.Drawing.Size(22, 21);
            this.pcAdd.TabIndex = 11;
            this.pcAdd.Text = "simpleButton1";
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bciShowNo,
            this.bciShowName,
            this.bciShowIP,
            this.bciShowWan,
            this.bbiOnlineMonitor});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(448, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 603);
            this.barDockControlBottom.Size = new System.Drawing.Size(448, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 603);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(448, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 603);
            // 
            // bciShowNo
            // 
            this.bciShowNo.Caption = "显示秤号";
            this.bciShowNo.Id = 0;
            this.bciShowNo.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowNo.Name = "bciShowNo";
            // 
            // bciShowName
            // 
            this.bciShowName.Caption = "显示秤名";
            this.bciShowName.Id = 1;
            this.bciShowName.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowName.Name = "bciShowName";
            // 
            // bciShowIP
            // 
            this.bciShowIP.Caption = "显示秤IP";
            this.bciShowIP.Id = 0;
            this.bciShowIP.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowIP.Name = "bciShowIP";
            // 
            // bciShowWan
            // 
            this.bciShowWan.Caption = "显示门店号/客户号";
            this.bciShowWan.Id = 1;
            this.bciShowWan.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bciShowWan.Name = "bciShowWan";
            // 
            // bbiOnlineMonitor
            // 
            this.bbiOnlineMonitor.Caption = "在线监测";
            this.bbiOnlineMonitor.Id = 2;
            this.bbiOnlineMonitor.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bbiOnlineMonitor.Name = "bbiOnlineMonitor";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bciShowNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciShowName),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciShowIP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciShowWan),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOnlineMonitor, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.MenuBar.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.SideStrip.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ctlScaleListView
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctlScaleListView";
            this.Size = new System.Drawing.Size(448, 603);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lblOnLine;
        private DevExpress.XtraEditors.LabelControl lblTot;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.LabelControl lblOnLineCount;
        private DevExpress.XtraEditors.LabelControl lblTotCount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        public DevExpress.XtraEditors.SimpleButton pcAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem bciShowNo;
        private DevExpress.XtraBars.BarCheckItem bciShowName;
        private DevExpress.XtraBars.BarCheckItem bciShowIP;
        private DevExpress.XtraBars.BarCheckItem bciShowWan;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiOnlineMonitor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Landavio.Store.Desktop.BaseControl.MyButton btnAdd;
        private Landavio.Store.Desktop.BaseControl.MyButton btnDelete;
    }
}
