/*
 * Edits the optional digit-count setting of a numeric barcode and splices it into a barcode string
 * the caller supplies. The constructor builds the controls, applies translated captions, then
 * hooks up the checkbox, which unlocks the digits box when ticked and clears and locks it again
 * when unticked. Each read of BarcodeValue runs Checking, which clears and shows error tips and
 * may move focus, so reads have UI side effects. A failed check or an empty stored value yields an
 * empty string.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// 条码编辑控件 - 数字型
    /// </summary>
    public partial class ctlNumber : XtraUserControl, IBarcodeCtl
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ctlNumber()
        {
            // Must run before SetLanguage and Init, because both use the controls the designer
            // creates here.
            InitializeComponent();
            SetLanguage();
            Init();
        }

        private void Init()
        {
            txtDigits.SetDecimalPlace(0, 3);
            // The digits box stays locked until the checkbox is ticked, so a digit count can only
            // be entered while the option is on.
            txtDigits.Properties.ReadOnly = true;
            ceDigits.CheckedChanged += new EventHandler(ceDigits_CheckedChanged);
        }

        private void ceDigits_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceDigits.Checked)
            {
                txtDigits.Text = "";
                txtDigits.Properties.ReadOnly = true;
            }
            else
            {
                txtDigits.Properties.ReadOnly = false;
            }
        }

        private void SetLanguage()
        {
            this.ceDigits.Text = LanguageTranslate.GetText("ui_barcode_format_digits");
        }

        private string m_BarcodeValue = "";
        /// <summary>
        /// 条码值
        /// </summary>
        public string  BarcodeValue{
            get
            {
                if (string.IsNullOrEmpty(m_BarcodeValue))
                {
                    return "";
                }
                if (!this.Checking())
                {
                    return "";
                }
                // Starts with a space so the option stays separate from the stored text; when no
                // option is added, TrimEnd reduces this to an empty string.
                string retString = " ";
                if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
                {
                    retString += "-l " + txtDigits.Text + " ";
                }
                // Replaces the last character of the stored value with the options followed by
                // ")". Example: stored "(abc)" with digits 12 gives "(abc" + " -l 12" + ")" =
                // "(abc -l 12)". The empty check above guarantees at least one character to drop.
                return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) + retString.TrimEnd() + ")";
            }
            set { m_BarcodeValue = value; }
        }
        
        private bool Checking()
        {
            Landavio.Store.Desktop.BaseControl.ErrorNote.ClearAllNotes();
            Control setFocusCtl = null;//最终设置焦点的控件
            //TRACKDIGITS
            if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
            {
                int testDigits = 0;
                // Unparsable text leaves testDigits at 0, so it fails the 1–999 range test below
                // just like an out-of-range number.
                int.TryParse(txtDigits.Text, out testDigits);
                if (testDigits < 1 || testDigits > 999)
                {
                    if (setFocusCtl == null)
                    {
                        setFocusCtl = this.txtDigits;
                    }
                    Landavio.Store.Desktop.BaseControl.ErrorNote.ShowTip(this.txtDigits, LanguageTranslate.GetText("ui_common_area") + "1~999");
                }
                else
                {
                    Landavio.Store.Desktop.BaseControl.ErrorNote.ShowTip(this.txtDigits, "");
                }
            }

            if (setFocusCtl != null)
            {
                setFocusCtl.Focus();
                return false;
            }
            return true;
        }
    }
}
