namespace Landavio.Store.Desktop.UserModule
{
    partial class ctlModifyPwd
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
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.lblOldPassword = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtOldPassword = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblNewPassword = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtNewPassword = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblConfirePassword = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar3 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtConfirePassword = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblLoginName = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirePassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblOldPassword, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOldPassword, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNewPassword, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNewPassword, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblConfirePassword, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtConfirePassword, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLoginName, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(413, 165);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(237, 133);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(318, 133);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOldPassword.Location = new System.Drawing.Point(20, 32);
            this.lblOldPassword.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(36, 13);
            this.lblOldPassword.TabIndex = 1;
            this.lblOldPassword.Text = "旧密码";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(83, 32);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.TabIndex = 2;
            this.ctlRedStar1.Text = "*";
            // 
            // txtOldPassword
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtOldPassword, 3);
            this.txtOldPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOldPassword.IsNumber = false;
            this.txtOldPassword.Location = new System.Drawing.Point(92, 29);
            this.txtOldPassword.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Properties.Appearance.Options.UseFont = true;
            this.txtOldPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtOldPassword.Properties.PasswordChar = '*';
            this.txtOldPassword.Size = new System.Drawing.Size(301, 20);
            this.txtOldPassword.TabIndex = 0;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNewPassword.Location = new System.Drawing.Point(20, 58);
            this.lblNewPassword.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(36, 13);
            this.lblNewPassword.TabIndex = 1;
            this.lblNewPassword.Text = "新密码";
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(83, 58);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 2;
            this.ctlRedStar2.Text = "*";
            // 
            // txtNewPassword
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtNewPassword, 3);
            this.txtNewPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewPassword.IsNumber = false;
            this.txtNewPassword.Location = new System.Drawing.Point(92, 55);
            this.txtNewPassword.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Properties.Appearance.Options.UseFont = true;
            this.txtNewPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtNewPassword.Properties.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(301, 20);
            this.txtNewPassword.TabIndex = 1;
            // 
            // lblConfirePassword
            // 
            this.lblConfirePassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConfirePassword.Location = new System.Drawing.Point(20, 84);
            this.lblConfirePassword.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblConfirePassword.Name = "lblConfirePassword";
            this.lblConfirePassword.Size = new System.Drawing.Size(60, 13);
            this.lblConfirePassword.TabIndex = 1;
            this.lblConfirePassword.Text = "确认新密码";
            // 
            // ctlRedStar3
            // 
            this.ctlRedStar3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar3.Location = new System.Drawing.Point(83, 84);
            this.ctlRedStar3.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar3.Name = "ctlRedStar3";
            this.ctlRedStar3.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar3.TabIndex = 2;
            this.ctlRedStar3.Text = "*";
            // 
            // txtConfirePassword
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtConfirePassword, 3);
            this.txtConfirePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConfirePassword.IsNumber = false;
            this.txtConfirePassword.Location = new System.Drawing.Point(92, 81);
            this.txtConfirePassword.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtConfirePassword.Name = "txtConfirePassword";
            this.txtConfirePassword.Properties.Appearance.Options.UseFont = true;
            this.txtConfirePassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtConfirePassword.Properties.PasswordChar = '*';
            this.txtConfirePassword.Size = new System.Drawing.Size(301, 20);
            this.txtConfirePassword.TabIndex = 2;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.lblLoginName, 5);
            this.lblLoginName.Location = new System.Drawing.Point(20, 10);
            this.lblLoginName.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(36, 13);
            this.lblLoginName.TabIndex = 1;
            this.lblLoginName.Text = "登陆名";
            // 
            // ctlModifyPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlModifyPwd";
            this.Size = new System.Drawing.Size(413, 165);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirePassword.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BaseControl.MyButton btnOK;
        private BaseControl.MyButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblOldPassword;
        private BaseControl.ctlRedStar ctlRedStar1;
        private BaseControl.NewTextBox txtOldPassword;
        private DevExpress.XtraEditors.LabelControl lblNewPassword;
        private BaseControl.ctlRedStar ctlRedStar2;
        private BaseControl.NewTextBox txtNewPassword;
        private DevExpress.XtraEditors.LabelControl lblConfirePassword;
        private BaseControl.ctlRedStar ctlRedStar3;
        private BaseControl.NewTextBox txtConfirePassword;
        private DevExpress.XtraEditors.LabelControl lblLoginName;
    }
}
