namespace Landavio.Store.Desktop.PromotionModule
{
    partial class ctlPluTarget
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
            this.lblPluNo = new DevExpress.XtraEditors.LabelControl();
            this.lblDeptNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPluNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.rbtnDiscountPercentageTotalPrice = new System.Windows.Forms.TableLayoutPanel();
            this.txtDeptNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.rbtnDiscountAbsoluteTotalPrice = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.txtDiscountAbsoluteTotalPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtDiscountPercentageTotalPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).BeginInit();
            this.rbtnDiscountPercentageTotalPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageTotalPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPluNo
            // 
            this.lblPluNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluNo.Location = new System.Drawing.Point(20, 13);
            this.lblPluNo.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblPluNo.Name = "lblPluNo";
            this.lblPluNo.Size = new System.Drawing.Size(30, 12);
            this.lblPluNo.TabIndex = 2;
            this.lblPluNo.Text = "PLU号";
            // 
            // lblDeptNo
            // 
            this.lblDeptNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeptNo.Location = new System.Drawing.Point(20, 37);
            this.lblDeptNo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblDeptNo.Name = "lblDeptNo";
            this.lblDeptNo.Size = new System.Drawing.Size(36, 12);
            this.lblDeptNo.TabIndex = 2;
            this.lblDeptNo.Text = "部门号";
            // 
            // txtPluNo
            // 
            this.txtPluNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPluNo.IsNumber = false;
            this.txtPluNo.Location = new System.Drawing.Point(241, 10);
            this.txtPluNo.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.txtPluNo.Name = "txtPluNo";
            this.txtPluNo.Size = new System.Drawing.Size(344, 18);
            this.txtPluNo.TabIndex = 0;
            // 
            // rbtnDiscountPercentageTotalPrice
            // 
            this.rbtnDiscountPercentageTotalPrice.ColumnCount = 3;
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.lblPluNo, 0, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.lblDeptNo, 0, 1);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtPluNo, 2, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDeptNo, 2, 1);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.ctlRedStar2, 1, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.rbtnDiscountAbsoluteTotalPrice, 0, 5);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.radioButton2, 0, 6);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDiscountAbsoluteTotalPrice, 2, 5);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDiscountPercentageTotalPrice, 2, 6);
            this.rbtnDiscountPercentageTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnDiscountPercentageTotalPrice.Location = new System.Drawing.Point(0, 0);
            this.rbtnDiscountPercentageTotalPrice.Name = "rbtnDiscountPercentageTotalPrice";
            this.rbtnDiscountPercentageTotalPrice.RowCount = 8;
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rbtnDiscountPercentageTotalPrice.Size = new System.Drawing.Size(605, 410);
            this.rbtnDiscountPercentageTotalPrice.TabIndex = 1;
            // 
            // txtDeptNo
            // 
            this.txtDeptNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeptNo.IsNumber = false;
            this.txtDeptNo.Location = new System.Drawing.Point(241, 34);
            this.txtDeptNo.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDeptNo.Name = "txtDeptNo";
            this.txtDeptNo.Size = new System.Drawing.Size(344, 18);
            this.txtDeptNo.TabIndex = 1;
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(232, 9);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 12);
            this.ctlRedStar2.TabIndex = 10;
            this.ctlRedStar2.Text = "*";
            // 
            // rbtnDiscountAbsoluteTotalPrice
            // 
            this.rbtnDiscountAbsoluteTotalPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnDiscountAbsoluteTotalPrice.AutoSize = true;
            this.rbtnDiscountAbsoluteTotalPrice.Checked = true;
            this.rbtnDiscountAbsoluteTotalPrice.Location = new System.Drawing.Point(20, 59);
            this.rbtnDiscountAbsoluteTotalPrice.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnDiscountAbsoluteTotalPrice.Name = "rbtnDiscountAbsoluteTotalPrice";
            this.rbtnDiscountAbsoluteTotalPrice.Size = new System.Drawing.Size(197, 16);
            this.rbtnDiscountAbsoluteTotalPrice.TabIndex = 9;
            this.rbtnDiscountAbsoluteTotalPrice.TabStop = true;
            this.rbtnDiscountAbsoluteTotalPrice.Text = "Discount Absolute Total Price";
            this.rbtnDiscountAbsoluteTotalPrice.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 83);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(209, 16);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.Text = "Discount Percentage Total Price";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // txtDiscountAbsoluteTotalPrice
            // 
            this.txtDiscountAbsoluteTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountAbsoluteTotalPrice.IsNumber = false;
            this.txtDiscountAbsoluteTotalPrice.Location = new System.Drawing.Point(241, 58);
            this.txtDiscountAbsoluteTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountAbsoluteTotalPrice.Name = "txtDiscountAbsoluteTotalPrice";
            this.txtDiscountAbsoluteTotalPrice.Size = new System.Drawing.Size(344, 18);
            this.txtDiscountAbsoluteTotalPrice.TabIndex = 2;
            // 
            // txtDiscountPercentageTotalPrice
            // 
            this.txtDiscountPercentageTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPercentageTotalPrice.IsNumber = false;
            this.txtDiscountPercentageTotalPrice.Location = new System.Drawing.Point(241, 82);
            this.txtDiscountPercentageTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountPercentageTotalPrice.Name = "txtDiscountPercentageTotalPrice";
            this.txtDiscountPercentageTotalPrice.Size = new System.Drawing.Size(344, 18);
            this.txtDiscountPercentageTotalPrice.TabIndex = 3;
            // 
            // ctlPluTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtnDiscountPercentageTotalPrice);
            this.Name = "ctlPluTarget";
            this.Size = new System.Drawing.Size(605, 410);
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).EndInit();
            this.rbtnDiscountPercentageTotalPrice.ResumeLayout(false);
            this.rbtnDiscountPercentageTotalPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageTotalPrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPluNo;
        private DevExpress.XtraEditors.LabelControl lblDeptNo;
        private CommonControl.MyTextBox txtPluNo;
        private System.Windows.Forms.TableLayoutPanel rbtnDiscountPercentageTotalPrice;
        private CommonControl.MyTextBox txtDeptNo;
        private BaseControl.ctlRedStar ctlRedStar2;
        private System.Windows.Forms.RadioButton rbtnDiscountAbsoluteTotalPrice;
        private System.Windows.Forms.RadioButton radioButton2;
        private BaseControl.NewTextBox txtDiscountAbsoluteTotalPrice;
        private BaseControl.NewTextBox txtDiscountPercentageTotalPrice;

    }
}
