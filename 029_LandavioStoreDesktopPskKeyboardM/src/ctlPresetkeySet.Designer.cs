namespace Landavio.Store.Desktop.PskKeyboardModule
{
    partial class ctlPresetkeySet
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSend = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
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
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ctlOtherSelect1 = new Landavio.Store.Desktop.PskKeyboardModule.ctlOtherSelect();
            this.ctlPresetKeyMenu1 = new Landavio.Store.Desktop.PskKeyboardModule.ctlPresetKeyMenu();
            this.vScrollBar1 = new DevExpress.XtraEditors.VScrollBar();
            this.hScrollBar1 = new DevExpress.XtraEditors.HScrollBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeePluList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluName.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(847, 502);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 6);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnSend, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 462);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(835, 40);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSend.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSend.Appearance.Options.UseFont = true;
            this.btnSend.Location = new System.Drawing.Point(595, 8);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 24);
            this.btnSend.TabIndex = 17;
            this.btnSend.Text = "下发";
            this.btnSend.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(757, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(676, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Visible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainerControl1.Appearance.Options.UseFont = true;
            this.splitContainerControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainerControl1.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainerControl1.Panel1.Appearance.Options.UseFont = true;
            this.splitContainerControl1.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainerControl1.Panel1.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainerControl1.Panel2.Appearance.Options.UseFont = true;
            this.splitContainerControl1.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.splitContainerControl1.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Panel2.Controls.Add(this.ctlPresetKeyMenu1);
            this.splitContainerControl1.Panel2.Controls.Add(this.vScrollBar1);
            this.splitContainerControl1.Panel2.Controls.Add(this.hScrollBar1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(841, 456);
            this.splitContainerControl1.SplitterPosition = 295;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.xtraTabControl1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(295, 456);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(289, 450);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage1.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage1.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage1.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage1.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage1.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage1.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage1.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(283, 422);
            this.xtraTabPage1.Text = "PLU";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.btnClear, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.newTreeList1, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblPluList, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cbeePluList, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblPluNo, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnSearch, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblPluName, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMore, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.ctlSearchBottom1, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtPluNo, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtPluName, 1, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(283, 422);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.Location = new System.Drawing.Point(205, 29);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 22);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "清空";
            // 
            // newTreeList1
            // 
            this.newTreeList1.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.FixedLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.newTreeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.newTreeList1.Appearance.TreeLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.EvenRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.OddRow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.newTreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tableLayoutPanel4.SetColumnSpan(this.newTreeList1, 4);
            this.newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList1.IsSorting = true;
            this.newTreeList1.Location = new System.Drawing.Point(3, 85);
            this.newTreeList1.Name = "newTreeList1";
            this.newTreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList1.OptionsSelection.MultiSelect = true;
            this.newTreeList1.OptionsView.AutoWidth = false;
            this.newTreeList1.OptionsView.ShowFocusedFrame = false;
            this.newTreeList1.OptionsView.ShowIndicator = false;
            this.newTreeList1.OptionsView.ShowRoot = false;
            this.newTreeList1.RowHeight = 24;
            this.newTreeList1.Size = new System.Drawing.Size(277, 307);
            this.newTreeList1.TabIndex = 3;
            this.newTreeList1.TreeListPopupMenu = null;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 28;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn2.Caption = "PluNo";
            this.treeListColumn2.FieldName = "PluNo";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 78;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn3.Caption = "NameTextA";
            this.treeListColumn3.FieldName = "NameTextA";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 158;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel5, 4);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblTotCount, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblSelectedCount, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 395);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(283, 27);
            this.tableLayoutPanel5.TabIndex = 15;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.AutoSize = true;
            this.checkEdit1.Location = new System.Drawing.Point(10, 5);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(10, 3, 40, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(50, 17);
            this.checkEdit1.TabIndex = 13;
            this.checkEdit1.Text = "全选";
            this.checkEdit1.UseVisualStyleBackColor = true;
            // 
            // lblTotCount
            // 
            this.lblTotCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTotCount.Location = new System.Drawing.Point(214, 7);
            this.lblTotCount.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.lblTotCount.Name = "lblTotCount";
            this.lblTotCount.Size = new System.Drawing.Size(12, 13);
            this.lblTotCount.TabIndex = 14;
            this.lblTotCount.Text = "共";
            // 
            // lblSelectedCount
            // 
            this.lblSelectedCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSelectedCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSelectedCount.Location = new System.Drawing.Point(249, 7);
            this.lblSelectedCount.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.lblSelectedCount.Name = "lblSelectedCount";
            this.lblSelectedCount.Size = new System.Drawing.Size(24, 13);
            this.lblSelectedCount.TabIndex = 14;
            this.lblSelectedCount.Text = "选中";
            // 
            // lblPluList
            // 
            this.lblPluList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPluList.Location = new System.Drawing.Point(3, 6);
            this.lblPluList.Name = "lblPluList";
            this.lblPluList.Size = new System.Drawing.Size(42, 13);
            this.lblPluList.TabIndex = 7;
            this.lblPluList.Text = "PLU列表";
            // 
            // cbeePluList
            // 
            this.cbeePluList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cbeePluList, 3);
            this.cbeePluList.Location = new System.Drawing.Point(51, 3);
            this.cbeePluList.Name = "cbeePluList";
            this.cbeePluList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeePluList.Properties.Appearance.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeePluList.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeePluList.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeePluList.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbeePluList.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeePluList.Properties.AppearanceReadOnly.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.cbeePluList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbeePluList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeePluList.Size = new System.Drawing.Size(229, 20);
            this.cbeePluList.TabIndex = 8;
            // 
            // lblPluNo
            // 
            this.lblPluNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPluNo.Location = new System.Drawing.Point(3, 33);
            this.lblPluNo.Name = "lblPluNo";
            this.lblPluNo.Size = new System.Drawing.Size(30, 13);
            this.lblPluNo.TabIndex = 7;
            this.lblPluNo.Text = "PLU号";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.Location = new System.Drawing.Point(124, 29);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 22);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "搜索";
            // 
            // lblPluName
            // 
            this.lblPluName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPluName.Location = new System.Drawing.Point(3, 61);
            this.lblPluName.Name = "lblPluName";
            this.lblPluName.Size = new System.Drawing.Size(30, 13);
            this.lblPluName.TabIndex = 7;
            this.lblPluName.Text = "PLU名";
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMore.Appearance.Options.UseFont = true;
            this.btnMore.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMore.Location = new System.Drawing.Point(205, 57);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(75, 22);
            this.btnMore.TabIndex = 9;
            this.btnMore.Text = "更多";
            // 
            // ctlSearchBottom1
            // 
            this.ctlSearchBottom1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSearchBottom1.Appearance.Options.UseFont = true;
            this.tableLayoutPanel4.SetColumnSpan(this.ctlSearchBottom1, 4);
            this.ctlSearchBottom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSearchBottom1.Location = new System.Drawing.Point(3, 85);
            this.ctlSearchBottom1.Name = "ctlSearchBottom1";
            this.ctlSearchBottom1.Size = new System.Drawing.Size(277, 18);
            this.ctlSearchBottom1.TabIndex = 10;
            // 
            // txtPluNo
            // 
            this.txtPluNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPluNo.IsNumber = false;
            this.txtPluNo.Location = new System.Drawing.Point(51, 30);
            this.txtPluNo.Name = "txtPluNo";
            this.txtPluNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluNo.Properties.Appearance.Options.UseFont = true;
            this.txtPluNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPluNo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluNo.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPluNo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluNo.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPluNo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluNo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPluNo.Size = new System.Drawing.Size(67, 20);
            this.txtPluNo.TabIndex = 11;
            // 
            // txtPluName
            // 
            this.txtPluName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.txtPluName, 2);
            this.txtPluName.IsNumber = false;
            this.txtPluName.Location = new System.Drawing.Point(51, 58);
            this.txtPluName.Name = "txtPluName";
            this.txtPluName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluName.Properties.Appearance.Options.UseFont = true;
            this.txtPluName.Properties.Appearance.Options.UseForeColor = true;
            this.txtPluName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtPluName.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluName.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtPluName.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPluName.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtPluName.Size = new System.Drawing.Size(148, 20);
            this.txtPluName.TabIndex = 12;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage2.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage2.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage2.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xtraTabPage2.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage2.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabPage2.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabPage2.Appearance.PageClient.Options.UseFont = true;
            this.xtraTabPage2.Controls.Add(this.ctlOtherSelect1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(283, 422);
            this.xtraTabPage2.Text = "Others";
            // 
            // ctlOtherSelect1
            // 
            this.ctlOtherSelect1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlOtherSelect1.Appearance.Options.UseFont = true;
            this.ctlOtherSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlOtherSelect1.Location = new System.Drawing.Point(0, 0);
            this.ctlOtherSelect1.Name = "ctlOtherSelect1";
            this.ctlOtherSelect1.Size = new System.Drawing.Size(283, 422);
            this.ctlOtherSelect1.TabIndex = 0;
            // 
            // ctlPresetKeyMenu1
            // 
            this.ctlPresetKeyMenu1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlPresetKeyMenu1.Appearance.Options.UseFont = true;
            this.ctlPresetKeyMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPresetKeyMenu1.Location = new System.Drawing.Point(0, 0);
            this.ctlPresetKeyMenu1.Name = "ctlPresetKeyMenu1";
            this.ctlPresetKeyMenu1.Size = new System.Drawing.Size(541, 456);
            this.ctlPresetKeyMenu1.TabIndex = 2;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScrollBar1.Location = new System.Drawing.Point(521, 3);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 450);
            this.vScrollBar1.TabIndex = 1;
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(-8, 485);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(652, 17);
            this.hScrollBar1.TabIndex = 0;
            // 
            // ctlPresetkeySet
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlPresetkeySet";
            this.Size = new System.Drawing.Size(847, 502);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeePluList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluName.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.VScrollBar vScrollBar1;
        private DevExpress.XtraEditors.HScrollBar hScrollBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSearch;
        private ctlPresetKeyMenu ctlPresetKeyMenu1;
        private DevExpress.XtraEditors.LabelControl lblPluList;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeePluList;
        private DevExpress.XtraEditors.LabelControl lblPluNo;
        private Landavio.Store.Desktop.BaseControl.MyButton btnClear;
        private DevExpress.XtraEditors.LabelControl lblPluName;
        private Landavio.Store.Desktop.BaseControl.MyButton btnMore;
        private Landavio.Store.Desktop.CommonControl.ctlSearchBottom ctlSearchBottom1;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtPluNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtPluName;
        private ctlOtherSelect ctlOtherSelect1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private System.Windows.Forms.CheckBox checkEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl lblTotCount;
        private DevExpress.XtraEditors.LabelControl lblSelectedCount;
        public Landavio.Store.Desktop.BaseControl.MyButton btnSend;
    }
}
