namespace Landavio.Store.Desktop.BarcodeModule
{
    partial class ctlNumber
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ceDigits = new DevExpress.XtraEditors.CheckEdit();
            this.txtDigits = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ceDigits, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDigits, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(272, 98);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ceDigits
            // 
            this.ceDigits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ceDigits.Location = new System.Drawing.Point(3, 3);
            this.ceDigits.Name = "ceDigits";
            this.ceDigits.Properties.AutoWidth = true;
            this.ceDigits.Properties.Caption = "ceDigits";
            this.ceDigits.Size = new System.Drawing.Size(60, 19);
            this.ceDigits.TabIndex = 0;
            // 
            // txtDigits
            // 
            this.txtDigits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDigits.IsNumber = false;
            this.txtDigits.Location = new System.Drawing.Point(69, 3);
            this.txtDigits.Name = "txtDigits";
            this.txtDigits.Size = new System.Drawing.Size(89, 20);
            this.txtDigits.TabIndex = 1;
            // 
            // ctlNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlNumber";
            this.Size = new System.Drawing.Size(272, 98);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit ceDigits;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDigits;
    }
}
