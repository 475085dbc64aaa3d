namespace Landavio.Store.Desktop.PromotionModule
{
    partial class ctlGroupTarget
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
            this.rbtnDiscountPercentageTotalPrice = new System.Windows.Forms.TableLayoutPanel();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.rbtnDiscountAbsoluteTotalPrice = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.txtDiscountAbsoluteTotalPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtDiscountPercentageTotalPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblGroupNo = new DevExpress.XtraEditors.LabelControl();
            this.txtGroupNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.rbtnDiscountPercentageTotalPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnDiscountPercentageTotalPrice
            // 
            this.rbtnDiscountPercentageTotalPrice.ColumnCount = 3;
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.ctlRedStar2, 1, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.rbtnDiscountAbsoluteTotalPrice, 0, 3);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.radioButton2, 0, 4);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDiscountAbsoluteTotalPrice, 2, 3);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDiscountPercentageTotalPrice, 2, 4);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.lblGroupNo, 0, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtGroupNo, 2, 0);
            this.rbtnDiscountPercentageTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnDiscountPercentageTotalPrice.Location = new System.Drawing.Point(0, 0);
            this.rbtnDiscountPercentageTotalPrice.Name = "rbtnDiscountPercentageTotalPrice";
            this.rbtnDiscountPercentageTotalPrice.RowCount = 6;
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.rbtnDiscountPercentageTotalPrice.Size = new System.Drawing.Size(549, 369);
            this.rbtnDiscountPercentageTotalPrice.TabIndex = 2;
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(232, 7);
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
            this.rbtnDiscountAbsoluteTotalPrice.Location = new System.Drawing.Point(20, 31);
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
            this.radioButton2.Location = new System.Drawing.Point(20, 57);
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
            this.txtDiscountAbsoluteTotalPrice.Location = new System.Drawing.Point(241, 29);
            this.txtDiscountAbsoluteTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountAbsoluteTotalPrice.Name = "txtDiscountAbsoluteTotalPrice";
            this.txtDiscountAbsoluteTotalPrice.Size = new System.Drawing.Size(288, 18);
            this.txtDiscountAbsoluteTotalPrice.TabIndex = 1;
            // 
            // txtDiscountPercentageTotalPrice
            // 
            this.txtDiscountPercentageTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPercentageTotalPrice.IsNumber = false;
            this.txtDiscountPercentageTotalPrice.Location = new System.Drawing.Point(241, 55);
            this.txtDiscountPercentageTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountPercentageTotalPrice.Name = "txtDiscountPercentageTotalPrice";
            this.txtDiscountPercentageTotalPrice.Size = new System.Drawing.Size(288, 18);
            this.txtDiscountPercentageTotalPrice.TabIndex = 2;
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupNo.Location = new System.Drawing.Point(20, 10);
            this.lblGroupNo.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblGroupNo.Name = "lblGroupNo";
            this.lblGroupNo.Size = new System.Drawing.Size(36, 12);
            this.lblGroupNo.TabIndex = 11;
            this.lblGroupNo.Text = "分组号";
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupNo.IsNumber = false;
            this.txtGroupNo.Location = new System.Drawing.Point(241, 3);
            this.txtGroupNo.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(288, 18);
            this.txtGroupNo.TabIndex = 0;
            // 
            // ctlGroupTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtnDiscountPercentageTotalPrice);
            this.Name = "ctlGroupTarget";
            this.Size = new System.Drawing.Size(549, 369);
            this.rbtnDiscountPercentageTotalPrice.ResumeLayout(false);
            this.rbtnDiscountPercentageTotalPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel rbtnDiscountPercentageTotalPrice;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private System.Windows.Forms.RadioButton rbtnDiscountAbsoluteTotalPrice;
        private System.Windows.Forms.RadioButton radioButton2;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDiscountAbsoluteTotalPrice;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDiscountPercentageTotalPrice;
        private DevExpress.XtraEditors.LabelControl lblGroupNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtGroupNo;
    }
}
