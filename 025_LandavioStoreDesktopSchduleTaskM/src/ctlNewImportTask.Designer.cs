namespace Landavio.Store.Desktop.SchduleTaskModule
{
    partial class ctlNewImportTask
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.gcSaveAs = new DevExpress.XtraEditors.GroupControl();
            this.ctlImportSave1 = new Landavio.Store.Desktop.CommonControl.ctlImportSave();
            this.gcTemplate = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnAdapter = new System.Windows.Forms.RadioButton();
            this.rbtnTemplateFile = new System.Windows.Forms.RadioButton();
            this.cbeAdapter = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.txtTemplateFile = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.btnSelectTempFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlRedStar3 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.btnViewConfig = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.gcSource = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlFtpDropDownSelect1 = new Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.lblDataType = new DevExpress.XtraEditors.LabelControl();
            this.cbeDataType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.ceBackupSourceFile = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnSourceFile = new System.Windows.Forms.RadioButton();
            this.ctlRedStar4 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtSourceFile = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.btnSelectSourceFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.rbtnFtpFile = new System.Windows.Forms.RadioButton();
            this.ctlRedStar5 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnSaveToFtp = new System.Windows.Forms.RadioButton();
            this.rbtnSaveFilePath = new System.Windows.Forms.RadioButton();
            this.txtBackupSourceFilePath = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.btnSelectedBackupPath = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlFtpDropDownSelect2 = new Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLoadScript = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveScript = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.cbeScriptList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctlLine1 = new Landavio.Store.Desktop.BaseControl.ctlLine();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSaveAs)).BeginInit();
            this.gcSaveAs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplate)).BeginInit();
            this.gcTemplate.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAdapter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSource)).BeginInit();
            this.gcSource.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackupSourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFile.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupSourceFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect2.Properties)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeScriptList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkEdit1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcSaveAs, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.gcTemplate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.gcSource, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlLine1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(475, 738);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEdit1.Location = new System.Drawing.Point(20, 10);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AutoWidth = true;
            this.checkEdit1.Properties.Caption = "仅当文件变化时导入";
            this.checkEdit1.Size = new System.Drawing.Size(131, 19);
            this.checkEdit1.TabIndex = 20;
            // 
            // gcSaveAs
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcSaveAs, 4);
            this.gcSaveAs.Controls.Add(this.ctlImportSave1);
            this.gcSaveAs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSaveAs.Location = new System.Drawing.Point(20, 379);
            this.gcSaveAs.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcSaveAs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSaveAs.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.gcSaveAs.Name = "gcSaveAs";
            this.gcSaveAs.Size = new System.Drawing.Size(435, 356);
            this.gcSaveAs.TabIndex = 17;
            this.gcSaveAs.Text = "另存为";
            // 
            // ctlImportSave1
            // 
            this.ctlImportSave1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlImportSave1.Location = new System.Drawing.Point(3, 18);
            this.ctlImportSave1.Name = "ctlImportSave1";
            this.ctlImportSave1.Size = new System.Drawing.Size(429, 335);
            this.ctlImportSave1.TabIndex = 0;
            // 
            // gcTemplate
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcTemplate, 4);
            this.gcTemplate.Controls.Add(this.tableLayoutPanel3);
            this.gcTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplate.Location = new System.Drawing.Point(20, 293);
            this.gcTemplate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcTemplate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcTemplate.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.gcTemplate.Name = "gcTemplate";
            this.gcTemplate.Size = new System.Drawing.Size(435, 80);
            this.gcTemplate.TabIndex = 16;
            this.gcTemplate.Text = "模板";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.rbtnAdapter, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.rbtnTemplateFile, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbeAdapter, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtTemplateFile, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSelectTempFile, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar3, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnViewConfig, 3, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(429, 59);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // rbtnAdapter
            // 
            this.rbtnAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnAdapter.AutoSize = true;
            this.rbtnAdapter.Location = new System.Drawing.Point(3, 35);
            this.rbtnAdapter.Name = "rbtnAdapter";
            this.rbtnAdapter.Size = new System.Drawing.Size(73, 17);
            this.rbtnAdapter.TabIndex = 10;
            this.rbtnAdapter.Text = "适配器";
            this.rbtnAdapter.UseVisualStyleBackColor = true;
            // 
            // rbtnTemplateFile
            // 
            this.rbtnTemplateFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnTemplateFile.AutoSize = true;
            this.rbtnTemplateFile.Checked = true;
            this.rbtnTemplateFile.Location = new System.Drawing.Point(3, 6);
            this.rbtnTemplateFile.Name = "rbtnTemplateFile";
            this.rbtnTemplateFile.Size = new System.Drawing.Size(73, 17);
            this.rbtnTemplateFile.TabIndex = 9;
            this.rbtnTemplateFile.TabStop = true;
            this.rbtnTemplateFile.Text = "模板文件";
            this.rbtnTemplateFile.UseVisualStyleBackColor = true;
            // 
            // cbeAdapter
            // 
            this.cbeAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeAdapter.Location = new System.Drawing.Point(88, 34);
            this.cbeAdapter.Name = "cbeAdapter";
            this.cbeAdapter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeAdapter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeAdapter.Size = new System.Drawing.Size(233, 20);
            this.cbeAdapter.TabIndex = 12;
            // 
            // txtTemplateFile
            // 
            this.txtTemplateFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemplateFile.IsNumber = false;
            this.txtTemplateFile.Location = new System.Drawing.Point(88, 4);
            this.txtTemplateFile.Name = "txtTemplateFile";
            this.txtTemplateFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtTemplateFile.Properties.Appearance.Options.UseFont = true;
            this.txtTemplateFile.Size = new System.Drawing.Size(233, 20);
            this.txtTemplateFile.TabIndex = 13;
            // 
            // btnSelectTempFile
            // 
            this.btnSelectTempFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectTempFile.Location = new System.Drawing.Point(334, 3);
            this.btnSelectTempFile.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnSelectTempFile.Name = "btnSelectTempFile";
            this.btnSelectTempFile.Size = new System.Drawing.Size(26, 23);
            this.btnSelectTempFile.TabIndex = 14;
            this.btnSelectTempFile.Text = "...";
            // 
            // ctlRedStar3
            // 
            this.ctlRedStar3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar3.Location = new System.Drawing.Point(79, 8);
            this.ctlRedStar3.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar3.Name = "ctlRedStar3";
            this.ctlRedStar3.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar3.TabIndex = 15;
            this.ctlRedStar3.Text = "*";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(79, 37);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.TabIndex = 15;
            this.ctlRedStar1.Text = "*";
            // 
            // btnViewConfig
            // 
            this.btnViewConfig.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnViewConfig.Location = new System.Drawing.Point(334, 32);
            this.btnViewConfig.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            this.btnViewConfig.Name = "btnViewConfig";
            this.btnViewConfig.Size = new System.Drawing.Size(75, 24);
            this.btnViewConfig.TabIndex = 16;
            this.btnViewConfig.Text = "配置";
            // 
            // gcSource
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcSource, 4);
            this.gcSource.Controls.Add(this.tableLayoutPanel4);
            this.gcSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSource.Location = new System.Drawing.Point(20, 77);
            this.gcSource.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcSource.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSource.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.gcSource.Name = "gcSource";
            this.gcSource.Size = new System.Drawing.Size(435, 210);
            this.gcSource.TabIndex = 15;
            this.gcSource.Text = "源文件";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.ctlFtpDropDownSelect1, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.checkEdit2, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.ctlRedStar2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDataType, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cbeDataType, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.ceBackupSourceFile, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.rbtnSourceFile, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.ctlRedStar4, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtSourceFile, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnSelectSourceFile, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.rbtnFtpFile, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.ctlRedStar5, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(429, 189);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // ctlFtpDropDownSelect1
            // 
            this.ctlFtpDropDownSelect1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlFtpDropDownSelect1.Location = new System.Drawing.Point(80, 55);
            this.ctlFtpDropDownSelect1.Name = "ctlFtpDropDownSelect1";
            this.ctlFtpDropDownSelect1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlFtpDropDownSelect1.Properties.CloseOnOuterMouseClick = false;
            this.ctlFtpDropDownSelect1.Properties.PopupSizeable = false;
            this.ctlFtpDropDownSelect1.Properties.ShowPopupCloseButton = false;
            this.ctlFtpDropDownSelect1.Pwd = "";
            this.ctlFtpDropDownSelect1.Size = new System.Drawing.Size(307, 20);
            this.ctlFtpDropDownSelect1.TabIndex = 21;
            this.ctlFtpDropDownSelect1.UserName = "";
            // 
            // checkEdit2
            // 
            this.checkEdit2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel4.SetColumnSpan(this.checkEdit2, 4);
            this.checkEdit2.Location = new System.Drawing.Point(20, 81);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.AutoWidth = true;
            this.checkEdit2.Properties.Caption = "导入完成是否删除源数据文件";
            this.checkEdit2.Size = new System.Drawing.Size(179, 19);
            this.checkEdit2.TabIndex = 20;
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(71, 6);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 16;
            this.ctlRedStar2.Text = "*";
            // 
            // lblDataType
            // 
            this.lblDataType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataType.Location = new System.Drawing.Point(3, 6);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(48, 13);
            this.lblDataType.TabIndex = 15;
            this.lblDataType.Text = "导入类型";
            // 
            // cbeDataType
            // 
            this.cbeDataType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeDataType.Location = new System.Drawing.Point(80, 3);
            this.cbeDataType.Name = "cbeDataType";
            this.cbeDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDataType.Size = new System.Drawing.Size(307, 20);
            this.cbeDataType.TabIndex = 17;
            // 
            // ceBackupSourceFile
            // 
            this.ceBackupSourceFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel4.SetColumnSpan(this.ceBackupSourceFile, 4);
            this.ceBackupSourceFile.Location = new System.Drawing.Point(20, 107);
            this.ceBackupSourceFile.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ceBackupSourceFile.Name = "ceBackupSourceFile";
            this.ceBackupSourceFile.Properties.AutoWidth = true;
            this.ceBackupSourceFile.Properties.Caption = "备份源文件到其他路径";
            this.ceBackupSourceFile.Size = new System.Drawing.Size(143, 19);
            this.ceBackupSourceFile.TabIndex = 20;
            // 
            // rbtnSourceFile
            // 
            this.rbtnSourceFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnSourceFile.AutoSize = true;
            this.rbtnSourceFile.Checked = true;
            this.rbtnSourceFile.Location = new System.Drawing.Point(3, 30);
            this.rbtnSourceFile.Name = "rbtnSourceFile";
            this.rbtnSourceFile.Size = new System.Drawing.Size(65, 17);
            this.rbtnSourceFile.TabIndex = 9;
            this.rbtnSourceFile.TabStop = true;
            this.rbtnSourceFile.Text = "源文件";
            this.rbtnSourceFile.UseVisualStyleBackColor = true;
            // 
            // ctlRedStar4
            // 
            this.ctlRedStar4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar4.Location = new System.Drawing.Point(71, 32);
            this.ctlRedStar4.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar4.Name = "ctlRedStar4";
            this.ctlRedStar4.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar4.TabIndex = 16;
            this.ctlRedStar4.Text = "*";
            // 
            // txtSourceFile
            // 
            this.txtSourceFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceFile.IsNumber = false;
            this.txtSourceFile.Location = new System.Drawing.Point(80, 29);
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtSourceFile.Properties.Appearance.Options.UseFont = true;
            this.txtSourceFile.Size = new System.Drawing.Size(307, 20);
            this.txtSourceFile.TabIndex = 18;
            // 
            // btnSelectSourceFile
            // 
            this.btnSelectSourceFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectSourceFile.Location = new System.Drawing.Point(400, 29);
            this.btnSelectSourceFile.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnSelectSourceFile.Name = "btnSelectSourceFile";
            this.btnSelectSourceFile.Size = new System.Drawing.Size(26, 20);
            this.btnSelectSourceFile.TabIndex = 14;
            this.btnSelectSourceFile.Text = "...";
            // 
            // rbtnFtpFile
            // 
            this.rbtnFtpFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnFtpFile.AutoSize = true;
            this.rbtnFtpFile.Location = new System.Drawing.Point(3, 56);
            this.rbtnFtpFile.Name = "rbtnFtpFile";
            this.rbtnFtpFile.Size = new System.Drawing.Size(65, 17);
            this.rbtnFtpFile.TabIndex = 9;
            this.rbtnFtpFile.Text = "Ftp文件";
            this.rbtnFtpFile.UseVisualStyleBackColor = true;
            // 
            // ctlRedStar5
            // 
            this.ctlRedStar5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar5.Location = new System.Drawing.Point(71, 58);
            this.ctlRedStar5.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar5.Name = "ctlRedStar5";
            this.ctlRedStar5.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar5.TabIndex = 16;
            this.ctlRedStar5.Text = "*";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.rbtnSaveToFtp, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbtnSaveFilePath, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtBackupSourceFilePath, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSelectedBackupPath, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ctlFtpDropDownSelect2, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 130);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel4.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(429, 59);
            this.tableLayoutPanel2.TabIndex = 22;
            // 
            // rbtnSaveToFtp
            // 
            this.rbtnSaveToFtp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnSaveToFtp.Location = new System.Drawing.Point(20, 34);
            this.rbtnSaveToFtp.Margin = new System.Windows.Forms.Padding(20, 5, 3, 3);
            this.rbtnSaveToFtp.Name = "rbtnSaveToFtp";
            this.rbtnSaveToFtp.Size = new System.Drawing.Size(85, 22);
            this.rbtnSaveToFtp.TabIndex = 25;
            this.rbtnSaveToFtp.Text = "备份到Ftp";
            this.rbtnSaveToFtp.UseVisualStyleBackColor = true;
            // 
            // rbtnSaveFilePath
            // 
            this.rbtnSaveFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnSaveFilePath.AutoSize = true;
            this.rbtnSaveFilePath.Checked = true;
            this.rbtnSaveFilePath.Location = new System.Drawing.Point(20, 6);
            this.rbtnSaveFilePath.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnSaveFilePath.Name = "rbtnSaveFilePath";
            this.rbtnSaveFilePath.Size = new System.Drawing.Size(85, 17);
            this.rbtnSaveFilePath.TabIndex = 10;
            this.rbtnSaveFilePath.TabStop = true;
            this.rbtnSaveFilePath.Text = "备份到本地";
            this.rbtnSaveFilePath.UseVisualStyleBackColor = true;
            // 
            // txtBackupSourceFilePath
            // 
            this.txtBackupSourceFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBackupSourceFilePath.EditValue = "";
            this.txtBackupSourceFilePath.IsNumber = false;
            this.txtBackupSourceFilePath.Location = new System.Drawing.Point(111, 4);
            this.txtBackupSourceFilePath.Name = "txtBackupSourceFilePath";
            this.txtBackupSourceFilePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtBackupSourceFilePath.Properties.Appearance.Options.UseFont = true;
            this.txtBackupSourceFilePath.Properties.ReadOnly = true;
            this.txtBackupSourceFilePath.Size = new System.Drawing.Size(276, 20);
            this.txtBackupSourceFilePath.TabIndex = 11;
            // 
            // btnSelectedBackupPath
            // 
            this.btnSelectedBackupPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectedBackupPath.Location = new System.Drawing.Point(400, 3);
            this.btnSelectedBackupPath.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.btnSelectedBackupPath.Name = "btnSelectedBackupPath";
            this.btnSelectedBackupPath.Size = new System.Drawing.Size(26, 23);
            this.btnSelectedBackupPath.TabIndex = 24;
            this.btnSelectedBackupPath.Text = "...";
            // 
            // ctlFtpDropDownSelect2
            // 
            this.ctlFtpDropDownSelect2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlFtpDropDownSelect2.Location = new System.Drawing.Point(111, 34);
            this.ctlFtpDropDownSelect2.Name = "ctlFtpDropDownSelect2";
            this.ctlFtpDropDownSelect2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlFtpDropDownSelect2.Properties.CloseOnOuterMouseClick = false;
            this.ctlFtpDropDownSelect2.Properties.PopupSizeable = false;
            this.ctlFtpDropDownSelect2.Properties.ShowPopupCloseButton = false;
            this.ctlFtpDropDownSelect2.Pwd = "";
            this.ctlFtpDropDownSelect2.Size = new System.Drawing.Size(276, 20);
            this.ctlFtpDropDownSelect2.TabIndex = 26;
            this.ctlFtpDropDownSelect2.UserName = "";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.lblLoadScript, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnSaveScript, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.cbeScriptList, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(475, 32);
            this.tableLayoutPanel6.TabIndex = 21;
            // 
            // lblLoadScript
            // 
            this.lblLoadScript.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLoadScript.Location = new System.Drawing.Point(20, 9);
            this.lblLoadScript.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblLoadScript.Name = "lblLoadScript";
            this.lblLoadScript.Size = new System.Drawing.Size(48, 13);
            this.lblLoadScript.TabIndex = 15;
            this.lblLoadScript.Text = "加载脚本";
            // 
            // btnSaveScript
            // 
            this.btnSaveScript.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSaveScript.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnSaveScript.Location = new System.Drawing.Point(380, 4);
            this.btnSaveScript.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnSaveScript.Name = "btnSaveScript";
            this.btnSaveScript.Size = new System.Drawing.Size(75, 24);
            this.btnSaveScript.TabIndex = 0;
            this.btnSaveScript.Text = "保存脚本";
            // 
            // cbeScriptList
            // 
            this.cbeScriptList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeScriptList.Location = new System.Drawing.Point(74, 6);
            this.cbeScriptList.Name = "cbeScriptList";
            this.cbeScriptList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeScriptList.Size = new System.Drawing.Size(300, 20);
            this.cbeScriptList.TabIndex = 16;
            // 
            // ctlLine1
            // 
            this.ctlLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlLine1.Location = new System.Drawing.Point(20, 67);
            this.ctlLine1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.ctlLine1.Name = "ctlLine1";
            this.ctlLine1.Size = new System.Drawing.Size(435, 4);
            this.ctlLine1.TabIndex = 22;
            // 
            // ctlNewImportTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlNewImportTask";
            this.Size = new System.Drawing.Size(475, 738);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSaveAs)).EndInit();
            this.gcSaveAs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplate)).EndInit();
            this.gcTemplate.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeAdapter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSource)).EndInit();
            this.gcSource.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBackupSourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFile.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupSourceFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect2.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeScriptList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gcSaveAs;
        private DevExpress.XtraEditors.GroupControl gcTemplate;
        private DevExpress.XtraEditors.GroupControl gcSource;
        private Landavio.Store.Desktop.CommonControl.ctlImportSave ctlImportSave1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.RadioButton rbtnTemplateFile;
        private System.Windows.Forms.RadioButton rbtnAdapter;
        public Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeAdapter;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtTemplateFile;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSelectTempFile;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar3;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSelectSourceFile;
        private DevExpress.XtraEditors.LabelControl lblDataType;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeDataType;
        public System.Windows.Forms.RadioButton rbtnSourceFile;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar4;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtSourceFile;
        public System.Windows.Forms.RadioButton rbtnFtpFile;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl lblLoadScript;
        private DevExpress.XtraEditors.ComboBoxEdit cbeScriptList;
        public Landavio.Store.Desktop.BaseControl.MyButton btnSaveScript;
        private Landavio.Store.Desktop.BaseControl.ctlLine ctlLine1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnViewConfig;
        private DevExpress.XtraEditors.CheckEdit ceBackupSourceFile;
        private Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect ctlFtpDropDownSelect1;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.RadioButton rbtnSaveFilePath;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtBackupSourceFilePath;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSelectedBackupPath;
        public System.Windows.Forms.RadioButton rbtnSaveToFtp;
        private Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect ctlFtpDropDownSelect2;
    }
}
