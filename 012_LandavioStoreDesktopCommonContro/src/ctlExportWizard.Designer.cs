namespace Landavio.Store.Desktop.CommonControl
{
    partial class ctlExportWizard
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
            this.btnNext = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnBack = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlSteps5 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps4 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps3 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps2 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.lblSetps = new DevExpress.XtraEditors.LabelControl();
            this.ctlSteps1 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNext.Location = new System.Drawing.Point(245, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(79, 24);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一步(&N)>";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBack.Location = new System.Drawing.Point(161, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(78, 24);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "<上一步(&B)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(330, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnBack, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(167, 424);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(425, 40);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(592, 464);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps5, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblSetps, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(161, 418);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // ctlSteps5
            // 
            this.ctlSteps5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps5.Appearance.Options.UseBackColor = true;
            this.ctlSteps5.Appearance.Options.UseFont = true;
            this.ctlSteps5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps5.Location = new System.Drawing.Point(6, 182);
            this.ctlSteps5.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps5.Name = "ctlSteps5";
            this.ctlSteps5.Size = new System.Drawing.Size(149, 30);
            this.ctlSteps5.TabIndex = 5;
            // 
            // ctlSteps4
            // 
            this.ctlSteps4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps4.Appearance.Options.UseBackColor = true;
            this.ctlSteps4.Appearance.Options.UseFont = true;
            this.ctlSteps4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps4.Location = new System.Drawing.Point(6, 144);
            this.ctlSteps4.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps4.Name = "ctlSteps4";
            this.ctlSteps4.Size = new System.Drawing.Size(149, 30);
            this.ctlSteps4.TabIndex = 4;
            // 
            // ctlSteps3
            // 
            this.ctlSteps3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps3.Appearance.Options.UseBackColor = true;
            this.ctlSteps3.Appearance.Options.UseFont = true;
            this.ctlSteps3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps3.Location = new System.Drawing.Point(6, 106);
            this.ctlSteps3.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps3.Name = "ctlSteps3";
            this.ctlSteps3.Size = new System.Drawing.Size(149, 30);
            this.ctlSteps3.TabIndex = 3;
            // 
            // ctlSteps2
            // 
            this.ctlSteps2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps2.Appearance.Options.UseBackColor = true;
            this.ctlSteps2.Appearance.Options.UseFont = true;
            this.ctlSteps2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps2.Location = new System.Drawing.Point(6, 68);
            this.ctlSteps2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps2.Name = "ctlSteps2";
            this.ctlSteps2.Size = new System.Drawing.Size(149, 30);
            this.ctlSteps2.TabIndex = 2;
            // 
            // lblSetps
            // 
            this.lblSetps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSetps.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetps.Location = new System.Drawing.Point(6, 10);
            this.lblSetps.Margin = new System.Windows.Forms.Padding(6, 10, 3, 3);
            this.lblSetps.Name = "lblSetps";
            this.lblSetps.Size = new System.Drawing.Size(24, 13);
            this.lblSetps.TabIndex = 0;
            this.lblSetps.Text = "步骤";
            // 
            // ctlSteps1
            // 
            this.ctlSteps1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps1.Appearance.Options.UseBackColor = true;
            this.ctlSteps1.Appearance.Options.UseFont = true;
            this.ctlSteps1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps1.Location = new System.Drawing.Point(6, 30);
            this.ctlSteps1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps1.Name = "ctlSteps1";
            this.ctlSteps1.Size = new System.Drawing.Size(149, 30);
            this.ctlSteps1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(170, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 418);
            this.panel1.TabIndex = 7;
            // 
            // ctlExportWizard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlExportWizard";
            this.Size = new System.Drawing.Size(592, 464);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.MyButton btnNext;
        private BaseControl.MyButton btnBack;
        private BaseControl.MyButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Import.ctlSteps ctlSteps5;
        private Import.ctlSteps ctlSteps4;
        private Import.ctlSteps ctlSteps3;
        private Import.ctlSteps ctlSteps2;
        private DevExpress.XtraEditors.LabelControl lblSetps;
        private Import.ctlSteps ctlSteps1;
    }
}
