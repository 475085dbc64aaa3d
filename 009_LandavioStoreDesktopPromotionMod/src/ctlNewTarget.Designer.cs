namespace Landavio.Store.Desktop.PromotionModule {
    partial class ctlNewTarget {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.deBeginDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblTargetType = new DevExpress.XtraEditors.LabelControl();
            this.cbeTargetType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.deBeginDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTargetType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(513, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // groupControl1
            // 
            this.deBeginDate.SetColumnSpan(this.groupControl1, 3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(20, 36);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(571, 357);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "groupControl1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.deBeginDate.SetColumnSpan(this.tableLayoutPanel3, 3);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 396);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(608, 40);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(432, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(85, 10);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 3;
            this.ctlRedStar2.Text = "*";
            // 
            // deBeginDate
            // 
            this.deBeginDate.ColumnCount = 3;
            this.deBeginDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.deBeginDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.deBeginDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deBeginDate.Controls.Add(this.cbeTargetType, 2, 0);
            this.deBeginDate.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.deBeginDate.Controls.Add(this.groupControl1, 0, 1);
            this.deBeginDate.Controls.Add(this.lblTargetType, 0, 0);
            this.deBeginDate.Controls.Add(this.ctlRedStar2, 1, 0);
            this.deBeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deBeginDate.Location = new System.Drawing.Point(0, 0);
            this.deBeginDate.Name = "deBeginDate";
            this.deBeginDate.RowCount = 3;
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.deBeginDate.Size = new System.Drawing.Size(611, 436);
            this.deBeginDate.TabIndex = 3;
            // 
            // lblTargetType
            // 
            this.lblTargetType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTargetType.Location = new System.Drawing.Point(20, 13);
            this.lblTargetType.Margin = new System.Windows.Forms.Padding(20, 10, 6, 3);
            this.lblTargetType.Name = "lblTargetType";
            this.lblTargetType.Size = new System.Drawing.Size(59, 13);
            this.lblTargetType.TabIndex = 1;
            this.lblTargetType.Text = "Target Type";
            // 
            // cbeTargetType
            // 
            this.cbeTargetType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeTargetType.Location = new System.Drawing.Point(94, 10);
            this.cbeTargetType.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.cbeTargetType.Name = "cbeTargetType";
            this.cbeTargetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTargetType.Size = new System.Drawing.Size(497, 20);
            this.cbeTargetType.TabIndex = 12;
            // 
            // ctlNewTarget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deBeginDate);
            this.Name = "ctlNewTarget";
            this.Size = new System.Drawing.Size(611, 436);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.deBeginDate.ResumeLayout(false);
            this.deBeginDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTargetType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel deBeginDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblTargetType;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEdit cbeTargetType;
    }
}
