/*
 * Edits the date format option of a barcode expression: a check box enables a text box for a
 * format string. The caller stores a base expression through BarcodeValue. When the box is checked
 * and the text is not empty, reading it inserts '-f' and the format before the expression's last
 * character. The check box handler switches the text box between editable and read-only and clears
 * it on uncheck.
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
using DevExpress.XtraEditors.DXErrorProvider;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public class ctlDateOrTime : DevExpress.XtraEditors.XtraUserControl, IBarcodeCtl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckEdit ceDateFormat;
        private NewTextBox txtDateFormat;

        private string m_BarcodeValue = "";
        public ctlDateOrTime()
        {
            InitializeComponent();
            SetLanguage();
            Init();
        }

        public string BarcodeValue
        {
            get
            {
                // No validation runs here, and only an empty stored value gives an empty result.
                if (string.IsNullOrEmpty(m_BarcodeValue))
                {
                    return "";
                }
                string stringValue = " ";
                if (ceDateFormat.Checked && !string.IsNullOrEmpty(txtDateFormat.Text))
                {
                    stringValue = stringValue + "-f " + txtDateFormat.Text;
                }
                else if (ceDateFormat.Checked && string.IsNullOrEmpty(txtDateFormat.Text))
                {
                    // A checked box with empty text adds nothing, so stringValue stays ' ' and
                    // trims away. The result is the stored value with its last character replaced
                    // by ')'.
                    stringValue += txtDateFormat.Text;
                }
                return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) + stringValue.TrimEnd() + ")";
            }
            set
            {
                m_BarcodeValue = value;
            }
        }

        private void SetLanguage()
        {
            ceDateFormat.Text = LanguageTranslate.GetText("ui_barcode_format_date_format");
        }

        private void Init()
        {
            // The format box stays read-only until ceDateFormat_CheckedChanged sees the box
            // checked.
            txtDateFormat.Properties.ReadOnly = true;
            ceDateFormat.CheckedChanged += ceDateFormat_CheckedChanged;
        }

        private void ceDateFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (ceDateFormat.Checked)
            {
                txtDateFormat.Properties.ReadOnly = false;
            }
            else
            {
                txtDateFormat.Properties.ReadOnly = true;
                // Clearing the text on uncheck means a format typed earlier cannot reach
                // BarcodeValue once the box is unchecked.
                txtDateFormat.Text = "";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            ceDateFormat = new CheckEdit();
            txtDateFormat = new NewTextBox();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ceDateFormat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDateFormat.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ceDateFormat, 0, 0);
            tableLayoutPanel1.Controls.Add(txtDateFormat, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(307, 127);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ceDateFormat
            // 
            ceDateFormat.Anchor = AnchorStyles.Left;
            ceDateFormat.Location = new Point(3, 3);
            ceDateFormat.Name = "ceDateFormat";
            ceDateFormat.Properties.AutoWidth = true;
            ceDateFormat.Properties.Caption = "Date Format";
            ceDateFormat.Size = new Size(83, 19);
            ceDateFormat.TabIndex = 0;
            // 
            // txtDateFormat
            // 
            txtDateFormat.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtDateFormat.IsNumber = false;
            txtDateFormat.Location = new Point(92, 3);
            txtDateFormat.Name = "txtDateFormat";
            txtDateFormat.Size = new Size(95, 20);
            txtDateFormat.TabIndex = 1;
            // 
            // ctlDateOrTime
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctlDateOrTime";
            Size = new Size(307, 127);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ceDateFormat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDateFormat.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
