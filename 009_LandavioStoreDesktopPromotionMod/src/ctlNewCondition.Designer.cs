namespace Landavio.Store.Desktop.PromotionModule
{
    partial class ctlNewCondition
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblConditionType = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.deBeginDate = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnOK = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.cbeConditionType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.deBeginDate.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeConditionType.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.groupControl1.Size = new System.Drawing.Size(524, 357);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "groupControl1";
            // 
            // lblConditionType
            // 
            this.lblConditionType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblConditionType.Location = new System.Drawing.Point(20, 13);
            this.lblConditionType.Margin = new System.Windows.Forms.Padding(20, 10, 6, 3);
            this.lblConditionType.Name = "lblConditionType";
            this.lblConditionType.Size = new System.Drawing.Size(48, 13);
            this.lblConditionType.TabIndex = 1;
            this.lblConditionType.Text = "条件类型";
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(74, 10);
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
            this.deBeginDate.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.deBeginDate.Controls.Add(this.groupControl1, 0, 1);
            this.deBeginDate.Controls.Add(this.lblConditionType, 0, 0);
            this.deBeginDate.Controls.Add(this.ctlRedStar2, 1, 0);
            this.deBeginDate.Controls.Add(this.cbeConditionType, 2, 0);
            this.deBeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deBeginDate.Location = new System.Drawing.Point(0, 0);
            this.deBeginDate.Name = "deBeginDate";
            this.deBeginDate.RowCount = 3;
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.deBeginDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.deBeginDate.Size = new System.Drawing.Size(564, 436);
            this.deBeginDate.TabIndex = 2;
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
            this.tableLayoutPanel3.Size = new System.Drawing.Size(561, 40);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(466, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(385, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            // 
            // cbeConditionType
            // 
            this.cbeConditionType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbeConditionType.Location = new System.Drawing.Point(83, 10);
            this.cbeConditionType.Margin = new System.Windows.Forms.Padding(3, 10, 20, 3);
            this.cbeConditionType.Name = "cbeConditionType";
            this.cbeConditionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeConditionType.Size = new System.Drawing.Size(461, 20);
            this.cbeConditionType.TabIndex = 11;
            // 
            // ctlNewCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deBeginDate);
            this.Name = "ctlNewCondition";
            this.Size = new System.Drawing.Size(564, 436);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.deBeginDate.ResumeLayout(false);
            this.deBeginDate.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeConditionType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel deBeginDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private Landavio.Store.Desktop.BaseControl.MyButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblConditionType;
        private Landavio.Store.Desktop.BaseControl.ctlRedStar ctlRedStar2;
        private Landavio.Store.Desktop.CommonControl.MyComboBoxEdit cbeConditionType;
    }
}
