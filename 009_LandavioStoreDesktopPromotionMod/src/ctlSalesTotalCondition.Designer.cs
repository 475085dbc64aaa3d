namespace Landavio.Store.Desktop.PromotionModule
{
	//新的促销条件格式--“销售总金额”
    partial class ctlSalesTotalCondition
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
            this.txtSalesTotal = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.rbtnTotalPricePer = new System.Windows.Forms.RadioButton();
            this.rbtnSalesTotal = new System.Windows.Forms.RadioButton();
            this.txtTotalPricePer = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPricePer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtSalesTotal, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnTotalPricePer, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbtnSalesTotal, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalPricePer, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 104);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtSalesTotal
            // 
            this.txtSalesTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesTotal.IsNumber = false;
            this.txtSalesTotal.Location = new System.Drawing.Point(87, 10);
            this.txtSalesTotal.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.txtSalesTotal.Name = "txtSalesTotal";
            this.txtSalesTotal.Size = new System.Drawing.Size(347, 20);
            this.txtSalesTotal.TabIndex = 0;
            // 
            // rbtnTotalPricePer
            // 
            this.rbtnTotalPricePer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnTotalPricePer.AutoSize = true;
            this.rbtnTotalPricePer.Location = new System.Drawing.Point(20, 37);
            this.rbtnTotalPricePer.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnTotalPricePer.Name = "rbtnTotalPricePer";
            this.rbtnTotalPricePer.Size = new System.Drawing.Size(61, 17);
            this.rbtnTotalPricePer.TabIndex = 13;
            this.rbtnTotalPricePer.Text = "每满购";
            this.rbtnTotalPricePer.UseVisualStyleBackColor = true;
            this.rbtnTotalPricePer.Visible = false;
            // 
            // rbtnSalesTotal
            // 
            this.rbtnSalesTotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnSalesTotal.AutoSize = true;
            this.rbtnSalesTotal.Checked = true;
            this.rbtnSalesTotal.Location = new System.Drawing.Point(20, 11);
            this.rbtnSalesTotal.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.rbtnSalesTotal.Name = "rbtnSalesTotal";
            this.rbtnSalesTotal.Size = new System.Drawing.Size(57, 17);
            this.rbtnSalesTotal.TabIndex = 13;
            this.rbtnSalesTotal.TabStop = true;
            this.rbtnSalesTotal.Text = "小计>";
            this.rbtnSalesTotal.UseVisualStyleBackColor = true;
            // 
            // txtTotalPricePer
            // 
            this.txtTotalPricePer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPricePer.IsNumber = false;
            this.txtTotalPricePer.Location = new System.Drawing.Point(87, 36);
            this.txtTotalPricePer.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtTotalPricePer.Name = "txtTotalPricePer";
            this.txtTotalPricePer.Size = new System.Drawing.Size(347, 20);
            this.txtTotalPricePer.TabIndex = 1;
            this.txtTotalPricePer.Visible = false;
            // 
            // ctlSalesTotalCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlSalesTotalCondition";
            this.Size = new System.Drawing.Size(454, 104);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPricePer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        private Desktop.BaseControl.NewTextBox txtSalesTotal;
        private System.Windows.Forms.RadioButton rbtnTotalPricePer;
        private System.Windows.Forms.RadioButton rbtnSalesTotal;
        private Desktop.BaseControl.NewTextBox txtTotalPricePer;
    }
}
