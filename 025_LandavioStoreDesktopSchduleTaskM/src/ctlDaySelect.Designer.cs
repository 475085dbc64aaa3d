namespace Landavio.Store.Desktop.SchduleTaskModule
{
    partial class ctlDaySelect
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
            this.ctlDay1 = new Landavio.Store.Desktop.SchduleTaskModule.ctlDay();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlDay1
            // 
            this.ctlDay1.Location = new System.Drawing.Point(0, 0);
            this.ctlDay1.Name = "ctlDay1";
            this.ctlDay1.Size = new System.Drawing.Size(375, 160);
            this.ctlDay1.TabIndex = 0;
            this.ctlDay1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(375, 130);
            this.popupContainerControl1.TabIndex = 0;
            this.ctlDay1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerControl1.Controls.Add(ctlDay1);
            // 
            // ctlDaySelect
            // 
            this.Size = new System.Drawing.Size(100, 21);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private ctlDay ctlDay1;
    }
}
