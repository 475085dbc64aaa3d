namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    partial class ctlNewTypeForPlu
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblColumn = new DevExpress.XtraEditors.LabelControl();
            this.newTextBox1 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectTempFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.lblRow = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar3 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.txtRow = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.txtColumn = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox1.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 188);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(328, 40);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(233, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(152, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.Location = new System.Drawing.Point(20, 9);
            this.lblName.Margin = new System.Windows.Forms.Padding(20, 6, 3, 3);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "名称";
            // 
            // lblColumn
            // 
            this.lblColumn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColumn.Location = new System.Drawing.Point(20, 61);
            this.lblColumn.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblColumn.Size = new System.Drawing.Size(27, 13);
            this.lblColumn.TabIndex = 7;
            this.lblColumn.Text = "列数";
            // 
            // newTextBox1
            // 
            this.newTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.newTextBox1, 2);
            this.newTextBox1.IsNumber = false;
            this.newTextBox1.Location = new System.Drawing.Point(59, 6);
            this.newTextBox1.Margin = new System.Windows.Forms.Padding(3, 6, 20, 3);
            this.newTextBox1.Name = "newTextBox1";
            this.newTextBox1.Properties.Appearance.Options.UseFont = true;
            this.newTextBox1.Properties.Appearance.Options.UseForeColor = true;
            this.newTextBox1.Size = new System.Drawing.Size(252, 20);
            this.newTextBox1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.btnSelectTempFile, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureEdit1, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblColumn, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.newTextBox1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar1, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblImage, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblRow, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ctlRedStar3, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtRow, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtColumn, 2, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(331, 228);
            this.tableLayoutPanel3.TabIndex = 13;
            // 
            // btnSelectTempFile
            // 
            this.btnSelectTempFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectTempFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectTempFile.Location = new System.Drawing.Point(285, 122);
            this.btnSelectTempFile.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            this.btnSelectTempFile.Name = "btnSelectTempFile";
            this.btnSelectTempFile.Size = new System.Drawing.Size(26, 24);
            this.btnSelectTempFile.TabIndex = 17;
            this.btnSelectTempFile.Text = "...";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pictureEdit1.Location = new System.Drawing.Point(132, 84);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(70, 101);
            this.pictureEdit1.TabIndex = 16;
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(50, 8);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 14;
            this.ctlRedStar2.Text = "*";
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(50, 61);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.TabIndex = 14;
            this.ctlRedStar1.Text = "*";
            // 
            // lblImage
            // 
            this.lblImage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblImage.Location = new System.Drawing.Point(20, 128);
            this.lblImage.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblImage.Name = "lblImage";
            this.lblImage.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblImage.Size = new System.Drawing.Size(27, 13);
            this.lblImage.TabIndex = 15;
            this.lblImage.Text = "图片";
            // 
            // lblRow
            // 
            this.lblRow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRow.Location = new System.Drawing.Point(20, 35);
            this.lblRow.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblRow.Name = "lblRow";
            this.lblRow.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblRow.Size = new System.Drawing.Size(27, 13);
            this.lblRow.TabIndex = 7;
            this.lblRow.Text = "行数";
            // 
            // ctlRedStar3
            // 
            this.ctlRedStar3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar3.Location = new System.Drawing.Point(50, 35);
            this.ctlRedStar3.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar3.Name = "ctlRedStar3";
            this.ctlRedStar3.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar3.TabIndex = 14;
            this.ctlRedStar3.Text = "*";
            // 
            // txtRow
            // 
            this.txtRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.txtRow, 2);
            this.txtRow.IsNumber = false;
            this.txtRow.Location = new System.Drawing.Point(59, 32);
            this.txtRow.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtRow.Name = "txtRow";
            this.txtRow.Properties.Appearance.Options.UseFont = true;
            this.txtRow.Properties.Appearance.Options.UseForeColor = true;
            this.txtRow.Size = new System.Drawing.Size(252, 20);
            this.txtRow.TabIndex = 0;
            // 
            // txtColumn
            // 
            this.txtColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.txtColumn, 2);
            this.txtColumn.IsNumber = false;
            this.txtColumn.Location = new System.Drawing.Point(59, 58);
            this.txtColumn.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.Properties.Appearance.Options.UseFont = true;
            this.txtColumn.Properties.Appearance.Options.UseForeColor = true;
            this.txtColumn.Size = new System.Drawing.Size(252, 20);
            this.txtColumn.TabIndex = 0;
            // 
            // ctlNewTypeForPlu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "ctlNewTypeForPlu";
            this.Size = new System.Drawing.Size(331, 228);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox1.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblColumn;
        private Desktop.BaseControl.NewTextBox newTextBox1;
        private Desktop.BaseControl.MyButton btnCancel;
        private Desktop.BaseControl.MyButton btnOK;
        private BaseControl.ctlRedStar ctlRedStar2;
        private BaseControl.ctlRedStar ctlRedStar1;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private BaseControl.MyButton btnSelectTempFile;
        private DevExpress.XtraEditors.LabelControl lblRow;
        private BaseControl.ctlRedStar ctlRedStar3;
        private BaseControl.NewTextBox txtRow;
        private BaseControl.NewTextBox txtColumn;
    }
}
