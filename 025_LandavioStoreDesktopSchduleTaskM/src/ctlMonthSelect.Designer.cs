namespace Landavio.Store.Desktop.SchduleTaskModule
{
    partial class ctlMonthSelect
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
            this.ctlMonth1 = new Landavio.Store.Desktop.SchduleTaskModule.ctlMonth();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlMonth1
            // 
            this.ctlMonth1.Location = new System.Drawing.Point(0, 0);
            this.ctlMonth1.Name = "ctlMonth1";
            this.ctlMonth1.Size = new System.Drawing.Size(188, 393);
            this.ctlMonth1.TabIndex = 0;
            this.ctlMonth1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.ctlMonth1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerControl1.Controls.Add(ctlMonth1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.MaximumSize = new System.Drawing.Size(187, 800);
            this.popupContainerControl1.TabIndex = 0;
            // 
            // ctlMonthSelect
            // 
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private ctlMonth ctlMonth1;
    }
}
