namespace Landavio.Store.Desktop.TransactionReportModule
{
    partial class ctlExportInfo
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
            this.newMemoEdit1 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // newMemoEdit1
            // 
            this.newMemoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newMemoEdit1.EditValue = "";
            this.newMemoEdit1.Location = new System.Drawing.Point(0, 0);
            this.newMemoEdit1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.newMemoEdit1.Name = "newMemoEdit1";
            this.newMemoEdit1.Properties.AcceptsTab = true;
            this.newMemoEdit1.Properties.ReadOnly = true;
            this.newMemoEdit1.Size = new System.Drawing.Size(518, 351);
            this.newMemoEdit1.TabIndex = 16;
            // 
            // ctlExportInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newMemoEdit1);
            this.Name = "ctlExportInfo";
            this.Size = new System.Drawing.Size(518, 351);
            ((System.ComponentModel.ISupportInitialize)(this.newMemoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.NewMemoEdit newMemoEdit1;
    }
}
