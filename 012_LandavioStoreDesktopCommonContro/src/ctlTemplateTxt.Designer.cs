namespace Landavio.Store.Desktop.CommonControl
{
	partial class ctlTemplateTxt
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
			this.txtDigistStr = new Landavio.Store.Desktop.BaseControl.NewTextBox();
			this.txtThousands = new Landavio.Store.Desktop.BaseControl.NewTextBox();
			this.lblThousands = new DevExpress.XtraEditors.LabelControl();
			this.txtTitleIndex = new Landavio.Store.Desktop.BaseControl.NewTextBox();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.newTreeList1 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.lblDigistStr = new DevExpress.XtraEditors.LabelControl();
			this.lblTxtStartIndex = new DevExpress.XtraEditors.LabelControl();
			this.txtTxtStartIndex = new Landavio.Store.Desktop.BaseControl.NewTextBox();
			this.rbtnSeparate = new System.Windows.Forms.RadioButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.txtISplit = new Landavio.Store.Desktop.BaseControl.NewTextBox();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.rbtnFixLength = new System.Windows.Forms.RadioButton();
			this.lblFileEncode = new DevExpress.XtraEditors.LabelControl();
			this.lblTitleIndex = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.cbeFileEncode = new MyComboBoxEdit();
			this.lblANSICodePage = new DevExpress.XtraEditors.LabelControl();
			this.cbeANSICodePage = new MyComboBoxEdit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDigistStr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtThousands.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitleIndex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxtStartIndex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtISplit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeFileEncode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeANSICodePage.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.txtDigistStr, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtThousands, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblThousands, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtTitleIndex, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblDigistStr, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblTxtStartIndex, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtTxtStartIndex, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.rbtnSeparate, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelControl1, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.rbtnFixLength, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblFileEncode, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblTitleIndex, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 3, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(842, 412);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// txtDigistStr
			// 
			this.txtDigistStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDigistStr.IsNumber = false;
			this.txtDigistStr.Location = new System.Drawing.Point(98, 62);
			this.txtDigistStr.Name = "txtDigistStr";
			this.txtDigistStr.Properties.Appearance.Options.UseFont = true;
			this.txtDigistStr.Properties.Appearance.Options.UseForeColor = true;
			this.txtDigistStr.Size = new System.Drawing.Size(80, 20);
			this.txtDigistStr.TabIndex = 2;
			// 
			// txtThousands
			// 
			this.txtThousands.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtThousands.IsNumber = false;
			this.txtThousands.Location = new System.Drawing.Point(258, 62);
			this.txtThousands.Name = "txtThousands";
			this.txtThousands.Properties.Appearance.Options.UseFont = true;
			this.txtThousands.Properties.Appearance.Options.UseForeColor = true;
			this.txtThousands.Size = new System.Drawing.Size(150, 20);
			this.txtThousands.TabIndex = 2;
			// 
			// lblThousands
			// 
			this.lblThousands.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblThousands.Location = new System.Drawing.Point(191, 66);
			this.lblThousands.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.lblThousands.Name = "lblThousands";
			this.lblThousands.Size = new System.Drawing.Size(36, 13);
			this.lblThousands.TabIndex = 4;
			this.lblThousands.Text = "千分位";
			// 
			// txtTitleIndex
			// 
			this.txtTitleIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitleIndex.IsNumber = false;
			this.txtTitleIndex.Location = new System.Drawing.Point(98, 33);
			this.txtTitleIndex.Name = "txtTitleIndex";
			this.txtTitleIndex.Properties.Appearance.Options.UseFont = true;
			this.txtTitleIndex.Properties.Appearance.Options.UseForeColor = true;
			this.txtTitleIndex.Size = new System.Drawing.Size(80, 20);
			this.txtTitleIndex.TabIndex = 22;
			// 
			// groupControl1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 5);
			this.groupControl1.Controls.Add(this.tableLayoutPanel2);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(3, 90);
			this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(836, 319);
			this.groupControl1.TabIndex = 29;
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
			this.tableLayoutPanel2.Size = new System.Drawing.Size(830, 298);
			this.tableLayoutPanel2.TabIndex = 0;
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
			this.newTreeList1.Size = new System.Drawing.Size(824, 292);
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
			// lblDigistStr
			// 
			this.lblDigistStr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblDigistStr.Location = new System.Drawing.Point(10, 66);
			this.lblDigistStr.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.lblDigistStr.Name = "lblDigistStr";
			this.lblDigistStr.Size = new System.Drawing.Size(36, 13);
			this.lblDigistStr.TabIndex = 4;
			this.lblDigistStr.Text = "小数点";
			// 
			// lblTxtStartIndex
			// 
			this.lblTxtStartIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTxtStartIndex.Location = new System.Drawing.Point(20, 9);
			this.lblTxtStartIndex.Margin = new System.Windows.Forms.Padding(20, 6, 3, 3);
			this.lblTxtStartIndex.Name = "lblTxtStartIndex";
			this.lblTxtStartIndex.Size = new System.Drawing.Size(72, 13);
			this.lblTxtStartIndex.TabIndex = 2;
			this.lblTxtStartIndex.Text = "数据区起始行";
			// 
			// txtTxtStartIndex
			// 
			this.txtTxtStartIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTxtStartIndex.IsNumber = false;
			this.txtTxtStartIndex.Location = new System.Drawing.Point(98, 6);
			this.txtTxtStartIndex.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.txtTxtStartIndex.Name = "txtTxtStartIndex";
			this.txtTxtStartIndex.Properties.Appearance.Options.UseFont = true;
			this.txtTxtStartIndex.Properties.Appearance.Options.UseForeColor = true;
			this.txtTxtStartIndex.Size = new System.Drawing.Size(80, 20);
			this.txtTxtStartIndex.TabIndex = 3;
			// 
			// rbtnSeparate
			// 
			this.rbtnSeparate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.rbtnSeparate.AutoSize = true;
			this.rbtnSeparate.Checked = true;
			this.rbtnSeparate.Location = new System.Drawing.Point(191, 6);
			this.rbtnSeparate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.rbtnSeparate.Name = "rbtnSeparate";
			this.rbtnSeparate.Size = new System.Drawing.Size(61, 17);
			this.rbtnSeparate.TabIndex = 22;
			this.rbtnSeparate.TabStop = true;
			this.rbtnSeparate.Text = "分隔符";
			this.rbtnSeparate.UseVisualStyleBackColor = true;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.tableLayoutPanel3);
			this.panelControl1.Location = new System.Drawing.Point(255, 1);
			this.panelControl1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(260, 28);
			this.panelControl1.TabIndex = 28;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 203F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.txtISplit, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.panelControl2, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(256, 24);
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// txtISplit
			// 
			this.txtISplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtISplit.IsNumber = false;
			this.txtISplit.Location = new System.Drawing.Point(206, 2);
			this.txtISplit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 5);
			this.txtISplit.Name = "txtISplit";
			this.txtISplit.Properties.Appearance.Options.UseFont = true;
			this.txtISplit.Properties.Appearance.Options.UseForeColor = true;
			this.txtISplit.Size = new System.Drawing.Size(47, 20);
			this.txtISplit.TabIndex = 2;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.tableLayoutPanel4);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(0, 0);
			this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(203, 24);
			this.panelControl2.TabIndex = 3;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel4.Controls.Add(this.radioButton3, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.radioButton2, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.radioButton1, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(203, 24);
			this.tableLayoutPanel4.TabIndex = 0;
			// 
			// radioButton3
			// 
			this.radioButton3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(137, 3);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(49, 17);
			this.radioButton3.TabIndex = 3;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "其他";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(70, 3);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(49, 17);
			this.radioButton2.TabIndex = 2;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "空格";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(3, 3);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(55, 17);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Tab键";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// rbtnFixLength
			// 
			this.rbtnFixLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.rbtnFixLength.AutoSize = true;
			this.rbtnFixLength.Location = new System.Drawing.Point(525, 6);
			this.rbtnFixLength.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.rbtnFixLength.Name = "rbtnFixLength";
			this.rbtnFixLength.Size = new System.Drawing.Size(73, 17);
			this.rbtnFixLength.TabIndex = 24;
			this.rbtnFixLength.TabStop = true;
			this.rbtnFixLength.Text = "固定长度";
			this.rbtnFixLength.UseVisualStyleBackColor = true;
			// 
			// lblFileEncode
			// 
			this.lblFileEncode.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblFileEncode.Location = new System.Drawing.Point(191, 37);
			this.lblFileEncode.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.lblFileEncode.Name = "lblFileEncode";
			this.lblFileEncode.Size = new System.Drawing.Size(48, 13);
			this.lblFileEncode.TabIndex = 4;
			this.lblFileEncode.Text = "文件格式";
			// 
			// lblTitleIndex
			// 
			this.lblTitleIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTitleIndex.Location = new System.Drawing.Point(20, 38);
			this.lblTitleIndex.Margin = new System.Windows.Forms.Padding(20, 6, 3, 3);
			this.lblTitleIndex.Name = "lblTitleIndex";
			this.lblTitleIndex.Size = new System.Drawing.Size(36, 13);
			this.lblTitleIndex.TabIndex = 2;
			this.lblTitleIndex.Text = "标题行";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 5;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel5, 2);
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.cbeFileEncode, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.lblANSICodePage, 2, 0);
			this.tableLayoutPanel5.Controls.Add(this.cbeANSICodePage, 3, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(255, 29);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(587, 29);
			this.tableLayoutPanel5.TabIndex = 30;
			// 
			// cbeFileEncode
			// 
			this.cbeFileEncode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cbeFileEncode.Location = new System.Drawing.Point(3, 4);
			this.cbeFileEncode.Name = "cbeFileEncode";
			this.cbeFileEncode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeFileEncode.Size = new System.Drawing.Size(150, 20);
			this.cbeFileEncode.TabIndex = 17;
			// 
			// lblANSICodePage
			// 
			this.lblANSICodePage.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblANSICodePage.Location = new System.Drawing.Point(166, 8);
			this.lblANSICodePage.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.lblANSICodePage.Name = "lblANSICodePage";
			this.lblANSICodePage.Size = new System.Drawing.Size(60, 13);
			this.lblANSICodePage.TabIndex = 4;
			this.lblANSICodePage.Text = "ANSI字符集";
			// 
			// cbeANSICodePage
			// 
			this.cbeANSICodePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cbeANSICodePage.Location = new System.Drawing.Point(232, 4);
			this.cbeANSICodePage.Name = "cbeANSICodePage";
			this.cbeANSICodePage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeANSICodePage.Size = new System.Drawing.Size(130, 20);
			this.cbeANSICodePage.TabIndex = 17;
			// 
			// ctlTemplateTxt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ctlTemplateTxt";
			this.Size = new System.Drawing.Size(842, 412);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDigistStr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtThousands.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTitleIndex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.newTreeList1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTxtStartIndex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtISplit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeFileEncode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeANSICodePage.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl lblTxtStartIndex;
		private Landavio.Store.Desktop.BaseControl.NewTextBox txtTxtStartIndex;
		private DevExpress.XtraEditors.LabelControl lblFileEncode;
		private MyComboBoxEdit cbeFileEncode;
		private System.Windows.Forms.RadioButton rbtnFixLength;
		private System.Windows.Forms.RadioButton rbtnSeparate;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private Landavio.Store.Desktop.BaseControl.NewTextBox txtISplit;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Landavio.Store.Desktop.BaseControl.NewTreeList newTreeList1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private Landavio.Store.Desktop.BaseControl.NewTextBox txtTitleIndex;
		private DevExpress.XtraEditors.LabelControl lblTitleIndex;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private DevExpress.XtraEditors.LabelControl lblDigistStr;
		private Landavio.Store.Desktop.BaseControl.NewTextBox txtDigistStr;
		private DevExpress.XtraEditors.LabelControl lblThousands;
		private Landavio.Store.Desktop.BaseControl.NewTextBox txtThousands;
		private DevExpress.XtraEditors.LabelControl lblANSICodePage;
		private MyComboBoxEdit cbeANSICodePage;
	}
}
