/*
 * Empty DevExpress user control of 238 by 150 pixels with no child controls; it only owns a
 * components container, which Dispose releases when disposing is true.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;


namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public class ctlVendorKeyNo : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public ctlVendorKeyNo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while size and font-based scaling are set, then resumed without
        /// forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctlVendorKeyNo";
            this.Size = new System.Drawing.Size(238, 150);
            this.ResumeLayout(false);
        }
    }
}
