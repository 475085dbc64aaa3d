namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlMarket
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.bbiSend = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.lblMarketNo = new DevExpress.XtraEditors.LabelControl();
            this.txtMarketNo = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.lblMarketName = new DevExpress.XtraEditors.LabelControl();
            this.cbeAligment = new System.Windows.Forms.TableLayoutPanel();
            this.ctlRedStar3 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtMarketName = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketNo.Properties)).BeginInit();
            this.cbeAligment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.cbeAligment.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bbiSend, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 132);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(625, 68);
            this.tableLayoutPanel2.TabIndex = 22;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(172, 13);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(153, 41);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(470, 13);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 41);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // bbiSend
            // 
            this.bbiSend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bbiSend.Location = new System.Drawing.Point(335, 13);
            this.bbiSend.Margin = new System.Windows.Forms.Padding(5);
            this.bbiSend.Name = "bbiSend";
            this.bbiSend.Size = new System.Drawing.Size(125, 41);
            this.bbiSend.TabIndex = 2;
            this.bbiSend.Text = "下发";
            // 
            // lblMarketNo
            // 
            this.lblMarketNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMarketNo.Location = new System.Drawing.Point(33, 20);
            this.lblMarketNo.Margin = new System.Windows.Forms.Padding(33, 17, 10, 5);
            this.lblMarketNo.Name = "lblMarketNo";
            this.lblMarketNo.Size = new System.Drawing.Size(54, 22);
            this.lblMarketNo.TabIndex = 14;
            this.lblMarketNo.Text = "菜场号";
            // 
            // txtMarketNo
            // 
            this.txtMarketNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMarketNo.IsNumber = false;
            this.txtMarketNo.Location = new System.Drawing.Point(112, 17);
            this.txtMarketNo.Margin = new System.Windows.Forms.Padding(5, 17, 33, 5);
            this.txtMarketNo.Name = "txtMarketNo";
            this.txtMarketNo.Properties.Appearance.Options.UseFont = true;
            this.txtMarketNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtMarketNo.Size = new System.Drawing.Size(485, 28);
            this.txtMarketNo.TabIndex = 0;
            // 
            // lblMarketName
            // 
            this.lblMarketName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMarketName.Location = new System.Drawing.Point(33, 58);
            this.lblMarketName.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMarketName.Name = "lblMarketName";
            this.lblMarketName.Size = new System.Drawing.Size(54, 22);
            this.lblMarketName.TabIndex = 14;
            this.lblMarketName.Text = "菜场名";
            // 
            // cbeAligment
            // 
            this.cbeAligment.ColumnCount = 3;
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cbeAligment.Controls.Add(this.ctlRedStar3, 1, 0);
            this.cbeAligment.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.cbeAligment.Controls.Add(this.lblMarketNo, 0, 0);
            this.cbeAligment.Controls.Add(this.txtMarketNo, 2, 0);
            this.cbeAligment.Controls.Add(this.lblMarketName, 0, 1);
            this.cbeAligment.Controls.Add(this.txtMarketName, 2, 1);
            this.cbeAligment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeAligment.Location = new System.Drawing.Point(0, 0);
            this.cbeAligment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cbeAligment.Name = "cbeAligment";
            this.cbeAligment.RowCount = 4;
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.cbeAligment.Size = new System.Drawing.Size(630, 200);
            this.cbeAligment.TabIndex = 1;
            // 
            // ctlRedStar3
            // 
            this.ctlRedStar3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar3.Location = new System.Drawing.Point(97, 14);
            this.ctlRedStar3.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar3.Name = "ctlRedStar3";
            this.ctlRedStar3.Size = new System.Drawing.Size(10, 22);
            this.ctlRedStar3.TabIndex = 23;
            this.ctlRedStar3.Text = "*";
            // 
            // txtMarketName
            // 
            this.txtMarketName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMarketName.IsNumber = false;
            this.txtMarketName.Location = new System.Drawing.Point(112, 55);
            this.txtMarketName.Margin = new System.Windows.Forms.Padding(5, 5, 33, 5);
            this.txtMarketName.Name = "txtMarketName";
            this.txtMarketName.Properties.Appearance.Options.UseFont = true;
            this.txtMarketName.Properties.Appearance.Options.UseForeColor = true;
            this.txtMarketName.Size = new System.Drawing.Size(485, 28);
            this.txtMarketName.TabIndex = 1;
            // 
            // ctlMarket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbeAligment);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ctlMarket";
            this.Size = new System.Drawing.Size(630, 200);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketNo.Properties)).EndInit();
            this.cbeAligment.ResumeLayout(false);
            this.cbeAligment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarketName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel cbeAligment;
        private DevExpress.XtraEditors.LabelControl lblMarketNo;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtMarketNo;
        private DevExpress.XtraEditors.LabelControl lblMarketName;
        private BaseControl.MyButton btnOK;
        private BaseControl.MyButton btnCancel;
        private CommonControl.MyTextBox txtMarketName;
        private BaseControl.MyButton bbiSend;
        private BaseControl.ctlRedStar ctlRedStar3;
    }
}
