namespace Landavio.Store.SystemItemConfig
{
    partial class ctlScaleConfigItemPath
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
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnSelectCFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            btnSelectPFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            lblPfile = new DevExpress.XtraEditors.LabelControl();
            txtPfile = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            txtCfile = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            lblCfile = new DevExpress.XtraEditors.LabelControl();
            ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtPfile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCfile.Properties)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(btnSelectCFile, 3, 1);
            tableLayoutPanel1.Controls.Add(btnSelectPFile, 3, 0);
            tableLayoutPanel1.Controls.Add(lblPfile, 0, 0);
            tableLayoutPanel1.Controls.Add(txtPfile, 2, 0);
            tableLayoutPanel1.Controls.Add(txtCfile, 2, 1);
            tableLayoutPanel1.Controls.Add(lblCfile, 0, 1);
            tableLayoutPanel1.Controls.Add(ctlRedStar1, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(652, 529);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // btnSelectCFile
            // 
            btnSelectCFile.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnSelectCFile.Cursor = System.Windows.Forms.Cursors.Default;
            btnSelectCFile.Location = new System.Drawing.Point(606, 40);
            btnSelectCFile.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            btnSelectCFile.Name = "btnSelectCFile";
            btnSelectCFile.Size = new System.Drawing.Size(26, 24);
            btnSelectCFile.TabIndex = 9;
            btnSelectCFile.Text = "...";
            // 
            // btnSelectPFile
            // 
            btnSelectPFile.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnSelectPFile.Cursor = System.Windows.Forms.Cursors.Default;
            btnSelectPFile.Location = new System.Drawing.Point(606, 10);
            btnSelectPFile.Margin = new System.Windows.Forms.Padding(10, 10, 20, 3);
            btnSelectPFile.Name = "btnSelectPFile";
            btnSelectPFile.Size = new System.Drawing.Size(26, 24);
            btnSelectPFile.TabIndex = 8;
            btnSelectPFile.Text = "...";
            // 
            // lblPfile
            // 
            lblPfile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblPfile.Location = new System.Drawing.Point(20, 15);
            lblPfile.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            lblPfile.Name = "lblPfile";
            lblPfile.Size = new System.Drawing.Size(60, 13);
            lblPfile.TabIndex = 2;
            lblPfile.Text = "父文件路径";
            // 
            // txtPfile
            // 
            txtPfile.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPfile.EditValue = "";
            txtPfile.IsNumber = false;
            txtPfile.Location = new System.Drawing.Point(92, 12);
            txtPfile.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            txtPfile.Name = "txtPfile";
            txtPfile.Properties.ReadOnly = true;
            txtPfile.Size = new System.Drawing.Size(501, 20);
            txtPfile.TabIndex = 3;
            // 
            // txtCfile
            // 
            txtCfile.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtCfile.EditValue = "";
            txtCfile.IsNumber = false;
            txtCfile.Location = new System.Drawing.Point(92, 42);
            txtCfile.Name = "txtCfile";
            txtCfile.Properties.ReadOnly = true;
            txtCfile.Size = new System.Drawing.Size(501, 20);
            txtCfile.TabIndex = 3;
            // 
            // lblCfile
            // 
            lblCfile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblCfile.Location = new System.Drawing.Point(20, 45);
            lblCfile.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            lblCfile.Name = "lblCfile";
            lblCfile.Size = new System.Drawing.Size(60, 13);
            lblCfile.TabIndex = 2;
            lblCfile.Text = "子文件路径";
            // 
            // ctlRedStar1
            // 
            ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            ctlRedStar1.Location = new System.Drawing.Point(83, 12);
            ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            ctlRedStar1.Name = "ctlRedStar1";
            ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            ctlRedStar1.TabIndex = 10;
            ctlRedStar1.Text = "*";
            // 
            // ctlScaleConfigItemPath
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctlScaleConfigItemPath";
            Size = new System.Drawing.Size(652, 529);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtPfile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCfile.Properties)).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Desktop.BaseControl.MyButton btnSelectCFile;
        private Desktop.BaseControl.MyButton btnSelectPFile;
        private DevExpress.XtraEditors.LabelControl lblPfile;
        private Desktop.BaseControl.NewTextBox txtPfile;
        private Desktop.BaseControl.NewTextBox txtCfile;
        private DevExpress.XtraEditors.LabelControl lblCfile;
        private Desktop.BaseControl.ctlRedStar ctlRedStar1;




    }
}
