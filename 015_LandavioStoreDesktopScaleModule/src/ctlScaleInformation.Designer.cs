namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlScaleInformation
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel cbeAligment;
        private DevExpress.XtraEditors.LabelControl lblScaleId;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtScaleId;
        private DevExpress.XtraEditors.LabelControl lblScaleName;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.CommonControl.MyTextBox txtScaleName;
        private Landavio.Store.Desktop.BaseControl.MyButton bbiSend;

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
            this.lblScaleId = new DevExpress.XtraEditors.LabelControl();
            this.txtScaleId = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.lblScaleName = new DevExpress.XtraEditors.LabelControl();
            this.cbeAligment = new System.Windows.Forms.TableLayoutPanel();
            this.txtScaleName = new Landavio.Store.Desktop.CommonControl.MyTextBox();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScaleId.Properties)).BeginInit();
            this.cbeAligment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScaleName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.cbeAligment.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.bbiSend, 2, 0);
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
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(153, 41);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(470, 13);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5);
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
            // lblScaleId
            // 
            this.lblScaleId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScaleId.Location = new System.Drawing.Point(33, 20);
            this.lblScaleId.Margin = new System.Windows.Forms.Padding(33, 17, 10, 5);
            this.lblScaleId.Name = "lblScaleId";
            this.lblScaleId.Size = new System.Drawing.Size(36, 22);
            this.lblScaleId.TabIndex = 14;
            this.lblScaleId.Text = "秤号";
            // 
            // txtScaleId
            // 
            this.txtScaleId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScaleId.IsNumber = false;
            this.txtScaleId.Location = new System.Drawing.Point(84, 17);
            this.txtScaleId.Margin = new System.Windows.Forms.Padding(5, 17, 33, 5);
            this.txtScaleId.Name = "txtScaleId";
            this.txtScaleId.Properties.Appearance.Options.UseFont = true;
            this.txtScaleId.Properties.Appearance.Options.UseForeColor = true;
            this.txtScaleId.Size = new System.Drawing.Size(513, 28);
            this.txtScaleId.TabIndex = 0;
            // 
            // lblScaleName
            // 
            this.lblScaleName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScaleName.Location = new System.Drawing.Point(33, 58);
            this.lblScaleName.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblScaleName.Name = "lblScaleName";
            this.lblScaleName.Size = new System.Drawing.Size(36, 22);
            this.lblScaleName.TabIndex = 14;
            this.lblScaleName.Text = "秤名";
            // 
            // cbeAligment
            // 
            this.cbeAligment.ColumnCount = 2;
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cbeAligment.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.cbeAligment.Controls.Add(this.lblScaleId, 0, 0);
            this.cbeAligment.Controls.Add(this.txtScaleId, 1, 0);
            this.cbeAligment.Controls.Add(this.lblScaleName, 0, 1);
            this.cbeAligment.Controls.Add(this.txtScaleName, 1, 1);
            this.cbeAligment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeAligment.Location = new System.Drawing.Point(0, 0);
            this.cbeAligment.Margin = new System.Windows.Forms.Padding(5);
            this.cbeAligment.Name = "cbeAligment";
            this.cbeAligment.RowCount = 4;
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.cbeAligment.Size = new System.Drawing.Size(630, 200);
            this.cbeAligment.TabIndex = 1;
            // 
            // txtScaleName
            // 
            this.txtScaleName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScaleName.IsNumber = false;
            this.txtScaleName.Location = new System.Drawing.Point(84, 55);
            this.txtScaleName.Margin = new System.Windows.Forms.Padding(5, 5, 33, 5);
            this.txtScaleName.Name = "txtScaleName";
            this.txtScaleName.Properties.Appearance.Options.UseFont = true;
            this.txtScaleName.Properties.Appearance.Options.UseForeColor = true;
            this.txtScaleName.Size = new System.Drawing.Size(513, 28);
            this.txtScaleName.TabIndex = 1;
            // 
            // ctlScaleInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbeAligment);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctlScaleInformation";
            this.Size = new System.Drawing.Size(630, 200);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtScaleId.Properties)).EndInit();
            this.cbeAligment.ResumeLayout(false);
            this.cbeAligment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtScaleName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
