/*
 * Edits format options added to a barcode value: a digit count with optional left or right
 * alignment, and a left or right shift amount. Each check box unlocks its inputs through the
 * CheckedChanged handlers wired in Init. Alignment can only be chosen while digits is ticked.
 * Reading BarcodeValue validates the inputs first, then inserts the chosen flags before the last
 * character of the stored value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public partial class ctlArtNo : DevExpress.XtraEditors.XtraUserControl, IBarcodeCtl
    {
        /// <summary>
        /// Raw value set by the caller; the getter builds its result from it without changing it.
        /// </summary>
        private string m_BarcodeValue = "";
        public string BarcodeValue
        {
            get
            {
                // An empty stored value returns "" without validating the inputs.
                if (string.IsNullOrEmpty(m_BarcodeValue))
                    return "";
                // Invalid input returns "", and Checking has already shown tips and focused the
                // bad field.
                if (!Checking())
                    return "";
                // The leading space separates the flags from the existing text; if no option is
                // set, TrimEnd removes it.
                string dataFormat = " ";
                if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
                {
                    dataFormat += "-l " + txtDigits.Text + " ";
                    // Alignment is only read inside the digits block, matching the UI where it is
                    // disabled without digits.
                    if (ceAligment.Checked && !string.IsNullOrEmpty(cbeeAligment.Text))
                    {
                        // Index 0 is the first item left after Init removed the list head, and it
                        // means left; any other index means right.
                        if (cbeeAligment.SelectedIndex == 0)
                            dataFormat += "-ju l ";
                        else
                            dataFormat += "-ju r ";
                    }
                }
                if (ceShift.Checked && !string.IsNullOrEmpty(cbeeShift.Text) && !string.IsNullOrEmpty(txtShift.Text))
                {
                    if (cbeeShift.SelectedIndex == 0)
                        dataFormat += "-sl " + txtShift.Text + " ";
                    else
                        dataFormat += "-sr " + txtShift.Text + " ";
                }
                // The last character is dropped and ")" is appended. Example: stored "(X)", digits
                // 5, alignment index 0, no shift gives dataFormat " -l 5 -ju l ", and the result
                // is "(X -l 5 -ju l)".
                return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) + dataFormat.TrimEnd() + ")";
            }
            set
            {
                m_BarcodeValue = value;
            }
        }

        public ctlArtNo()
        {
            // Controls must exist before SetLanguage and Init touch them.
            InitializeComponent();
            SetLanguage();
            Init();
        }

        /// <summary>
        /// Clears old tips, then checks digits against 1 to 999 and shift against 1 to 10. Text
        /// that does not parse leaves 0, which fails the range. Both tips can show, but focus goes
        /// to the first failing box.
        /// </summary>
        private bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control errorControl = null;
            if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
            {
                int digits = 0;
                int.TryParse(txtDigits.Text, out digits);
                if (digits < 1 || digits > 999)
                {
                    ErrorNote.ShowTip(txtDigits, LanguageTranslate.GetText("ui_common_area") + "1~999");
                    if (errorControl == null)
                        errorControl = txtDigits;
                }
            }
            if (ceShift.Checked && !string.IsNullOrEmpty(cbeeShift.Text) && !string.IsNullOrEmpty(txtShift.Text))
            {
                int shift = 0;
                int.TryParse(txtShift.Text, out shift);
                if (shift < 1 || shift > 10)
                {
                    ErrorNote.ShowTip(txtShift, LanguageTranslate.GetText("ui_common_area") + "1~10");
                    if (errorControl == null)
                        errorControl = txtShift;
                }
            }
            if (errorControl != null)
            {
                errorControl.Focus();
                return false;
            }
            return true;
        }

        private void Init()
        {
            //cbeeAligment
            cbeeAligment.Init("BarcodeAligmentEnum");
            cbeeAligment.SetTag(null);
            // Removes the first item the shared Init put in the list, so SelectedIndex 0 maps to
            // the first option tested in BarcodeValue.
            cbeeAligment.Properties.Items.RemoveAt(0);
            cbeeAligment.SelectedIndex = 0;
            //cbeeShift
            cbeeShift.Init("BarcodeShiftEnum");
            cbeeShift.SetTag(null);
            cbeeShift.Properties.Items.RemoveAt(0);
            cbeeShift.SelectedIndex = 0;
            txtDigits.SetDecimalPlace(0, 3);
            txtShift.SetDecimalPlace(0, 2);
            // All inputs start locked, with alignment disabled; the handlers wired below unlock
            // them as their boxes are ticked.
            txtDigits.Properties.ReadOnly = true;
            cbeeAligment.Properties.ReadOnly = true;

            cbeeShift.Properties.ReadOnly = true;
            txtShift.Properties.ReadOnly = true;
            ceAligment.Enabled = false;

            ceDigits.CheckedChanged += ceDigits_CheckedChanged;
            ceAligment.CheckedChanged += ceAligment_CheckedChanged;
            ceShift.CheckedChanged += ceShift_CheckedChanged;
        }

        private void ceShift_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceShift.Checked)
            {
                cbeeShift.SetReadOnly(true);
                cbeeShift.Text = "";
                txtShift.Properties.ReadOnly = true;
                txtShift.Text = "";
            }
            else
            {
                cbeeShift.SetReadOnly(false);
                // Ticking shift resets the direction to the first option and clears any old
                // amount.
                cbeeShift.SelectedIndex = 0;
                txtShift.Properties.ReadOnly = false;
                txtShift.Text = "";
            }
        }

        private void ceAligment_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceAligment.Checked)
            {
                cbeeAligment.SetReadOnly(true);
                cbeeAligment.Text = "";
            }
            else
            {
                cbeeAligment.SetReadOnly(false);
                cbeeAligment.SelectedIndex = 0;
            }
        }

        private void ceDigits_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceDigits.Checked)
            {
                txtDigits.Text = "";
                txtDigits.Properties.ReadOnly = true;
                // Unchecking alignment here also runs its handler if it was ticked, and disabling
                // it stops it being ticked again until digits is checked.
                ceAligment.Checked = false;
                ceAligment.Enabled = false;
                cbeeAligment.Text = "";
            }
            else
            {
                txtDigits.Properties.ReadOnly = false;
                ceAligment.Enabled = true;
            }
        }

        private void SetLanguage()
        {
            //初始化语言
            ceDigits.Text = LanguageTranslate.GetText("ui_barcode_format_digits");
            ceShift.Text = LanguageTranslate.GetText("ui_barcode_format_shift");
            ceAligment.Text = LanguageTranslate.GetText("ui_barcode_format_aligment");
        }


    }
}
