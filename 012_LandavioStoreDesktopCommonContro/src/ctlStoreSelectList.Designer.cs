namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlStoreSelectList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctlStoreSelect1 = new Landavio.Store.Desktop.CommonControl.ctlStoreSelect();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 100);
            this.popupContainerControl1.TabIndex = 0;
            this.popupContainerControl1.Controls.Add(ctlStoreSelect1);
            // 
            // ctlStoreSelect1
            // 
            this.ctlStoreSelect1.Location = new System.Drawing.Point(0, 0);
            this.ctlStoreSelect1.Name = "ctlDepartmentList1";
            this.ctlStoreSelect1.Size = new System.Drawing.Size(425, 296);
            this.ctlStoreSelect1.TabIndex = 0;
            this.ctlStoreSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private Landavio.Store.Desktop.CommonControl.ctlStoreSelect ctlStoreSelect1;
    }
}
