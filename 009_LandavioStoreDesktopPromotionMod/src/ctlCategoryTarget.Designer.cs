namespace Landavio.Store.Desktop.PromotionModule
{
    partial class ctlCategoryTarget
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
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.rbtnDiscountAbsoluteTotalPrice = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.txtDiscountAbsoluteTotalPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtDiscountPercentageTotalPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.rbtnDiscountPercentageTotalPrice = new System.Windows.Forms.TableLayoutPanel();
            this.lblCategoryNo = new DevExpress.XtraEditors.LabelControl();
            this.txtCategoryNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteTotalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageTotalPrice.Properties)).BeginInit();
            this.rbtnDiscountPercentageTotalPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryNo.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.rbtnDiscountAbsoluteTotalPrice.Location = new System.Drawing.Point(20, 35);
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
            this.radioButton2.Location = new System.Drawing.Point(20, 59);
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
            this.txtDiscountAbsoluteTotalPrice.Location = new System.Drawing.Point(241, 34);
            this.txtDiscountAbsoluteTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountAbsoluteTotalPrice.Name = "txtDiscountAbsoluteTotalPrice";
            this.txtDiscountAbsoluteTotalPrice.Size = new System.Drawing.Size(294, 18);
            this.txtDiscountAbsoluteTotalPrice.TabIndex = 1;
            // 
            // txtDiscountPercentageTotalPrice
            // 
            this.txtDiscountPercentageTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPercentageTotalPrice.IsNumber = false;
            this.txtDiscountPercentageTotalPrice.Location = new System.Drawing.Point(241, 58);
            this.txtDiscountPercentageTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountPercentageTotalPrice.Name = "txtDiscountPercentageTotalPrice";
            this.txtDiscountPercentageTotalPrice.Size = new System.Drawing.Size(294, 18);
            this.txtDiscountPercentageTotalPrice.TabIndex = 2;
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
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.lblCategoryNo, 0, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtCategoryNo, 2, 0);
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
            this.rbtnDiscountPercentageTotalPrice.Size = new System.Drawing.Size(555, 401);
            this.rbtnDiscountPercentageTotalPrice.TabIndex = 3;
            // 
            // lblCategoryNo
            // 
            this.lblCategoryNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategoryNo.Location = new System.Drawing.Point(20, 13);
            this.lblCategoryNo.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblCategoryNo.Name = "lblCategoryNo";
            this.lblCategoryNo.Size = new System.Drawing.Size(36, 12);
            this.lblCategoryNo.TabIndex = 13;
            this.lblCategoryNo.Text = "分类号";
            // 
            // txtCategoryNo
            // 
            this.txtCategoryNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategoryNo.IsNumber = false;
            this.txtCategoryNo.Location = new System.Drawing.Point(241, 10);
            this.txtCategoryNo.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.txtCategoryNo.Name = "txtCategoryNo";
            this.txtCategoryNo.Size = new System.Drawing.Size(294, 18);
            this.txtCategoryNo.TabIndex = 0;
            // 
            // ctlCategoryTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtnDiscountPercentageTotalPrice);
            this.Name = "ctlCategoryTarget";
            this.Size = new System.Drawing.Size(555, 401);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageTotalPrice.Properties)).EndInit();
            this.rbtnDiscountPercentageTotalPrice.ResumeLayout(false);
            this.rbtnDiscountPercentageTotalPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategoryNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private System.Windows.Forms.RadioButton rbtnDiscountAbsoluteTotalPrice;
        private System.Windows.Forms.RadioButton radioButton2;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDiscountAbsoluteTotalPrice;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDiscountPercentageTotalPrice;
        private System.Windows.Forms.TableLayoutPanel rbtnDiscountPercentageTotalPrice;
        private DevExpress.XtraEditors.LabelControl lblCategoryNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtCategoryNo;
    }
}
