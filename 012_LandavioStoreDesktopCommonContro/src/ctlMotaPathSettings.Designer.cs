namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlMotaPathSettings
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
            this.btn5 = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_cancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btn_ok = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.txt1 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txt2 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txt3 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl5 = new System.Windows.Forms.Label();
            this.txt5 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.btn1 = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btn2 = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btn3 = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btn5, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btn1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btn3, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btn5
            // 
            this.btn5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn5.Appearance.Options.UseFont = true;
            this.btn5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn5.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn5.Location = new System.Drawing.Point(433, 110);
            this.btn5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(44, 23);
            this.btn5.TabIndex = 23;
            this.btn5.Text = "...";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btn_cancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_ok, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 139);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 61);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_cancel.Appearance.Options.UseFont = true;
            this.btn_cancel.Location = new System.Drawing.Point(382, 21);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 32);
            this.btn_cancel.TabIndex = 0;
            this.btn_cancel.Text = "取消(&C)";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btn_ok.Appearance.Options.UseFont = true;
            this.btn_ok.Location = new System.Drawing.Point(301, 21);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 32);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "确定(&O)";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // txt1
            // 
            this.txt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1.IsNumber = false;
            this.txt1.Location = new System.Drawing.Point(153, 11);
            this.txt1.Margin = new System.Windows.Forms.Padding(3, 11, 23, 3);
            this.txt1.Name = "txt1";
            this.txt1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt1.Properties.Appearance.Options.UseFont = true;
            this.txt1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt1.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt1.Size = new System.Drawing.Size(254, 22);
            this.txt1.TabIndex = 1;
            // 
            // txt2
            // 
            this.txt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2.IsNumber = false;
            this.txt2.Location = new System.Drawing.Point(153, 43);
            this.txt2.Margin = new System.Windows.Forms.Padding(3, 3, 23, 3);
            this.txt2.Name = "txt2";
            this.txt2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt2.Properties.Appearance.Options.UseFont = true;
            this.txt2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt2.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt2.Size = new System.Drawing.Size(254, 22);
            this.txt2.TabIndex = 3;
            // 
            // txt3
            // 
            this.txt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3.IsNumber = false;
            this.txt3.Location = new System.Drawing.Point(153, 76);
            this.txt3.Margin = new System.Windows.Forms.Padding(3, 3, 23, 3);
            this.txt3.Name = "txt3";
            this.txt3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt3.Properties.Appearance.Options.UseFont = true;
            this.txt3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt3.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt3.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt3.Size = new System.Drawing.Size(254, 22);
            this.txt3.TabIndex = 5;
            // 
            // lbl3
            // 
            this.lbl3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl3.Location = new System.Drawing.Point(23, 78);
            this.lbl3.Margin = new System.Windows.Forms.Padding(23, 3, 23, 3);
            this.lbl3.Name = "lbl3";
            this.lbl3.Padding = new System.Windows.Forms.Padding(3);
            this.lbl3.Size = new System.Drawing.Size(104, 23);
            this.lbl3.TabIndex = 4;
            this.lbl3.Text = "识别引擎升级包";
            // 
            // lbl2
            // 
            this.lbl2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl2.Location = new System.Drawing.Point(23, 45);
            this.lbl2.Margin = new System.Windows.Forms.Padding(23, 3, 23, 3);
            this.lbl2.Name = "lbl2";
            this.lbl2.Padding = new System.Windows.Forms.Padding(3);
            this.lbl2.Size = new System.Drawing.Size(62, 23);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "识别引擎";
            // 
            // lbl1
            // 
            this.lbl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbl1.Location = new System.Drawing.Point(23, 12);
            this.lbl1.Margin = new System.Windows.Forms.Padding(23, 11, 23, 3);
            this.lbl1.Name = "lbl1";
            this.lbl1.Padding = new System.Windows.Forms.Padding(3);
            this.lbl1.Size = new System.Drawing.Size(48, 23);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "仪表盘";
            // 
            // lbl5
            // 
            this.lbl5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl5.AutoSize = true;
            this.lbl5.Location = new System.Drawing.Point(23, 111);
            this.lbl5.Margin = new System.Windows.Forms.Padding(23, 3, 23, 3);
            this.lbl5.Name = "lbl5";
            this.lbl5.Padding = new System.Windows.Forms.Padding(3);
            this.lbl5.Size = new System.Drawing.Size(50, 23);
            this.lbl5.TabIndex = 11;
            this.lbl5.Text = "MOTA";
            // 
            // txt5
            // 
            this.txt5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt5.IsNumber = false;
            this.txt5.Location = new System.Drawing.Point(153, 109);
            this.txt5.Margin = new System.Windows.Forms.Padding(3, 3, 23, 3);
            this.txt5.Name = "txt5";
            this.txt5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt5.Properties.Appearance.Options.UseFont = true;
            this.txt5.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt5.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txt5.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt5.Properties.AppearanceFocused.Options.UseFont = true;
            this.txt5.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txt5.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txt5.Size = new System.Drawing.Size(254, 22);
            this.txt5.TabIndex = 13;
            // 
            // btn1
            // 
            this.btn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn1.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn1.Location = new System.Drawing.Point(433, 12);
            this.btn1.Margin = new System.Windows.Forms.Padding(3, 11, 3, 4);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(44, 23);
            this.btn1.TabIndex = 20;
            this.btn1.Text = "...";
            // 
            // btn2
            // 
            this.btn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn2.Appearance.Options.UseFont = true;
            this.btn2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn2.Location = new System.Drawing.Point(433, 44);
            this.btn2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(44, 23);
            this.btn2.TabIndex = 21;
            this.btn2.Text = "...";
            // 
            // btn3
            // 
            this.btn3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btn3.Appearance.Options.UseFont = true;
            this.btn3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn3.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn3.Location = new System.Drawing.Point(433, 77);
            this.btn3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(44, 23);
            this.btn3.TabIndex = 22;
            this.btn3.Text = "...";
            // 
            // ctlMotaPathSettings
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlMotaPathSettings";
            this.Size = new System.Drawing.Size(500, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt5.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txt1;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txt2;
        private DevExpress.XtraEditors.LabelControl lbl3;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txt3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Landavio.Store.Desktop.BaseControl.MyButton btn_cancel;
        private Landavio.Store.Desktop.BaseControl.MyButton btn_ok;
        private System.Windows.Forms.Label lbl5;
        private Landavio.Store.Desktop.BaseControl.NewTextBox txt5;
        private Landavio.Store.Desktop.BaseControl.MyButton btn5;
        private Landavio.Store.Desktop.BaseControl.MyButton btn1;
        private Landavio.Store.Desktop.BaseControl.MyButton btn2;
        private Landavio.Store.Desktop.BaseControl.MyButton btn3;
    }
}
