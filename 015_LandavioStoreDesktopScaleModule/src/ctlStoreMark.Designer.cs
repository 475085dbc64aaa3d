namespace Landavio.Store.Desktop.ScaleModule
{
    partial class ctlStoreMark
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbeAligment = new System.Windows.Forms.TableLayoutPanel();
            this.txtMark8 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblMark8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMark7 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblMark7 = new DevExpress.XtraEditors.LabelControl();
            this.txtMark6 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblMark6 = new DevExpress.XtraEditors.LabelControl();
            this.txtMark5 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblMark5 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.bbiSend = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.txtMark4 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.txtMark3 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.txtMark1 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblMark1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMark2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMark2 = new Landavio.Store.Desktop.BaseControl.NewMemoEdit();
            this.lblMark3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMark4 = new DevExpress.XtraEditors.LabelControl();
            this.cbeAligment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark5.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbeAligment
            // 
            this.cbeAligment.ColumnCount = 2;
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.cbeAligment.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cbeAligment.Controls.Add(this.txtMark8, 1, 7);
            this.cbeAligment.Controls.Add(this.lblMark8, 0, 7);
            this.cbeAligment.Controls.Add(this.txtMark7, 1, 6);
            this.cbeAligment.Controls.Add(this.lblMark7, 0, 6);
            this.cbeAligment.Controls.Add(this.txtMark6, 1, 5);
            this.cbeAligment.Controls.Add(this.lblMark6, 0, 5);
            this.cbeAligment.Controls.Add(this.txtMark5, 1, 4);
            this.cbeAligment.Controls.Add(this.lblMark5, 0, 4);
            this.cbeAligment.Controls.Add(this.tableLayoutPanel2, 0, 8);
            this.cbeAligment.Controls.Add(this.txtMark4, 1, 3);
            this.cbeAligment.Controls.Add(this.txtMark3, 1, 2);
            this.cbeAligment.Controls.Add(this.txtMark1, 1, 0);
            this.cbeAligment.Controls.Add(this.lblMark1, 0, 0);
            this.cbeAligment.Controls.Add(this.lblMark2, 0, 1);
            this.cbeAligment.Controls.Add(this.txtMark2, 1, 1);
            this.cbeAligment.Controls.Add(this.lblMark3, 0, 2);
            this.cbeAligment.Controls.Add(this.lblMark4, 0, 3);
            this.cbeAligment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeAligment.Location = new System.Drawing.Point(0, 0);
            this.cbeAligment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.cbeAligment.Name = "cbeAligment";
            this.cbeAligment.RowCount = 9;
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.cbeAligment.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.cbeAligment.Size = new System.Drawing.Size(940, 780);
            this.cbeAligment.TabIndex = 1;
            // 
            // txtMark8
            // 
            this.txtMark8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark8.Location = new System.Drawing.Point(130, 628);
            this.txtMark8.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark8.Name = "txtMark8";
            this.txtMark8.Properties.AcceptsTab = true;
            this.txtMark8.Size = new System.Drawing.Size(777, 67);
            this.txtMark8.TabIndex = 31;
            // 
            // lblMark8
            // 
            this.lblMark8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark8.Location = new System.Drawing.Point(33, 656);
            this.lblMark8.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark8.Name = "lblMark8";
            this.lblMark8.Size = new System.Drawing.Size(82, 22);
            this.lblMark8.TabIndex = 30;
            this.lblMark8.Text = "附属信息8";
            // 
            // txtMark7
            // 
            this.txtMark7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark7.Location = new System.Drawing.Point(130, 539);
            this.txtMark7.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark7.Name = "txtMark7";
            this.txtMark7.Properties.AcceptsTab = true;
            this.txtMark7.Size = new System.Drawing.Size(777, 67);
            this.txtMark7.TabIndex = 29;
            // 
            // lblMark7
            // 
            this.lblMark7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark7.Location = new System.Drawing.Point(33, 567);
            this.lblMark7.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark7.Name = "lblMark7";
            this.lblMark7.Size = new System.Drawing.Size(82, 22);
            this.lblMark7.TabIndex = 28;
            this.lblMark7.Text = "附属信息7";
            // 
            // txtMark6
            // 
            this.txtMark6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark6.Location = new System.Drawing.Point(130, 450);
            this.txtMark6.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark6.Name = "txtMark6";
            this.txtMark6.Properties.AcceptsTab = true;
            this.txtMark6.Size = new System.Drawing.Size(777, 67);
            this.txtMark6.TabIndex = 5;
            // 
            // lblMark6
            // 
            this.lblMark6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark6.Location = new System.Drawing.Point(33, 478);
            this.lblMark6.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark6.Name = "lblMark6";
            this.lblMark6.Size = new System.Drawing.Size(82, 22);
            this.lblMark6.TabIndex = 27;
            this.lblMark6.Text = "附属信息6";
            // 
            // txtMark5
            // 
            this.txtMark5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark5.Location = new System.Drawing.Point(130, 361);
            this.txtMark5.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark5.Name = "txtMark5";
            this.txtMark5.Properties.AcceptsTab = true;
            this.txtMark5.Size = new System.Drawing.Size(777, 67);
            this.txtMark5.TabIndex = 4;
            // 
            // lblMark5
            // 
            this.lblMark5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark5.Location = new System.Drawing.Point(33, 389);
            this.lblMark5.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark5.Name = "lblMark5";
            this.lblMark5.Size = new System.Drawing.Size(82, 22);
            this.lblMark5.TabIndex = 14;
            this.lblMark5.Text = "附属信息5";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.cbeAligment.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.bbiSend, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 712);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(935, 68);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(482, 13);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(153, 41);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(780, 13);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 41);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // bbiSend
            // 
            this.bbiSend.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bbiSend.Location = new System.Drawing.Point(645, 13);
            this.bbiSend.Margin = new System.Windows.Forms.Padding(5);
            this.bbiSend.Name = "bbiSend";
            this.bbiSend.Size = new System.Drawing.Size(125, 41);
            this.bbiSend.TabIndex = 2;
            this.bbiSend.Text = "下发";
            // 
            // txtMark4
            // 
            this.txtMark4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark4.Location = new System.Drawing.Point(130, 272);
            this.txtMark4.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark4.Name = "txtMark4";
            this.txtMark4.Properties.AcceptsTab = true;
            this.txtMark4.Size = new System.Drawing.Size(777, 67);
            this.txtMark4.TabIndex = 3;
            // 
            // txtMark3
            // 
            this.txtMark3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark3.Location = new System.Drawing.Point(130, 183);
            this.txtMark3.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark3.Name = "txtMark3";
            this.txtMark3.Properties.AcceptsTab = true;
            this.txtMark3.Size = new System.Drawing.Size(777, 67);
            this.txtMark3.TabIndex = 2;
            // 
            // txtMark1
            // 
            this.txtMark1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark1.Location = new System.Drawing.Point(130, 5);
            this.txtMark1.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark1.Name = "txtMark1";
            this.txtMark1.Properties.AcceptsTab = true;
            this.txtMark1.Size = new System.Drawing.Size(777, 67);
            this.txtMark1.TabIndex = 0;
            // 
            // lblMark1
            // 
            this.lblMark1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark1.Location = new System.Drawing.Point(33, 33);
            this.lblMark1.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark1.Name = "lblMark1";
            this.lblMark1.Size = new System.Drawing.Size(82, 22);
            this.lblMark1.TabIndex = 14;
            this.lblMark1.Text = "附属信息1";
            // 
            // lblMark2
            // 
            this.lblMark2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark2.Location = new System.Drawing.Point(33, 122);
            this.lblMark2.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark2.Name = "lblMark2";
            this.lblMark2.Size = new System.Drawing.Size(82, 22);
            this.lblMark2.TabIndex = 14;
            this.lblMark2.Text = "附属信息2";
            // 
            // txtMark2
            // 
            this.txtMark2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMark2.Location = new System.Drawing.Point(130, 94);
            this.txtMark2.Margin = new System.Windows.Forms.Padding(5, 5, 33, 17);
            this.txtMark2.Name = "txtMark2";
            this.txtMark2.Properties.AcceptsTab = true;
            this.txtMark2.Size = new System.Drawing.Size(777, 67);
            this.txtMark2.TabIndex = 1;
            // 
            // lblMark3
            // 
            this.lblMark3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark3.Location = new System.Drawing.Point(33, 211);
            this.lblMark3.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark3.Name = "lblMark3";
            this.lblMark3.Size = new System.Drawing.Size(82, 22);
            this.lblMark3.TabIndex = 14;
            this.lblMark3.Text = "附属信息3";
            // 
            // lblMark4
            // 
            this.lblMark4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMark4.Location = new System.Drawing.Point(33, 300);
            this.lblMark4.Margin = new System.Windows.Forms.Padding(33, 5, 10, 5);
            this.lblMark4.Name = "lblMark4";
            this.lblMark4.Size = new System.Drawing.Size(82, 22);
            this.lblMark4.TabIndex = 14;
            this.lblMark4.Text = "附属信息4";
            // 
            // ctlStoreMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbeAligment);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ctlStoreMark";
            this.Size = new System.Drawing.Size(940, 780);
            this.cbeAligment.ResumeLayout(false);
            this.cbeAligment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark5.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMark4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMark2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel cbeAligment;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark4;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark3;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark1;
        private DevExpress.XtraEditors.LabelControl lblMark1;
        private DevExpress.XtraEditors.LabelControl lblMark2;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark2;
        private DevExpress.XtraEditors.LabelControl lblMark3;
        private DevExpress.XtraEditors.LabelControl lblMark4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.BaseControl.MyButton bbiSend;
        private DevExpress.XtraEditors.LabelControl lblMark5;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark5;
        private DevExpress.XtraEditors.LabelControl lblMark6;
        private DevExpress.XtraEditors.LabelControl lblMark7;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark6;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark7;
        private DevExpress.XtraEditors.LabelControl lblMark8;
        private Landavio.Store.Desktop.BaseControl.NewMemoEdit txtMark8;
    }
}
