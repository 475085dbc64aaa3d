namespace Landavio.Store.Desktop.TransactionReportModule
{
    partial class ctlExportWizard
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

        private void InitializeComponent()
        {
            this.btnNext = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDefault = new System.Windows.Forms.Label();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.lblSetps = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlSteps3 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps2 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps1 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(508, 28);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(97, 30);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一步(&N)>";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.lblDefault, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(213, 635);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(715, 69);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // lblDefault
            // 
            this.lblDefault.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblDefault, 4);
            this.lblDefault.ForeColor = System.Drawing.Color.Red;
            this.lblDefault.Location = new System.Drawing.Point(3, 0);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(322, 17);
            this.lblDefault.TabIndex = 6;
            this.lblDefault.Text = "Only export TLog items with current search criteria.";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(613, 28);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 27, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // lblSetps
            // 
            this.lblSetps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSetps.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetps.Location = new System.Drawing.Point(8, 13);
            this.lblSetps.Margin = new System.Windows.Forms.Padding(8, 13, 4, 4);
            this.lblSetps.Name = "lblSetps";
            this.lblSetps.Size = new System.Drawing.Size(28, 17);
            this.lblSetps.TabIndex = 0;
            this.lblSetps.Text = "步骤";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblSetps, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 4);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(205, 627);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // ctlSteps3
            // 
            this.ctlSteps3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps3.Appearance.Options.UseBackColor = true;
            this.ctlSteps3.Appearance.Options.UseFont = true;
            this.ctlSteps3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps3.Location = new System.Drawing.Point(8, 137);
            this.ctlSteps3.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.ctlSteps3.Name = "ctlSteps3";
            this.ctlSteps3.Size = new System.Drawing.Size(189, 39);
            this.ctlSteps3.TabIndex = 3;
            // 
            // ctlSteps2
            // 
            this.ctlSteps2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps2.Appearance.Options.UseBackColor = true;
            this.ctlSteps2.Appearance.Options.UseFont = true;
            this.ctlSteps2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps2.Location = new System.Drawing.Point(8, 88);
            this.ctlSteps2.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.ctlSteps2.Name = "ctlSteps2";
            this.ctlSteps2.Size = new System.Drawing.Size(189, 39);
            this.ctlSteps2.TabIndex = 2;
            // 
            // ctlSteps1
            // 
            this.ctlSteps1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps1.Appearance.Options.UseBackColor = true;
            this.ctlSteps1.Appearance.Options.UseFont = true;
            this.ctlSteps1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps1.Location = new System.Drawing.Point(8, 39);
            this.ctlSteps1.Margin = new System.Windows.Forms.Padding(8, 5, 8, 5);
            this.ctlSteps1.Name = "ctlSteps1";
            this.ctlSteps1.Size = new System.Drawing.Size(189, 39);
            this.ctlSteps1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(928, 704);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel1.Appearance.Options.UseFont = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(217, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(707, 627);
            this.panel1.TabIndex = 7;
            // 
            // ctlExportWizard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlExportWizard";
            this.Size = new System.Drawing.Size(928, 704);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Landavio.Store.Desktop.BaseControl.MyButton btnNext;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps2;
        private DevExpress.XtraEditors.LabelControl lblSetps;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.Label lblDefault;
    }
}
