#pragma warning disable 1591

namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlFtpControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMode = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar5 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.ctlRedStar7 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.lblFtpIP = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar8 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtFtpIP = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblPwd = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtPwd = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.lblFtpPath = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar3 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtFtpPort = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtFtpPath = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.comboBoxEdit1, 2, 6);
            this.tableLayoutPanel5.Controls.Add(this.lblMode, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.ctlRedStar5, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.ctlRedStar7, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblFtpIP, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.ctlRedStar8, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.txtFtpIP, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblUserName, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblPwd, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.txtUserName, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.txtPwd, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.lblPort, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblFtpPath, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.ctlRedStar3, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.txtFtpPort, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtFtpPath, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ctlRedStar1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.comboBoxEdit2, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28428F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28428F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28428F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28428F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28428F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28428F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.29429F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(638, 254);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.Location = new System.Drawing.Point(111, 222);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(497, 26);
            this.comboBoxEdit1.TabIndex = 19;
            // 
            // lblMode
            // 
            this.lblMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMode.Location = new System.Drawing.Point(30, 225);
            this.lblMode.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(32, 19);
            this.lblMode.TabIndex = 17;
            this.lblMode.Text = "模式";
            // 
            // ctlRedStar5
            // 
            this.ctlRedStar5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar5.Location = new System.Drawing.Point(98, 44);
            this.ctlRedStar5.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar5.Name = "ctlRedStar5";
            this.ctlRedStar5.Size = new System.Drawing.Size(9, 19);
            this.ctlRedStar5.TabIndex = 16;
            this.ctlRedStar5.Text = "*";
            // 
            // ctlRedStar7
            // 
            this.ctlRedStar7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar7.Location = new System.Drawing.Point(98, 152);
            this.ctlRedStar7.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar7.Name = "ctlRedStar7";
            this.ctlRedStar7.Size = new System.Drawing.Size(9, 19);
            this.ctlRedStar7.TabIndex = 16;
            this.ctlRedStar7.Text = "*";
            // 
            // lblFtpIP
            // 
            this.lblFtpIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFtpIP.Location = new System.Drawing.Point(30, 44);
            this.lblFtpIP.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.lblFtpIP.Name = "lblFtpIP";
            this.lblFtpIP.Size = new System.Drawing.Size(15, 19);
            this.lblFtpIP.TabIndex = 15;
            this.lblFtpIP.Text = "IP";
            // 
            // ctlRedStar8
            // 
            this.ctlRedStar8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar8.Location = new System.Drawing.Point(98, 188);
            this.ctlRedStar8.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar8.Name = "ctlRedStar8";
            this.ctlRedStar8.Size = new System.Drawing.Size(9, 19);
            this.ctlRedStar8.TabIndex = 16;
            this.ctlRedStar8.Text = "*";
            // 
            // txtFtpIP
            // 
            this.txtFtpIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpIP.IsNumber = false;
            this.txtFtpIP.Location = new System.Drawing.Point(111, 41);
            this.txtFtpIP.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtFtpIP.Name = "txtFtpIP";
            this.txtFtpIP.Properties.Appearance.Options.UseFont = true;
            this.txtFtpIP.Size = new System.Drawing.Size(497, 26);
            this.txtFtpIP.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserName.Location = new System.Drawing.Point(30, 152);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(48, 19);
            this.lblUserName.TabIndex = 15;
            this.lblUserName.Text = "用户名";
            // 
            // lblPwd
            // 
            this.lblPwd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPwd.Location = new System.Drawing.Point(30, 188);
            this.lblPwd.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(32, 19);
            this.lblPwd.TabIndex = 15;
            this.lblPwd.Text = "密码";
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.IsNumber = false;
            this.txtUserName.Location = new System.Drawing.Point(111, 149);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Size = new System.Drawing.Size(497, 26);
            this.txtUserName.TabIndex = 3;
            // 
            // txtPwd
            // 
            this.txtPwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPwd.IsNumber = false;
            this.txtPwd.Location = new System.Drawing.Point(111, 185);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.Appearance.Options.UseFont = true;
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(497, 26);
            this.txtPwd.TabIndex = 4;
            // 
            // lblPort
            // 
            this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPort.Location = new System.Drawing.Point(30, 80);
            this.lblPort.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(32, 19);
            this.lblPort.TabIndex = 15;
            this.lblPort.Text = "端口";
            // 
            // lblFtpPath
            // 
            this.lblFtpPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFtpPath.Location = new System.Drawing.Point(30, 116);
            this.lblFtpPath.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.lblFtpPath.Name = "lblFtpPath";
            this.lblFtpPath.Size = new System.Drawing.Size(64, 19);
            this.lblFtpPath.TabIndex = 15;
            this.lblFtpPath.Text = "文件路径";
            // 
            // ctlRedStar3
            // 
            this.ctlRedStar3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar3.Location = new System.Drawing.Point(98, 116);
            this.ctlRedStar3.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar3.Name = "ctlRedStar3";
            this.ctlRedStar3.Size = new System.Drawing.Size(9, 19);
            this.ctlRedStar3.TabIndex = 16;
            this.ctlRedStar3.Text = "*";
            // 
            // txtFtpPort
            // 
            this.txtFtpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpPort.IsNumber = false;
            this.txtFtpPort.Location = new System.Drawing.Point(111, 77);
            this.txtFtpPort.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtFtpPort.Name = "txtFtpPort";
            this.txtFtpPort.Properties.Appearance.Options.UseFont = true;
            this.txtFtpPort.Size = new System.Drawing.Size(497, 26);
            this.txtFtpPort.TabIndex = 1;
            // 
            // txtFtpPath
            // 
            this.txtFtpPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFtpPath.IsNumber = false;
            this.txtFtpPath.Location = new System.Drawing.Point(111, 113);
            this.txtFtpPath.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.txtFtpPath.Name = "txtFtpPath";
            this.txtFtpPath.Properties.Appearance.Options.UseFont = true;
            this.txtFtpPath.Size = new System.Drawing.Size(497, 26);
            this.txtFtpPath.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Location = new System.Drawing.Point(30, 8);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(30, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 19);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "协议";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(98, 8);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(9, 19);
            this.ctlRedStar1.TabIndex = 21;
            this.ctlRedStar1.Text = "*";
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit2.Location = new System.Drawing.Point(111, 5);
            this.comboBoxEdit2.Margin = new System.Windows.Forms.Padding(4, 4, 30, 4);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new System.Drawing.Size(497, 26);
            this.comboBoxEdit2.TabIndex = 22;
            // 
            // ctlFtpControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ctlFtpControl";
            this.Size = new System.Drawing.Size(638, 254);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFtpPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private BaseControl.ctlRedStar ctlRedStar5;
        private BaseControl.ctlRedStar ctlRedStar7;
        private DevExpress.XtraEditors.LabelControl lblFtpIP;
        private BaseControl.ctlRedStar ctlRedStar8;
        private BaseControl.NewTextBox txtFtpIP;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblPwd;
        private BaseControl.NewTextBox txtUserName;
        private BaseControl.NewTextBox txtPwd;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.LabelControl lblFtpPath;
        public BaseControl.ctlRedStar ctlRedStar3;
        private BaseControl.NewTextBox txtFtpPort;
        private BaseControl.NewTextBox txtFtpPath;
        private DevExpress.XtraEditors.LabelControl lblMode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BaseControl.ctlRedStar ctlRedStar1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
    }
}
#pragma warning restore 1591
