namespace Landavio.Store.Desktop.TransactionReportModule
{
    partial class ctlPLUReportConfig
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

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbeCountType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt();
            this.cbeTopWay = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt();
            this.myComboBoxEditInt1 = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt();
            this.cbeType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTopWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEditInt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 216F));
            this.tableLayoutPanel1.Controls.Add(this.cbeCountType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEdit7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkEdit1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkEdit3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbeTopWay, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.myComboBoxEditInt1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbeType, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(753, 367);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit7.EditValue = true;
            this.checkEdit7.Enabled = false;
            this.checkEdit7.Location = new System.Drawing.Point(30, 6);
            this.checkEdit7.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit7.Properties.Appearance.Options.UseFont = true;
            this.checkEdit7.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit7.Properties.AppearanceDisabled.Options.UseFont = true;
            this.checkEdit7.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit7.Properties.AppearanceFocused.Options.UseFont = true;
            this.checkEdit7.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.checkEdit7.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.checkEdit7.Properties.AutoWidth = true;
            this.checkEdit7.Properties.Caption = "统计方式";
            this.checkEdit7.Size = new System.Drawing.Size(91, 26);
            this.checkEdit7.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.checkBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 309);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(753, 58);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(30, 17);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(30, 4, 60, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(67, 23);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(642, 13);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 31);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(552, 13);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 31);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定(&O)";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit1.Location = new System.Drawing.Point(30, 44);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AutoWidth = true;
            this.checkEdit1.Properties.Caption = "显示PLU排名报表";
            this.checkEdit1.Size = new System.Drawing.Size(147, 24);
            this.checkEdit1.TabIndex = 1;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkEdit3.Location = new System.Drawing.Point(30, 80);
            this.checkEdit3.Margin = new System.Windows.Forms.Padding(30, 5, 4, 5);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.AutoWidth = true;
            this.checkEdit3.Properties.Caption = "显示PLU趋势图";
            this.checkEdit3.Size = new System.Drawing.Size(131, 24);
            this.checkEdit3.TabIndex = 1;
            // 
            // cbeCountType
            // 
            this.cbeCountType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeCountType.Location = new System.Drawing.Point(185, 5);
            this.cbeCountType.Margin = new System.Windows.Forms.Padding(4, 5, 30, 5);
            this.cbeCountType.Name = "cbeCountType";
            this.cbeCountType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeCountType.Properties.Appearance.Options.UseFont = true;
            this.cbeCountType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeCountType.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbeCountType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeCountType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbeCountType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeCountType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbeCountType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeCountType.Properties.AppearanceReadOnly.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.cbeCountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbeCountType.Size = new System.Drawing.Size(322, 28);
            this.cbeCountType.TabIndex = 5;
            // 
            // cbeTopWay
            // 
            this.cbeTopWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeTopWay.Location = new System.Drawing.Point(185, 43);
            this.cbeTopWay.Margin = new System.Windows.Forms.Padding(4, 5, 30, 5);
            this.cbeTopWay.Name = "cbeTopWay";
            this.cbeTopWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTopWay.Size = new System.Drawing.Size(322, 26);
            this.cbeTopWay.TabIndex = 2;
            // 
            // myComboBoxEditInt1
            // 
            this.myComboBoxEditInt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myComboBoxEditInt1.Location = new System.Drawing.Point(541, 43);
            this.myComboBoxEditInt1.Margin = new System.Windows.Forms.Padding(4, 5, 30, 5);
            this.myComboBoxEditInt1.Name = "myComboBoxEditInt1";
            this.myComboBoxEditInt1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.myComboBoxEditInt1.Size = new System.Drawing.Size(182, 26);
            this.myComboBoxEditInt1.TabIndex = 2;
            // 
            // cbeType
            // 
            this.cbeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeType.Location = new System.Drawing.Point(185, 79);
            this.cbeType.Margin = new System.Windows.Forms.Padding(4, 5, 30, 5);
            this.cbeType.Name = "cbeType";
            this.cbeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeType.Size = new System.Drawing.Size(322, 26);
            this.cbeType.TabIndex = 2;
            // 
            // ctlPLUReportConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlPLUReportConfig";
            this.Size = new System.Drawing.Size(753, 367);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTopWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEditInt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt cbeTopWay;
        public Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt cbeType;
        private System.Windows.Forms.CheckBox checkBox1;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt myComboBoxEditInt1;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt cbeCountType;
    }
}
