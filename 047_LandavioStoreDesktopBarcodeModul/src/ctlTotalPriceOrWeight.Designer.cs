namespace Landavio.Store.Desktop.BarcodeModule
{
    partial class ctlTotalPriceOrWeight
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ceDigits = new DevExpress.XtraEditors.CheckEdit();
            this.txtDigits = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.ceShift = new DevExpress.XtraEditors.CheckEdit();
            this.cbeeShift = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            this.ceBasicUnit = new DevExpress.XtraEditors.CheckEdit();
            this.txtShift = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBasicUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShift.Properties)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.ceShift, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbeeShift, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ceBasicUnit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtShift, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(305, 217);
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
            this.txtDigits.Location = new System.Drawing.Point(86, 3);
            this.txtDigits.Name = "txtDigits";
            this.txtDigits.Size = new System.Drawing.Size(90, 20);
            this.txtDigits.TabIndex = 1;
            // 
            // ceShift
            // 
            this.ceShift.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ceShift.Location = new System.Drawing.Point(3, 29);
            this.ceShift.Name = "ceShift";
            this.ceShift.Properties.AutoWidth = true;
            this.ceShift.Properties.Caption = "ceShift";
            this.ceShift.Size = new System.Drawing.Size(56, 19);
            this.ceShift.TabIndex = 2;
            // 
            // cbeeShift
            // 
            this.cbeeShift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeeShift.Location = new System.Drawing.Point(86, 29);
            this.cbeeShift.Name = "cbeeShift";
            this.cbeeShift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeeShift.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeeShift.Size = new System.Drawing.Size(90, 20);
            this.cbeeShift.TabIndex = 3;
            // 
            // ceBasicUnit
            // 
            this.ceBasicUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ceBasicUnit.Location = new System.Drawing.Point(3, 55);
            this.ceBasicUnit.Name = "ceBasicUnit";
            this.ceBasicUnit.Properties.AutoWidth = true;
            this.ceBasicUnit.Properties.Caption = "ceBasicUnit";
            this.ceBasicUnit.Size = new System.Drawing.Size(77, 19);
            this.ceBasicUnit.TabIndex = 5;
            // 
            // txtShift
            // 
            this.txtShift.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtShift.IsNumber = false;
            this.txtShift.Location = new System.Drawing.Point(182, 29);
            this.txtShift.Name = "txtShift";
            this.txtShift.Size = new System.Drawing.Size(91, 20);
            this.txtShift.TabIndex = 4;
            // 
            // ctlTotalPriceOrWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlTotalPriceOrWeight";
            this.Size = new System.Drawing.Size(305, 217);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBasicUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShift.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit ceDigits;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDigits;
        private DevExpress.XtraEditors.CheckEdit ceShift;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEdit cbeeShift;
        private DevExpress.XtraEditors.CheckEdit ceBasicUnit;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtShift;
    }
}
