namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlImportType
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
            this.rbtnCustomerData = new System.Windows.Forms.RadioButton();
            this.rbtnUsbData = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.rbtnCustomerData, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnUsbData, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(549, 345);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // rbtnCustomerData
            // 
            this.rbtnCustomerData.AutoSize = true;
            this.rbtnCustomerData.Location = new System.Drawing.Point(30, 30);
            this.rbtnCustomerData.Margin = new System.Windows.Forms.Padding(30, 30, 3, 3);
            this.rbtnCustomerData.Name = "rbtnCustomerData";
            this.rbtnCustomerData.Size = new System.Drawing.Size(97, 17);
            this.rbtnCustomerData.TabIndex = 0;
            this.rbtnCustomerData.TabStop = true;
            this.rbtnCustomerData.Text = "导入用户数据";
            this.rbtnCustomerData.UseVisualStyleBackColor = true;
            // 
            // rbtnUsbData
            // 
            this.rbtnUsbData.AutoSize = true;
            this.rbtnUsbData.Location = new System.Drawing.Point(30, 70);
            this.rbtnUsbData.Margin = new System.Windows.Forms.Padding(30, 20, 3, 3);
            this.rbtnUsbData.Name = "rbtnUsbData";
            this.rbtnUsbData.Size = new System.Drawing.Size(152, 17);
            this.rbtnUsbData.TabIndex = 0;
            this.rbtnUsbData.TabStop = true;
            this.rbtnUsbData.Text = "导入秤备份到U盘的数据";
            this.rbtnUsbData.UseVisualStyleBackColor = true;
            // 
            // ctlImportType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlImportType";
            this.Size = new System.Drawing.Size(549, 345);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton rbtnCustomerData;
        private System.Windows.Forms.RadioButton rbtnUsbData;
    }
}
