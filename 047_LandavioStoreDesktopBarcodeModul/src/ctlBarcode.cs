/*
 * Edits the type option of a barcode expression: a combo box picks one of two modes, and a text
 * box holds that mode's argument. In the first mode the argument is a number from 1 to 999, and in
 * the second it is free text of up to 20 characters. The caller stores a base expression through
 * BarcodeValue. Reading BarcodeValue runs Checking and, when that passes, inserts a flag and the
 * argument before the expression's last character.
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
    public class ctlBarcode : XtraUserControl, IBarcodeCtl
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblType;
        private MyComboBoxEdit cbeeType;
        private NewTextBox txtType;

        /// <summary>
        /// Base expression set by the caller. The getter drops its last character and closes the
        /// result with ')' again.
        /// </summary>
        private string m_BarcodeValue = "";
        public ctlBarcode()
        {
            // InitializeComponent must run first, because SetLanguage and Init use the controls it
            // creates.
            InitializeComponent();
            SetLanguage();
            Init();
        }

        public string BarcodeValue
        {
            get
            {
                // Returns an empty string when nothing was stored or validation fails. Checking
                // also shows tips and moves focus, so reading this property has visible UI
                // effects.
                if (string.IsNullOrEmpty(m_BarcodeValue) || !Checking())
                {
                    return "";
                }
                string stringValue = " ";
                if (cbeeType.SelectedIndex == 0)
                {
                    stringValue = stringValue + "-id " + txtType.Text + " ";
                }
                else if (cbeeType.SelectedIndex == 1)
                {
                    stringValue = stringValue + "-f " + txtType.Text + " ";
                }
                // Example: a stored value ending in ')' in mode 0 with text 5 gives ' -id 5 ',
                // which trims to ' -id 5' and goes before the closing ')'. Any other index leaves
                // only ' ', which trims to nothing.
                return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) + stringValue.TrimEnd() + ")";
            }
            set
            {
                m_BarcodeValue = value;
            }
        }

        /// <summary>
        /// Clears old tips and marks each empty or out-of-range field. It keeps the first offending
        /// control to focus and returns true only if there is none. Mode-0 text that fails to parse
        /// becomes 0 and so fails the 1~999 check.
        /// </summary>
        private bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control controlOut = null;
            if (string.IsNullOrEmpty(cbeeType.Text))
            {
                if (controlOut == null)
                {
                    controlOut = cbeeType;
                }
                ErrorNote.ShowTip(cbeeType, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                ErrorNote.ShowTip(cbeeType, "");
            }
            if (string.IsNullOrEmpty(txtType.Text))
            {
                if (controlOut == null)
                {
                    controlOut = txtType;
                }
                ErrorNote.ShowTip(txtType, LanguageTranslate.GetText("ui_common_must"));
            }
            else if (cbeeType.SelectedIndex == 0)
            {
                int type = 0;
                int.TryParse(txtType.Text, out type);
                if (type < 1 || type > 999)
                {
                    ErrorNote.ShowTip(txtType, LanguageTranslate.GetText("ui_common_area") + "1~999");
                    if (controlOut == null)
                    {
                        controlOut = txtType;
                    }
                }
                else
                {
                    ErrorNote.ShowTip(txtType, "");
                }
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
            lblType.Text = LanguageTranslate.GetText("ui_fields_folder_content_type");
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void Init()
        {
            // Item 0 is removed after loading, so indexes 0 and 1 are the two modes the getter and
            // handler test. The handler is attached last, so setting index 0 here does not fire
            // it, and the number rules are applied directly.
            cbeeType.Init("BarcodeTypeEnum");
            cbeeType.SetTag(null);
            cbeeType.Properties.Items.RemoveAt(0);
            cbeeType.SelectedIndex = 0;
            txtType.SetNumberText(1, 999, 0);
            cbeeType.SelectedIndexChanged += cbeeType_SelectedIndexChanged;
        }

        private void cbeeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeeType.SelectedIndex == 0)
            {
                // The text box is emptied on each switch so a value typed for the other mode is
                // not carried over.
                txtType.Text = "";
                txtType.SetNumberText(1, 999, 0);
            }
            else if (cbeeType.SelectedIndex == 1)
            {
                txtType.Text = "";
                txtType.IsNumber = false;
                txtType.Properties.MaxLength = 20;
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
            lblType = new LabelControl();
            cbeeType = new MyComboBoxEdit();
            txtType = new NewTextBox();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbeeType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtType.Properties).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblType, 0, 0);
            tableLayoutPanel1.Controls.Add(cbeeType, 1, 0);
            tableLayoutPanel1.Controls.Add(txtType, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(270, 183);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lblType
            // 
            lblType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lblType.Location = new Point(3, 6);
            lblType.Name = "lblType";
            lblType.Size = new Size(24, 12);
            lblType.TabIndex = 0;
            lblType.Text = "Type";
            // 
            // cbeeType
            // 
            cbeeType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cbeeType.Location = new Point(33, 3);
            cbeeType.Name = "cbeeType";
            cbeeType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cbeeType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbeeType.Size = new Size(100, 18);
            cbeeType.TabIndex = 1;
            // 
            // txtType
            // 
            txtType.IsNumber = false;
            txtType.Location = new Point(139, 3);
            txtType.Name = "txtType";
            txtType.Size = new Size(100, 18);
            txtType.TabIndex = 2;
            // 
            // ctlBarcode
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ctlBarcode";
            Size = new Size(270, 183);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbeeType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtType.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
