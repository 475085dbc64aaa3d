namespace Landavio.Store.Desktop {
    partial class ctlGetIp {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_cancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btn_ok = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.txtUDP = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtTCP = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtIP = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblIP = new DevExpress.XtraEditors.LabelControl();
            this.lblTCP = new DevExpress.XtraEditors.LabelControl();
            this.lblUDP = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtDN = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.labelForward = new System.Windows.Forms.Label();
            this.myComboBoxEdit1 = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            this.labelServiceType = new System.Windows.Forms.Label();
            this.myComboBoxEdit2 = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            this.labelOverFlowAction = new System.Windows.Forms.Label();
            this.myComboBoxEdit3 = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtUDP, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTCP, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtIP, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIP, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTCP, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUDP, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDN, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelForward, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.myComboBoxEdit1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelServiceType, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.myComboBoxEdit2, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelOverFlowAction, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.myComboBoxEdit3, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(441, 380);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btn_cancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_ok, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 321);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 26, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(415, 59);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_cancel.Location = new System.Drawing.Point(330, 15);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 9);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(81, 35);
            this.btn_cancel.TabIndex = 0;
            this.btn_cancel.Text = "取消(&C)";
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_ok.Location = new System.Drawing.Point(240, 15);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(4, 4, 4, 9);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(82, 35);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "确定(&O)";
            // 
            // txtUDP
            // 
            this.txtUDP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUDP.IsNumber = false;
            this.txtUDP.Location = new System.Drawing.Point(153, 15);
            this.txtUDP.Margin = new System.Windows.Forms.Padding(4, 15, 30, 4);
            this.txtUDP.Name = "txtUDP";
            this.txtUDP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUDP.Properties.Appearance.Options.UseFont = true;
            this.txtUDP.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUDP.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtUDP.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUDP.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUDP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtUDP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtUDP.Size = new System.Drawing.Size(258, 26);
            this.txtUDP.TabIndex = 1;
            // 
            // txtTCP
            // 
            this.txtTCP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTCP.IsNumber = false;
            this.txtTCP.Location = new System.Drawing.Point(153, 52);
            this.txtTCP.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtTCP.Name = "txtTCP";
            this.txtTCP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtTCP.Properties.Appearance.Options.UseFont = true;
            this.txtTCP.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtTCP.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTCP.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtTCP.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtTCP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtTCP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTCP.Size = new System.Drawing.Size(258, 26);
            this.txtTCP.TabIndex = 3;
            // 
            // txtIP
            // 
            this.txtIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIP.IsNumber = false;
            this.txtIP.Location = new System.Drawing.Point(153, 91);
            this.txtIP.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtIP.Name = "txtIP";
            this.txtIP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtIP.Properties.Appearance.Options.UseFont = true;
            this.txtIP.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtIP.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtIP.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtIP.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtIP.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtIP.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtIP.Size = new System.Drawing.Size(258, 26);
            this.txtIP.TabIndex = 5;
            // 
            // lblIP
            // 
            this.lblIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIP.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblIP.Location = new System.Drawing.Point(30, 93);
            this.lblIP.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.lblIP.Name = "lblIP";
            this.lblIP.Padding = new System.Windows.Forms.Padding(4);
            this.lblIP.Size = new System.Drawing.Size(23, 27);
            this.lblIP.TabIndex = 4;
            this.lblIP.Text = "IP";
            // 
            // lblTCP
            // 
            this.lblTCP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTCP.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblTCP.Location = new System.Drawing.Point(30, 54);
            this.lblTCP.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.lblTCP.Name = "lblTCP";
            this.lblTCP.Padding = new System.Windows.Forms.Padding(4);
            this.lblTCP.Size = new System.Drawing.Size(71, 27);
            this.lblTCP.TabIndex = 2;
            this.lblTCP.Text = "TCP Port";
            // 
            // lblUDP
            // 
            this.lblUDP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUDP.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblUDP.Location = new System.Drawing.Point(30, 16);
            this.lblUDP.Margin = new System.Windows.Forms.Padding(30, 15, 30, 4);
            this.lblUDP.Name = "lblUDP";
            this.lblUDP.Padding = new System.Windows.Forms.Padding(4);
            this.lblUDP.Size = new System.Drawing.Size(73, 27);
            this.lblUDP.TabIndex = 0;
            this.lblUDP.Text = "UDP Port";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 132);
            this.label1.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(4);
            this.label1.Size = new System.Drawing.Size(49, 27);
            this.label1.TabIndex = 11;
            this.label1.Text = "域名";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Location = new System.Drawing.Point(3, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(435, 33);
            this.panel1.TabIndex = 12;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(31, 3);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(115, 23);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "使用默认值";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txtDN
            // 
            this.txtDN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDN.IsNumber = false;
            this.txtDN.Location = new System.Drawing.Point(153, 130);
            this.txtDN.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtDN.Name = "txtDN";
            this.txtDN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDN.Properties.Appearance.Options.UseFont = true;
            this.txtDN.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDN.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDN.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDN.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtDN.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDN.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDN.Size = new System.Drawing.Size(258, 26);
            this.txtDN.TabIndex = 13;
            // 
            // labelForward
            // 
            this.labelForward.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelForward.AutoSize = true;
            this.labelForward.Location = new System.Drawing.Point(30, 214);
            this.labelForward.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.labelForward.Name = "labelForward";
            this.labelForward.Size = new System.Drawing.Size(73, 19);
            this.labelForward.TabIndex = 14;
            this.labelForward.Text = "推送类型";
            // 
            // myComboBoxEdit1
            // 
            this.myComboBoxEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myComboBoxEdit1.Location = new System.Drawing.Point(153, 208);
            this.myComboBoxEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.myComboBoxEdit1.Name = "myComboBoxEdit1";
            this.myComboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.myComboBoxEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.myComboBoxEdit1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.myComboBoxEdit1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit1.Properties.AppearanceFocused.Options.UseFont = true;
            this.myComboBoxEdit1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 8F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.myComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.myComboBoxEdit1.Size = new System.Drawing.Size(258, 26);
            this.myComboBoxEdit1.TabIndex = 15;
            // 
            // labelServiceType
            // 
            this.labelServiceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServiceType.AutoSize = true;
            this.labelServiceType.Location = new System.Drawing.Point(30, 253);
            this.labelServiceType.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.labelServiceType.Name = "labelServiceType";
            this.labelServiceType.Size = new System.Drawing.Size(89, 19);
            this.labelServiceType.TabIndex = 16;
            this.labelServiceType.Text = "服务器类型";
            // 
            // myComboBoxEdit2
            // 
            this.myComboBoxEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myComboBoxEdit2.Location = new System.Drawing.Point(153, 247);
            this.myComboBoxEdit2.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.myComboBoxEdit2.Name = "myComboBoxEdit2";
            this.myComboBoxEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit2.Properties.Appearance.Options.UseFont = true;
            this.myComboBoxEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.myComboBoxEdit2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.myComboBoxEdit2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit2.Properties.AppearanceFocused.Options.UseFont = true;
            this.myComboBoxEdit2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit2.Properties.AppearanceReadOnly.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 8F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.myComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.myComboBoxEdit2.Size = new System.Drawing.Size(258, 26);
            this.myComboBoxEdit2.TabIndex = 17;
            // 
            // labelOverFlowAction
            // 
            this.labelOverFlowAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelOverFlowAction.AutoSize = true;
            this.labelOverFlowAction.Location = new System.Drawing.Point(30, 292);
            this.labelOverFlowAction.Margin = new System.Windows.Forms.Padding(30, 4, 30, 4);
            this.labelOverFlowAction.Name = "labelOverFlowAction";
            this.labelOverFlowAction.Size = new System.Drawing.Size(73, 19);
            this.labelOverFlowAction.TabIndex = 18;
            this.labelOverFlowAction.Text = "溢出处理";
            // 
            // myComboBoxEdit3
            // 
            this.myComboBoxEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myComboBoxEdit3.Location = new System.Drawing.Point(153, 286);
            this.myComboBoxEdit3.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.myComboBoxEdit3.Name = "myComboBoxEdit3";
            this.myComboBoxEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit3.Properties.Appearance.Options.UseFont = true;
            this.myComboBoxEdit3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.myComboBoxEdit3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.myComboBoxEdit3.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit3.Properties.AppearanceFocused.Options.UseFont = true;
            this.myComboBoxEdit3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.myComboBoxEdit3.Properties.AppearanceReadOnly.Options.UseFont = true;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 8F);
            serializableAppearanceObject3.Options.UseFont = true;
            this.myComboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.myComboBoxEdit3.Size = new System.Drawing.Size(258, 26);
            this.myComboBoxEdit3.TabIndex = 19;
            // 
            // ctlGetIp
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlGetIp";
            this.Size = new System.Drawing.Size(441, 380);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myComboBoxEdit3.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblUDP;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtUDP;
        private DevExpress.XtraEditors.LabelControl lblTCP;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtTCP;
        private DevExpress.XtraEditors.LabelControl lblIP;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtIP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btn_cancel;
        private Landavio.Store.Desktop.BaseControl.MyButton btn_ok;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private BaseControl.NewTextBox txtDN;
        private System.Windows.Forms.Label labelForward;
        private CommonControl.MyComboBoxEdit myComboBoxEdit1;
        private System.Windows.Forms.Label labelServiceType;
        private CommonControl.MyComboBoxEdit myComboBoxEdit2;
        private System.Windows.Forms.Label labelOverFlowAction;
        private CommonControl.MyComboBoxEdit myComboBoxEdit3;
    }
}
