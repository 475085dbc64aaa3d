namespace Landavio.Store.Desktop.SchduleTaskModule
{
    partial class ctlTrigByFile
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
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnSourceFile = new System.Windows.Forms.RadioButton();
            this.ctlRedStar4 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.btnSelectSourceFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.rbtnFtpFile = new System.Windows.Forms.RadioButton();
            this.txtSourceFile = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.ctlFtpDropDownSelect1 = new Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.rbtnSourceFile, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar4, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSelectSourceFile, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.rbtnFtpFile, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtSourceFile, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlFtpDropDownSelect1, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar1, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(463, 276);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // rbtnSourceFile
            // 
            this.rbtnSourceFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnSourceFile.AutoSize = true;
            this.rbtnSourceFile.Checked = true;
            this.rbtnSourceFile.Location = new System.Drawing.Point(20, 6);
            this.rbtnSourceFile.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnSourceFile.Name = "rbtnSourceFile";
            this.rbtnSourceFile.Size = new System.Drawing.Size(61, 17);
            this.rbtnSourceFile.TabIndex = 9;
            this.rbtnSourceFile.TabStop = true;
            this.rbtnSourceFile.Text = "源文件";
            this.rbtnSourceFile.UseVisualStyleBackColor = true;
            // 
            // ctlRedStar4
            // 
            this.ctlRedStar4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar4.Location = new System.Drawing.Point(88, 8);
            this.ctlRedStar4.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar4.Name = "ctlRedStar4";
            this.ctlRedStar4.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar4.TabIndex = 16;
            this.ctlRedStar4.Text = "*";
            // 
            // btnSelectSourceFile
            // 
            this.btnSelectSourceFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectSourceFile.Location = new System.Drawing.Point(417, 3);
            this.btnSelectSourceFile.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            this.btnSelectSourceFile.Name = "btnSelectSourceFile";
            this.btnSelectSourceFile.Size = new System.Drawing.Size(26, 24);
            this.btnSelectSourceFile.TabIndex = 14;
            this.btnSelectSourceFile.Text = "...";
            // 
            // rbtnFtpFile
            // 
            this.rbtnFtpFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnFtpFile.AutoSize = true;
            this.rbtnFtpFile.Location = new System.Drawing.Point(20, 34);
            this.rbtnFtpFile.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnFtpFile.Name = "rbtnFtpFile";
            this.rbtnFtpFile.Size = new System.Drawing.Size(65, 17);
            this.rbtnFtpFile.TabIndex = 9;
            this.rbtnFtpFile.Text = "Ftp文件";
            this.rbtnFtpFile.UseVisualStyleBackColor = true;
            // 
            // txtSourceFile
            // 
            this.txtSourceFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceFile.IsNumber = false;
            this.txtSourceFile.Location = new System.Drawing.Point(97, 5);
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtSourceFile.Properties.Appearance.Options.UseFont = true;
            this.txtSourceFile.Size = new System.Drawing.Size(307, 20);
            this.txtSourceFile.TabIndex = 0;
            // 
            // ctlFtpDropDownSelect1
            // 
            this.ctlFtpDropDownSelect1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlFtpDropDownSelect1.Location = new System.Drawing.Point(97, 33);
            this.ctlFtpDropDownSelect1.Name = "ctlFtpDropDownSelect1";
            this.ctlFtpDropDownSelect1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlFtpDropDownSelect1.Properties.CloseOnOuterMouseClick = false;
            this.ctlFtpDropDownSelect1.Properties.PopupSizeable = false;
            this.ctlFtpDropDownSelect1.Properties.ShowPopupCloseButton = false;
            this.ctlFtpDropDownSelect1.Pwd = "";
            this.ctlFtpDropDownSelect1.Size = new System.Drawing.Size(307, 20);
            this.ctlFtpDropDownSelect1.TabIndex = 22;
            this.ctlFtpDropDownSelect1.UserName = "";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(88, 36);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.TabIndex = 16;
            this.ctlRedStar1.Text = "*";
            // 
            // ctlTrigByFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "ctlTrigByFile";
            this.Size = new System.Drawing.Size(463, 276);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.RadioButton rbtnSourceFile;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar4;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtSourceFile;
        private Landavio.Store.Desktop.BaseControl.MyButton btnSelectSourceFile;
        public System.Windows.Forms.RadioButton rbtnFtpFile;
        private Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect ctlFtpDropDownSelect1;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar1;
    }
}
