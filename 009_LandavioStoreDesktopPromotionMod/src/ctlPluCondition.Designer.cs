namespace Landavio.Store.Desktop.PromotionModule
{
    partial class ctlPluCondition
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPluNo = new DevExpress.XtraEditors.LabelControl();
            this.lblDeptNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPluNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.txtDeptNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.rbtnWeight = new System.Windows.Forms.RadioButton();
            this.rbtnCount = new System.Windows.Forms.RadioButton();
            this.rbtnTotPrice = new System.Windows.Forms.RadioButton();
            this.txtWeight = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtCount = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtTotPrice = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.rbtnTotalPricePer = new System.Windows.Forms.RadioButton();
            this.txtTotalPricePer = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPricePer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPluNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDeptNo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPluNo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDeptNo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbtnWeight, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbtnCount, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rbtnTotPrice, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtWeight, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCount, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTotPrice, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnTotalPricePer, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalPricePer, 2, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(483, 405);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPluNo
            // 
            this.lblPluNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPluNo.Location = new System.Drawing.Point(20, 12);
            this.lblPluNo.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblPluNo.Name = "lblPluNo";
            this.lblPluNo.Size = new System.Drawing.Size(30, 13);
            this.lblPluNo.TabIndex = 2;
            this.lblPluNo.Text = "PLU号";
            // 
            // lblDeptNo
            // 
            this.lblDeptNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeptNo.Location = new System.Drawing.Point(20, 36);
            this.lblDeptNo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblDeptNo.Name = "lblDeptNo";
            this.lblDeptNo.Size = new System.Drawing.Size(36, 13);
            this.lblDeptNo.TabIndex = 2;
            this.lblDeptNo.Text = "部门号";
            // 
            // txtPluNo
            // 
            this.txtPluNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPluNo.IsNumber = false;
            this.txtPluNo.Location = new System.Drawing.Point(105, 10);
            this.txtPluNo.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.txtPluNo.Name = "txtPluNo";
            this.txtPluNo.Size = new System.Drawing.Size(358, 20);
            this.txtPluNo.TabIndex = 0;
            // 
            // txtDeptNo
            // 
            this.txtDeptNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeptNo.IsNumber = false;
            this.txtDeptNo.Location = new System.Drawing.Point(105, 34);
            this.txtDeptNo.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtDeptNo.Name = "txtDeptNo";
            this.txtDeptNo.Size = new System.Drawing.Size(358, 20);
            this.txtDeptNo.TabIndex = 1;
            // 
            // rbtnWeight
            // 
            this.rbtnWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnWeight.AutoSize = true;
            this.rbtnWeight.Checked = true;
            this.rbtnWeight.Location = new System.Drawing.Point(20, 58);
            this.rbtnWeight.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnWeight.Name = "rbtnWeight";
            this.rbtnWeight.Size = new System.Drawing.Size(73, 17);
            this.rbtnWeight.TabIndex = 9;
            this.rbtnWeight.TabStop = true;
            this.rbtnWeight.Text = "重量大于";
            this.rbtnWeight.UseVisualStyleBackColor = true;
            // 
            // rbtnCount
            // 
            this.rbtnCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnCount.AutoSize = true;
            this.rbtnCount.Location = new System.Drawing.Point(20, 82);
            this.rbtnCount.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnCount.Name = "rbtnCount";
            this.rbtnCount.Size = new System.Drawing.Size(73, 17);
            this.rbtnCount.TabIndex = 9;
            this.rbtnCount.Text = "数量大于";
            this.rbtnCount.UseVisualStyleBackColor = true;
            // 
            // rbtnTotPrice
            // 
            this.rbtnTotPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnTotPrice.AutoSize = true;
            this.rbtnTotPrice.Location = new System.Drawing.Point(20, 106);
            this.rbtnTotPrice.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnTotPrice.Name = "rbtnTotPrice";
            this.rbtnTotPrice.Size = new System.Drawing.Size(73, 17);
            this.rbtnTotPrice.TabIndex = 9;
            this.rbtnTotPrice.Text = "总价大于";
            this.rbtnTotPrice.UseVisualStyleBackColor = true;
            // 
            // txtWeight
            // 
            this.txtWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWeight.IsNumber = false;
            this.txtWeight.Location = new System.Drawing.Point(105, 58);
            this.txtWeight.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(358, 20);
            this.txtWeight.TabIndex = 2;
            // 
            // txtCount
            // 
            this.txtCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCount.IsNumber = false;
            this.txtCount.Location = new System.Drawing.Point(105, 82);
            this.txtCount.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(358, 20);
            this.txtCount.TabIndex = 3;
            // 
            // txtTotPrice
            // 
            this.txtTotPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotPrice.IsNumber = false;
            this.txtTotPrice.Location = new System.Drawing.Point(105, 106);
            this.txtTotPrice.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtTotPrice.Name = "txtTotPrice";
            this.txtTotPrice.Size = new System.Drawing.Size(358, 20);
            this.txtTotPrice.TabIndex = 4;
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(96, 14);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 10;
            this.ctlRedStar2.Text = "*";
            // 
            // rbtnTotalPricePer
            // 
            this.rbtnTotalPricePer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rbtnTotalPricePer.AutoSize = true;
            this.rbtnTotalPricePer.Location = new System.Drawing.Point(20, 130);
            this.rbtnTotalPricePer.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rbtnTotalPricePer.Name = "rbtnTotalPricePer";
            this.rbtnTotalPricePer.Size = new System.Drawing.Size(61, 17);
            this.rbtnTotalPricePer.TabIndex = 12;
            this.rbtnTotalPricePer.Text = "每满购";
            this.rbtnTotalPricePer.UseVisualStyleBackColor = true;
            this.rbtnTotalPricePer.Visible = false;
            // 
            // txtTotalPricePer
            // 
            this.txtTotalPricePer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPricePer.IsNumber = false;
            this.txtTotalPricePer.Location = new System.Drawing.Point(105, 130);
            this.txtTotalPricePer.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtTotalPricePer.Name = "txtTotalPricePer";
            this.txtTotalPricePer.Size = new System.Drawing.Size(358, 20);
            this.txtTotalPricePer.TabIndex = 5;
            this.txtTotalPricePer.Visible = false;
            // 
            // ctlPluCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlPluCondition";
            this.Size = new System.Drawing.Size(483, 405);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPluNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalPricePer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblPluNo;
        private DevExpress.XtraEditors.LabelControl lblDeptNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtPluNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtDeptNo;
        private System.Windows.Forms.RadioButton rbtnWeight;
        private System.Windows.Forms.RadioButton rbtnCount;
        private System.Windows.Forms.RadioButton rbtnTotPrice;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtWeight;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtCount;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtTotPrice;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private System.Windows.Forms.RadioButton rbtnTotalPricePer;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtTotalPricePer;
    }
}
