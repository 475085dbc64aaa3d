namespace Landavio.Store.Desktop.PromotionModule
{
    partial class ctlSalesTotalTarget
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
            this.rbtnDiscountPercentageTotalPrice = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnDiscountAbsoluteUnitPrice = new System.Windows.Forms.RadioButton();
            this.rbtnDiscountPercentageUnitPrice = new System.Windows.Forms.RadioButton();
            this.txtDiscountAbsoluteUnitPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtDiscountPercentageUnitPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.rbtnDiscountPercentageTotalPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageUnitPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnDiscountPercentageTotalPrice
            // 
            this.rbtnDiscountPercentageTotalPrice.ColumnCount = 3;
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rbtnDiscountPercentageTotalPrice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.rbtnDiscountAbsoluteUnitPrice, 0, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.rbtnDiscountPercentageUnitPrice, 0, 1);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDiscountAbsoluteUnitPrice, 2, 0);
            this.rbtnDiscountPercentageTotalPrice.Controls.Add(this.txtDiscountPercentageUnitPrice, 2, 1);
            this.rbtnDiscountPercentageTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnDiscountPercentageTotalPrice.Location = new System.Drawing.Point(0, 0);
            this.rbtnDiscountPercentageTotalPrice.Name = "rbtnDiscountPercentageTotalPrice";
            this.rbtnDiscountPercentageTotalPrice.RowCount = 3;
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.rbtnDiscountPercentageTotalPrice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.rbtnDiscountPercentageTotalPrice.Size = new System.Drawing.Size(597, 412);
            this.rbtnDiscountPercentageTotalPrice.TabIndex = 3;
            // 
            // rbtnDiscountAbsoluteUnitPrice
            // 
            this.rbtnDiscountAbsoluteUnitPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnDiscountAbsoluteUnitPrice.AutoSize = true;
            this.rbtnDiscountAbsoluteUnitPrice.Checked = true;
            this.rbtnDiscountAbsoluteUnitPrice.Location = new System.Drawing.Point(20, 12);
            this.rbtnDiscountAbsoluteUnitPrice.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.rbtnDiscountAbsoluteUnitPrice.Name = "rbtnDiscountAbsoluteUnitPrice";
            this.rbtnDiscountAbsoluteUnitPrice.Size = new System.Drawing.Size(203, 16);
            this.rbtnDiscountAbsoluteUnitPrice.TabIndex = 9;
            this.rbtnDiscountAbsoluteUnitPrice.TabStop = true;
            this.rbtnDiscountAbsoluteUnitPrice.Text = "Discount Absolute Sales Total ";
            this.rbtnDiscountAbsoluteUnitPrice.UseVisualStyleBackColor = true;
            // 
            // rbtnDiscountPercentageUnitPrice
            // 
            this.rbtnDiscountPercentageUnitPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnDiscountPercentageUnitPrice.AutoSize = true;
            this.rbtnDiscountPercentageUnitPrice.Location = new System.Drawing.Point(20, 38);
            this.rbtnDiscountPercentageUnitPrice.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnDiscountPercentageUnitPrice.Name = "rbtnDiscountPercentageUnitPrice";
            this.rbtnDiscountPercentageUnitPrice.Size = new System.Drawing.Size(215, 16);
            this.rbtnDiscountPercentageUnitPrice.TabIndex = 9;
            this.rbtnDiscountPercentageUnitPrice.Text = "Discount Percentage Sales Total ";
            this.rbtnDiscountPercentageUnitPrice.UseVisualStyleBackColor = true;
            // 
            // txtDiscountAbsoluteUnitPrice
            // 
            this.txtDiscountAbsoluteUnitPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountAbsoluteUnitPrice.IsNumber = false;
            this.txtDiscountAbsoluteUnitPrice.Location = new System.Drawing.Point(241, 10);
            this.txtDiscountAbsoluteUnitPrice.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.txtDiscountAbsoluteUnitPrice.Name = "txtDiscountAbsoluteUnitPrice";
            this.txtDiscountAbsoluteUnitPrice.Size = new System.Drawing.Size(336, 18);
            this.txtDiscountAbsoluteUnitPrice.TabIndex = 0;
            // 
            // txtDiscountPercentageUnitPrice
            // 
            this.txtDiscountPercentageUnitPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscountPercentageUnitPrice.IsNumber = false;
            this.txtDiscountPercentageUnitPrice.Location = new System.Drawing.Point(241, 36);
            this.txtDiscountPercentageUnitPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDiscountPercentageUnitPrice.Name = "txtDiscountPercentageUnitPrice";
            this.txtDiscountPercentageUnitPrice.Size = new System.Drawing.Size(336, 18);
            this.txtDiscountPercentageUnitPrice.TabIndex = 1;
            // 
            // ctlSalesTotalTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtnDiscountPercentageTotalPrice);
            this.Name = "ctlSalesTotalTarget";
            this.Size = new System.Drawing.Size(597, 412);
            this.rbtnDiscountPercentageTotalPrice.ResumeLayout(false);
            this.rbtnDiscountPercentageTotalPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAbsoluteUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPercentageUnitPrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel rbtnDiscountPercentageTotalPrice;
        private System.Windows.Forms.RadioButton rbtnDiscountAbsoluteUnitPrice;
        private System.Windows.Forms.RadioButton rbtnDiscountPercentageUnitPrice;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDiscountAbsoluteUnitPrice;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDiscountPercentageUnitPrice;
    }
}
