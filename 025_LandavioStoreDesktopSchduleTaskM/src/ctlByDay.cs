/*
 * Windows Forms user control for an every-N-days schedule: a numeric text box sits between
 * localized "every" and "day" labels. The value is read and written through DaysCount and
 * validated by Checking. The constructor builds the controls, applies translations, configures the
 * text box, then calls ClearControl, so a new control shows 1.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public class ctlByDay : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public NewTextBox newTextBox1;
        private DevExpress.XtraEditors.LabelControl lblDay;
        private LabelControl lblEvery;

        public ctlByDay()
        {
            InitializeComponent();
            SetLanguage();
            this.newTextBox1.SetDecimalPlace(0, 3);

            ClearControl();
        }

        #region 表单校验
        /// <summary>
        /// Returns the text box after showing a tip when the value is empty or outside 1 to 999,
        /// and null when it is valid; the two checks exclude each other, so at most one tip
        /// appears.
        /// </summary>
        public Control Checking()
        {
            Control ctl = null;
            if (string.IsNullOrEmpty(this.newTextBox1.Text))
            {
                if (ctl == null)
                {
                    ctl = this.newTextBox1;
                }
                ErrorNote.ShowTip(this.newTextBox1, LanguageTranslate.GetText("ui_common_must"));
            }
            if (!string.IsNullOrEmpty(this.newTextBox1.Text))
            {
                int count = 0;
                // Non-numeric text parses to 0 and fails the range check, so both "abc" and "1000"
                // show the 1~999 tip.
                int.TryParse(this.newTextBox1.Text, out count);
                if (count < 1 || count > 999)
                {
                    if (ctl == null)
                    {
                        ctl = this.newTextBox1;
                    }
                    ErrorNote.ShowTip(this.newTextBox1, LanguageTranslate.GetText("ui_common_area") + " 1~999");
                }
            }

            return ctl;
        }
        #endregion

        #region 访问器
        public int? DaysCount
        {
            // The getter never returns null: empty or non-numeric text yields 0, which is
            // indistinguishable from a typed 0.
            get
            {
                int count = 0;
                int.TryParse(this.newTextBox1.Text, out count);
                return count;
            }
            set
            {
                // Assigning null leaves the current text unchanged instead of clearing the box.
                if (value == null)
                {
                    return;
                }
                this.newTextBox1.Text = value.ToString();
            }
        }
        #endregion

        #region 语言更新
        /// <summary>
        /// 更新语言
        /// </summary>
        public void SetLanguage()
        {
            this.lblEvery.Text = LanguageTranslate.GetText("ui_task_every");
            this.lblDay.Text = LanguageTranslate.GetText("ui_task_day");
        }
        #endregion

        public void ClearControl()
        {
            this.newTextBox1.Text = "1";
        }

        #region 组建生成代码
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
            this.newTextBox1 = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblDay = new DevExpress.XtraEditors.LabelControl();
            this.lblEvery = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.newTextBox1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDay, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEvery, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(446, 123);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // newTextBox1
            // 
            this.newTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.newTextBox1.IsNumber = false;
            this.newTextBox1.Location = new System.Drawing.Point(38, 10);
            this.newTextBox1.Name = "newTextBox1";
            this.newTextBox1.Properties.Appearance.Options.UseFont = true;
            this.newTextBox1.Properties.Appearance.Options.UseForeColor = true;
            this.newTextBox1.Size = new System.Drawing.Size(55, 20);
            this.newTextBox1.TabIndex = 19;
            // 
            // lblDay
            // 
            this.lblDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDay.Location = new System.Drawing.Point(102, 13);
            this.lblDay.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(12, 13);
            this.lblDay.TabIndex = 20;
            this.lblDay.Text = "天";
            // 
            // lblEvery
            // 
            this.lblEvery.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEvery.Location = new System.Drawing.Point(20, 13);
            this.lblEvery.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblEvery.Name = "lblEvery";
            this.lblEvery.Size = new System.Drawing.Size(12, 13);
            this.lblEvery.TabIndex = 20;
            this.lblEvery.Text = "每";
            // 
            // ctlByDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlByDay";
            this.Size = new System.Drawing.Size(446, 123);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newTextBox1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
