namespace Landavio.Store.Desktop.SchduleTaskModule
{
    partial class ctlNewTrceobilibyClearupTask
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
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.txtUpperLimit = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.cbSynNationalCode = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cbeSeleteData = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.gcSendType = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbeDataType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.cbSynChainInfo = new DevExpress.XtraEditors.CheckEdit();
            this.cbResort = new DevExpress.XtraEditors.CheckEdit();
            this.lblUpperLimit = new DevExpress.XtraEditors.LabelControl();
            this.lblRed1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.lblSortRule = new DevExpress.XtraEditors.LabelControl();
            this.ceSortRule = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt();
            this.ceDeleteOutTime = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSynNationalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeleteData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSendType)).BeginInit();
            this.gcSendType.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSynChainInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbResort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSortRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleteOutTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtUpperLimit, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbSynNationalCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gcSendType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbSynChainInfo, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbResort, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUpperLimit, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblRed1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSortRule, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ceSortRule, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.ceDeleteOutTime, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(471, 381);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 341);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(468, 40);
            this.tableLayoutPanel3.TabIndex = 37;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(373, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(292, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // txtUpperLimit
            // 
            this.txtUpperLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUpperLimit.IsNumber = false;
            this.txtUpperLimit.Location = new System.Drawing.Point(193, 198);
            this.txtUpperLimit.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtUpperLimit.Name = "txtUpperLimit";
            this.txtUpperLimit.Properties.Appearance.Options.UseFont = true;
            this.txtUpperLimit.Properties.Appearance.Options.UseForeColor = true;
            this.txtUpperLimit.Size = new System.Drawing.Size(258, 20);
            this.txtUpperLimit.TabIndex = 35;
            // 
            // cbSynNationalCode
            // 
            this.cbSynNationalCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.cbSynNationalCode, 3);
            this.cbSynNationalCode.Location = new System.Drawing.Point(20, 123);
            this.cbSynNationalCode.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbSynNationalCode.Name = "cbSynNationalCode";
            this.cbSynNationalCode.Properties.AutoWidth = true;
            this.cbSynNationalCode.Properties.Caption = "同步国标码";
            this.cbSynNationalCode.Size = new System.Drawing.Size(83, 19);
            this.cbSynNationalCode.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 3);
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(20, 63);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(431, 54);
            this.groupControl1.TabIndex = 32;
            this.groupControl1.Text = "选择数据";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.cbeSeleteData, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(425, 33);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cbeSeleteData
            // 
            this.cbeSeleteData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeSeleteData.Location = new System.Drawing.Point(20, 6);
            this.cbeSeleteData.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.cbeSeleteData.Name = "cbeSeleteData";
            this.cbeSeleteData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeSeleteData.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeSeleteData.Size = new System.Drawing.Size(385, 20);
            this.cbeSeleteData.TabIndex = 18;
            // 
            // gcSendType
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcSendType, 3);
            this.gcSendType.Controls.Add(this.tableLayoutPanel4);
            this.gcSendType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSendType.Location = new System.Drawing.Point(20, 3);
            this.gcSendType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcSendType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcSendType.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.gcSendType.Name = "gcSendType";
            this.gcSendType.Size = new System.Drawing.Size(431, 54);
            this.gcSendType.TabIndex = 31;
            this.gcSendType.Text = "追溯码类型";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.cbeDataType, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(425, 33);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // cbeDataType
            // 
            this.cbeDataType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeDataType.Location = new System.Drawing.Point(20, 6);
            this.cbeDataType.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.cbeDataType.Name = "cbeDataType";
            this.cbeDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDataType.Size = new System.Drawing.Size(385, 20);
            this.cbeDataType.TabIndex = 18;
            // 
            // cbSynChainInfo
            // 
            this.cbSynChainInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.cbSynChainInfo, 3);
            this.cbSynChainInfo.Location = new System.Drawing.Point(20, 148);
            this.cbSynChainInfo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbSynChainInfo.Name = "cbSynChainInfo";
            this.cbSynChainInfo.Properties.AutoWidth = true;
            this.cbSynChainInfo.Properties.Caption = "同步追溯码主信息";
            this.cbSynChainInfo.Size = new System.Drawing.Size(119, 19);
            this.cbSynChainInfo.TabIndex = 1;
            // 
            // cbResort
            // 
            this.cbResort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.cbResort, 3);
            this.cbResort.Location = new System.Drawing.Point(20, 173);
            this.cbResort.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.cbResort.Name = "cbResort";
            this.cbResort.Properties.AutoWidth = true;
            this.cbResort.Properties.Caption = "重新排序";
            this.cbResort.Size = new System.Drawing.Size(71, 19);
            this.cbResort.TabIndex = 1;
            // 
            // lblUpperLimit
            // 
            this.lblUpperLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUpperLimit.Location = new System.Drawing.Point(40, 201);
            this.lblUpperLimit.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.lblUpperLimit.Name = "lblUpperLimit";
            this.lblUpperLimit.Size = new System.Drawing.Size(141, 13);
            this.lblUpperLimit.TabIndex = 33;
            this.lblUpperLimit.Text = "每个PLU 所带追溯码的上限";
            // 
            // lblRed1
            // 
            this.lblRed1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRed1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRed1.Location = new System.Drawing.Point(184, 201);
            this.lblRed1.Margin = new System.Windows.Forms.Padding(0);
            this.lblRed1.Name = "lblRed1";
            this.lblRed1.Size = new System.Drawing.Size(6, 13);
            this.lblRed1.TabIndex = 34;
            this.lblRed1.Text = "*";
            // 
            // lblSortRule
            // 
            this.lblSortRule.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSortRule.Location = new System.Drawing.Point(40, 227);
            this.lblSortRule.Margin = new System.Windows.Forms.Padding(40, 3, 3, 3);
            this.lblSortRule.Name = "lblSortRule";
            this.lblSortRule.Size = new System.Drawing.Size(48, 13);
            this.lblSortRule.TabIndex = 33;
            this.lblSortRule.Text = "排序规则";
            // 
            // ceSortRule
            // 
            this.ceSortRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ceSortRule.Location = new System.Drawing.Point(193, 224);
            this.ceSortRule.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.ceSortRule.Name = "ceSortRule";
            this.ceSortRule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSortRule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ceSortRule.Size = new System.Drawing.Size(258, 20);
            this.ceSortRule.TabIndex = 36;
            // 
            // ceDeleteOutTime
            // 
            this.ceDeleteOutTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.ceDeleteOutTime, 3);
            this.ceDeleteOutTime.Location = new System.Drawing.Point(20, 250);
            this.ceDeleteOutTime.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.ceDeleteOutTime.Name = "ceDeleteOutTime";
            this.ceDeleteOutTime.Properties.AutoWidth = true;
            this.ceDeleteOutTime.Properties.Caption = "删除过期追溯码";
            this.ceDeleteOutTime.Size = new System.Drawing.Size(107, 19);
            this.ceDeleteOutTime.TabIndex = 1;
            // 
            // ctlNewTrceobilibyClearupTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlNewTrceobilibyClearupTask";
            this.Size = new System.Drawing.Size(471, 381);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSynNationalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeSeleteData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSendType)).EndInit();
            this.gcSendType.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSynChainInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbResort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSortRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDeleteOutTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gcSendType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeDataType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeSeleteData;
        private DevExpress.XtraEditors.CheckEdit cbSynNationalCode;
        private DevExpress.XtraEditors.CheckEdit cbSynChainInfo;
        private DevExpress.XtraEditors.CheckEdit cbResort;
        private DevExpress.XtraEditors.LabelControl lblUpperLimit;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar lblRed1;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtUpperLimit;
        private DevExpress.XtraEditors.LabelControl lblSortRule;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditInt ceSortRule;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        public Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private DevExpress.XtraEditors.CheckEdit ceDeleteOutTime;
    }
}
