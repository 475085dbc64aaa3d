namespace Landavio.Store.Desktop.BarcodeModule
{
    partial class ctlTotalPriceOrWeightUnitSymbol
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
            this.ceAligment = new DevExpress.XtraEditors.CheckEdit();
            this.ceBasicUnit = new DevExpress.XtraEditors.CheckEdit();
            this.txtDigits = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.cbeeAligment = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAligment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBasicUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeAligment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ceDigits, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ceAligment, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ceBasicUnit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDigits, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbeeAligment, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(284, 195);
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
            // ceAligment
            // 
            this.ceAligment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ceAligment.Location = new System.Drawing.Point(3, 29);
            this.ceAligment.Name = "ceAligment";
            this.ceAligment.Properties.AutoWidth = true;
            this.ceAligment.Properties.Caption = "ceAligment";
            this.ceAligment.Size = new System.Drawing.Size(75, 19);
            this.ceAligment.TabIndex = 2;
            // 
            // ceBasicUnit
            // 
            this.ceBasicUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ceBasicUnit.Location = new System.Drawing.Point(3, 55);
            this.ceBasicUnit.Name = "ceBasicUnit";
            this.ceBasicUnit.Properties.AutoWidth = true;
            this.ceBasicUnit.Properties.Caption = "Basic Unit";
            this.ceBasicUnit.Size = new System.Drawing.Size(69, 19);
            this.ceBasicUnit.TabIndex = 4;
            // 
            // txtDigits
            // 
            this.txtDigits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDigits.IsNumber = false;
            this.txtDigits.Location = new System.Drawing.Point(84, 3);
            this.txtDigits.Name = "txtDigits";
            this.txtDigits.Size = new System.Drawing.Size(95, 20);
            this.txtDigits.TabIndex = 1;
            // 
            // cbeeAligment
            // 
            this.cbeeAligment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeeAligment.Location = new System.Drawing.Point(84, 29);
            this.cbeeAligment.Name = "cbeeAligment";
            this.cbeeAligment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeeAligment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeeAligment.Size = new System.Drawing.Size(95, 20);
            this.cbeeAligment.TabIndex = 3;
            // 
            // ctlTotalPriceOrWeightUnitSymbol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlTotalPriceOrWeightUnitSymbol";
            this.Size = new System.Drawing.Size(284, 195);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAligment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBasicUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeAligment.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit ceDigits;
        private DevExpress.XtraEditors.CheckEdit ceAligment;
        private DevExpress.XtraEditors.CheckEdit ceBasicUnit;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txtDigits;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEdit cbeeAligment;
    }
}
