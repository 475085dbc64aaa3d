using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.BaseControl
{
    partial class ctlIndexSelect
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.newTextBox2 = new NewTextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.indexSelect1 = new IndexSelect();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.newTextBox2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.indexSelect1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureEdit1, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEdit1, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(538, 22);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Location = new System.Drawing.Point(238, 4);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Location = new System.Drawing.Point(535, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 13);
            this.labelControl2.TabIndex = 1;
            // 
            // newTextBox2
            // 
            this.newTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.newTextBox2.IsNumber = false;
            this.newTextBox2.Location = new System.Drawing.Point(173, 1);
            this.newTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.newTextBox2.Name = "newTextBox2";
            this.newTextBox2.Properties.Appearance.Options.UseFont = true;
            this.newTextBox2.Properties.Appearance.Options.UseForeColor = true;
            this.newTextBox2.Size = new System.Drawing.Size(48, 20);
            this.newTextBox2.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Location = new System.Drawing.Point(171, 4);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 13);
            this.labelControl3.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl4.Location = new System.Drawing.Point(225, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 13);
            this.labelControl4.TabIndex = 1;
            // 
            // indexSelect1
            // 
            this.indexSelect1.Buttons.Append.Visible = false;
            this.indexSelect1.Buttons.CancelEdit.Visible = false;
            this.indexSelect1.Buttons.EndEdit.Visible = false;
            this.indexSelect1.Buttons.First.Visible = false;
            this.indexSelect1.Buttons.Last.Visible = false;
            this.indexSelect1.Buttons.Next.Visible = false;
            this.indexSelect1.Buttons.NextPage.Visible = false;
            this.indexSelect1.Buttons.Prev.Visible = false;
            this.indexSelect1.Buttons.PrevPage.Visible = false;
            this.indexSelect1.Buttons.Remove.Visible = false;
            this.indexSelect1.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, false, true, "ui_common_first_page", "first"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 2, false, true, "上一步", "left"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 3, false, true, "下一步", "right"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, false, true, "ui_common_last_page", "last")});
            this.indexSelect1.Location = new System.Drawing.Point(0, 0);
            this.indexSelect1.Margin = new System.Windows.Forms.Padding(0);
            this.indexSelect1.Name = "indexSelect1";
            this.indexSelect1.PageSize = 50;
            this.indexSelect1.ShowToolTips = true;
            this.indexSelect1.Size = new System.Drawing.Size(160, 21);
            this.indexSelect1.TabIndex = 3;
            this.indexSelect1.Text = "indexSelect1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureEdit1.Location = new System.Drawing.Point(324, 1);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit1.TabIndex = 4;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.Location = new System.Drawing.Point(240, 1);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(77, 20);
            this.comboBoxEdit1.TabIndex = 5;
            // 
            // ctlIndexSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlIndexSelect";
            this.Size = new System.Drawing.Size(538, 22);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private NewTextBox newTextBox2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private IndexSelect indexSelect1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    }
}
