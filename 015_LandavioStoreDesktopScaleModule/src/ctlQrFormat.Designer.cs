namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlQrFormat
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.bbiSend = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.gcParam = new DevExpress.XtraEditors.GroupControl();
            this.txtFormat = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblBarcodeCell = new DevExpress.XtraEditors.LabelControl();
            this.cbeeBarcodeCell = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.simpleButton1 = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcParam)).BeginInit();
            this.gcParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeBarcodeCell.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gcParam, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBarcodeCell, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbeeBarcodeCell, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton1, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(957, 748);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bbiSend, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 680);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(952, 68);
            this.tableLayoutPanel2.TabIndex = 25;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(499, 13);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(153, 41);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(797, 13);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 41);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // bbiSend
            // 
            this.bbiSend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bbiSend.Location = new System.Drawing.Point(662, 13);
            this.bbiSend.Margin = new System.Windows.Forms.Padding(5);
            this.bbiSend.Name = "bbiSend";
            this.bbiSend.Size = new System.Drawing.Size(125, 41);
            this.bbiSend.TabIndex = 2;
            this.bbiSend.Text = "下发";
            // 
            // gcParam
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcParam, 3);
            this.gcParam.Controls.Add(this.txtFormat);
            this.gcParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcParam.Location = new System.Drawing.Point(33, 68);
            this.gcParam.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcParam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcParam.Margin = new System.Windows.Forms.Padding(33, 5, 33, 5);
            this.gcParam.Name = "gcParam";
            this.gcParam.Size = new System.Drawing.Size(891, 607);
            this.gcParam.TabIndex = 13;
            this.gcParam.Text = "格式";
            // 
            // txtFormat
            // 
            this.txtFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormat.Location = new System.Drawing.Point(3, 27);
            this.txtFormat.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Properties.AcceptsTab = true;
            this.txtFormat.Size = new System.Drawing.Size(885, 577);
            this.txtFormat.TabIndex = 1;
            // 
            // lblBarcodeCell
            // 
            this.lblBarcodeCell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBarcodeCell.Location = new System.Drawing.Point(33, 26);
            this.lblBarcodeCell.Margin = new System.Windows.Forms.Padding(33, 17, 10, 5);
            this.lblBarcodeCell.Name = "lblBarcodeCell";
            this.lblBarcodeCell.Size = new System.Drawing.Size(36, 22);
            this.lblBarcodeCell.TabIndex = 0;
            this.lblBarcodeCell.Text = "字段";
            // 
            // cbeeBarcodeCell
            // 
            this.cbeeBarcodeCell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeeBarcodeCell.Location = new System.Drawing.Point(89, 23);
            this.cbeeBarcodeCell.Margin = new System.Windows.Forms.Padding(10, 17, 17, 5);
            this.cbeeBarcodeCell.Name = "cbeeBarcodeCell";
            this.cbeeBarcodeCell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeeBarcodeCell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeeBarcodeCell.Size = new System.Drawing.Size(688, 28);
            this.cbeeBarcodeCell.TabIndex = 3;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton1.Location = new System.Drawing.Point(799, 17);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(5, 17, 33, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(125, 41);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "添加";
            // 
            // ctlQrFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ctlQrFormat";
            this.Size = new System.Drawing.Size(957, 748);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcParam)).EndInit();
            this.gcParam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeBarcodeCell.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gcParam;
        private DevExpress.XtraEditors.LabelControl lblBarcodeCell;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity cbeeBarcodeCell;
        private Landavio.Store.Desktop.BaseControl.MyButton simpleButton1;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtFormat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.BaseControl.MyButton bbiSend;
    }
}
