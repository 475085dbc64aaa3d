/*
 * Edits the checksum option of a barcode expression: a combo box picks one of two checksum kinds,
 * and optional start and end positions narrow its range. The caller stores a base expression
 * through BarcodeValue. Reading it runs Checking and, on success, inserts '-s', '-e' and '-t'
 * flags before the expression's last character. Start and end must be both given or both empty,
 * each from 1 to 999, with start not above end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public class ctlCheckDigit : DevExpress.XtraEditors.XtraUserControl, IBarcodeCtl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblCheckSumType;
        private MyComboBoxEdit cbeeCheckSumType;
        private LabelControl lblStart;
        private NewTextBox txtStart;
        private LabelControl lblEnd;
        private NewTextBox txtEnd;

        /// <summary>
        /// Base expression set by the caller. The getter replaces its last character with the flags
        /// followed by ')'.
        /// </summary>
        private string m_BarcodeValue = "";
        public ctlCheckDigit()
        {
            InitializeComponent();
            InitEvent();
            SetLanguage();
        }

        public string BarcodeValue
        {
            get
            {
                // Returns an empty string when no expression is stored or Checking fails.
                // Validation also shows tips and focuses the first bad field.
                if (string.IsNullOrEmpty(m_BarcodeValue) || !Checking())
                {
                    return "";
                }
                string stringValue = " ";
                // Checking has already made sure that start and end are both filled or both empty,
                // so testing txtStart alone decides whether the range flags are written.
                if (cbeeCheckSumType.SelectedIndex == 0)
                {
                    if (!string.IsNullOrEmpty(txtStart.Text))
                    {
                        // Example: start 2 and end 10 with the first kind give ' -s 2 -e 10 -t
                        // Normal' after trimming, placed before the closing ')'.
                        stringValue = stringValue + "-s " + txtStart.Text + " -e " + txtEnd.Text + " -t Normal ";
                    }
                    else
                    {
                        // Without a range, only the '-t' flag with the kind name is added.
                        stringValue += " -t Normal";
                    }
                }
                else if (cbeeCheckSumType.SelectedIndex == 1)
                {
                    if (!string.IsNullOrEmpty(txtStart.Text))
                    {
                        stringValue = stringValue + "-s " + txtStart.Text + " -e " + txtEnd.Text + " -t Reverse ";
                    }
                    else
                    {
                        stringValue += " -t Reverse";
                    }
                }
                return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) + stringValue.TrimEnd() + ")";
            }
            set
            {
                m_BarcodeValue = value;
            }
        }

        /// <summary>
        /// Only the first failing control is kept in controlOut, checked in the order kind, start,
        /// end. Focus lands on the earliest problem, while every failing field still gets its own
        /// tip.
        /// </summary>
        private bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control controlOut = null;
            if (string.IsNullOrEmpty(cbeeCheckSumType.Text))
            {
                if (controlOut == null)
                {
                    controlOut = cbeeCheckSumType;
                }
                ErrorNote.ShowTip(cbeeCheckSumType, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                ErrorNote.ShowTip(cbeeCheckSumType, "");
            }
            if (!string.IsNullOrEmpty(txtStart.Text))
            {
                int start = 0;
                // Text that fails to parse leaves start at 0, which fails the 1~999 range.
                int.TryParse(txtStart.Text, out start);
                if (start < 1 || start > 999)
                {
                    if (controlOut == null)
                    {
                        controlOut = txtStart;
                    }
                    ErrorNote.ShowTip(txtStart, LanguageTranslate.GetText("ui_common_area") + " 1~999");
                }
                else
                {
                    ErrorNote.ShowTip(txtStart, "");
                }
            }
            if (!string.IsNullOrEmpty(txtEnd.Text))
            {
                int end = 0;
                int.TryParse(txtEnd.Text, out end);
                if (end < 1 || end > 999)
                {
                    if (controlOut == null)
                    {
                        controlOut = txtEnd;
                    }
                    ErrorNote.ShowTip(txtEnd, LanguageTranslate.GetText("ui_common_area") + " 1~999");
                }
                else
                {
                    ErrorNote.ShowTip(txtEnd, "");
                }
            }
            if (!string.IsNullOrEmpty(txtStart.Text) && !string.IsNullOrEmpty(txtEnd.Text))
            {
                int start = 0;
                int end = 0;
                int.TryParse(txtStart.Text, out start);
                int.TryParse(txtEnd.Text, out end);
                // Example: start 10 and end 5 put the error on txtEnd. The end > 0 guard skips an
                // end that failed to parse, because the range check above has already flagged it.
                if (start > end && end > 0)
                {
                    if (controlOut == null)
                    {
                        controlOut = txtEnd;
                    }
                    ErrorNote.ShowTip(txtEnd, LanguageTranslate.GetText("message_error_from_gt_to"));
                }
                else if (end > 0)
                {
                    ErrorNote.ShowTip(txtEnd, "");
                }
            }
            // Having exactly one of the two fields filled is an error, always reported on txtEnd,
            // whichever field is missing.
            if ((string.IsNullOrEmpty(txtStart.Text) && !string.IsNullOrEmpty(txtEnd.Text)) ||
                (!string.IsNullOrEmpty(txtStart.Text) && string.IsNullOrEmpty(txtEnd.Text)))
            {
                if (controlOut == null)
                {
                    controlOut = txtEnd;
                }
                ErrorNote.ShowTip(txtEnd, LanguageTranslate.GetText("message_error_barcode_null_checksum"));
            }
            else if (controlOut == null)
            {
                ErrorNote.ShowTip(txtEnd, "");
            }
            if (controlOut != null)
            {
                controlOut.Focus();
                return false;
            }
            return true;
        }

        private void SetLanguage()
        {
            lblCheckSumType.Text = LanguageTranslate.GetText("ui_barcode_format_check_sum_type");
            lblStart.Text = LanguageTranslate.GetText("ui_barcode_format_check_sum_type_start");
            lblEnd.Text = LanguageTranslate.GetText("ui_barcode_format_check_sum_type_end");
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Item 0 is removed after loading, so indexes 0 and 1 are the two kinds that the
            // getter writes as 'Normal' and 'Reverse'. Both position boxes are limited to numbers
            // from 1 to 999.
            cbeeCheckSumType.Init("BarcodeCheckSumTypeEnum");
            cbeeCheckSumType.SetTag(null);
            cbeeCheckSumType.Properties.Items.RemoveAt(0);
            cbeeCheckSumType.SelectedIndex = 0;
            txtStart.SetNumberText(1, 999, 0);
            txtEnd.SetNumberText(1, 999, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: row 0 holds the kind label and combo box, and row 1 holds the start and
        /// end labels and boxes across four columns.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            lblCheckSumType = new LabelControl();
            cbeeCheckSumType = new MyComboBoxEdit();
            lblStart = new LabelControl();
            txtStart = new NewTextBox();
            lblEnd = new LabelControl();
            txtEnd = new NewTextBox();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbeeCheckSumType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEnd.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblCheckSumType, 0, 0);
            tableLayoutPanel1.Controls.Add(cbeeCheckSumType, 1, 0);
            tableLayoutPanel1.Controls.Add(lblStart, 0, 1);
            tableLayoutPanel1.Controls.Add(txtStart, 1, 1);
            tableLayoutPanel1.Controls.Add(lblEnd, 2, 1);
            tableLayoutPanel1.Controls.Add(txtEnd, 3, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(325, 165);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCheckSumType
            // 
            lblCheckSumType.Anchor = AnchorStyles.Left;
            lblCheckSumType.Location = new Point(3, 6);
            lblCheckSumType.Name = "lblCheckSumType";
            lblCheckSumType.Size = new Size(72, 12);
            lblCheckSumType.TabIndex = 0;
            lblCheckSumType.Text = "CheckSumType";
            // 
            // cbeeCheckSumType
            // 
            cbeeCheckSumType.Anchor = AnchorStyles.Left;
            cbeeCheckSumType.Location = new Point(81, 3);
            cbeeCheckSumType.Name = "cbeeCheckSumType";
            cbeeCheckSumType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeeCheckSumType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeeCheckSumType.Size = new Size(100, 18);
            cbeeCheckSumType.TabIndex = 1;
            // 
            // lblStart
            // 
            lblStart.Anchor = AnchorStyles.Left;
            lblStart.Location = new Point(3, 30);
            lblStart.Name = "lblStart";
            lblStart.Size = new Size(30, 12);
            lblStart.TabIndex = 2;
            lblStart.Text = "Start";
            // 
            // txtStart
            // 
            txtStart.Anchor = AnchorStyles.Left;
            txtStart.IsNumber = false;
            txtStart.Location = new Point(81, 27);
            txtStart.Name = "txtStart";
            txtStart.Size = new Size(100, 18);
            txtStart.TabIndex = 3;
            // 
            // lblEnd
            // 
            lblEnd.Anchor = AnchorStyles.Left;
            lblEnd.Location = new Point(187, 30);
            lblEnd.Name = "lblEnd";
            lblEnd.Size = new Size(18, 12);
            lblEnd.TabIndex = 4;
            lblEnd.Text = "End";
            // 
            // txtEnd
            // 
            txtEnd.Anchor = AnchorStyles.Left;
            txtEnd.IsNumber = false;
            txtEnd.Location = new Point(211, 27);
            txtEnd.Name = "txtEnd";
            txtEnd.Size = new Size(111, 18);
            txtEnd.TabIndex = 5;
            // 
            // ctlCheckDigit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctlCheckDigit";
            Size = new Size(325, 165);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbeeCheckSumType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEnd.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
