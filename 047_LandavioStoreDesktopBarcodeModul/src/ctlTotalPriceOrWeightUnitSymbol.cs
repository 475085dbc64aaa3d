/*
 * Builds the option suffix for a total-price-or-weight barcode format with a unit symbol. The
 * caller sets BarcodeValue to a base string; reading it returns that string with its last
 * character replaced by "-l n", an optional "-ju l" or "-ju r", and "-bu", then ")". Alignment
 * depends on the digits option: its check box is enabled only while digits is checked, and the
 * getter emits it only inside the digits branch. Every read validates the digit count first.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// 价重条码 —— 带单位符号
    /// </summary>
    public partial class ctlTotalPriceOrWeightUnitSymbol : DevExpress.XtraEditors.XtraUserControl, IBarcodeCtl
    {
        /// <summary>
        /// Base string set by the caller; the getter always replaces its final character with the
        /// options and ")".
        /// </summary>
        private string m_BarcodeValue="";
        public ctlTotalPriceOrWeightUnitSymbol()
        {
            InitializeComponent();
            SetLanguage();
            Init();
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarcodeValue 
        {
            get
            {
                // Returns "" when no base value is set or the digit count fails validation;
                // reading can therefore show a tip and move focus.
                if (string.IsNullOrEmpty(m_BarcodeValue) || !Checking())
                {
                    return "";
                }
                string format = " ";
                //保留
                if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
                {
                    format += "-l " + txtDigits.Text + " ";
                    //靠左右
                    if (ceAligment.Checked && !string.IsNullOrEmpty(cbeeAligment.Text))
                    {
                        // Index 0 after Init's removal of the first item maps to "-ju l"; any
                        // other index maps to "-ju r".
                        if (cbeeAligment.SelectedIndex == 0)
                        {
                            format += "-ju l ";
                        }
                        else
                        {
                            format += "-ju r ";
                        }
                    }
                }
                //基本单位条码
                if (ceBasicUnit.Checked)
                {
                    format += "-bu ";
                }
                // TrimEnd with an empty array trims whitespace; for "abc)" with digits 3 and right
                // alignment, " -l 3 -ju r " yields "abc -l 3 -ju r)".
                return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) +format.TrimEnd(new char[] { }) +")";
            }
            set { m_BarcodeValue = value; }
        }
        /// <summary>
        /// 验证输入的数字
        /// </summary>
        /// <returns></returns>
        private bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control control = null;
            //保留位数
            if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
            {
                int number = 0;
                // A failed parse leaves number at 0, so non-numeric text fails the 1 to 999 range.
                int.TryParse(txtDigits.Text, out number);
                if (number < 1 || number > 999)
                {
                    ErrorNote.ShowTip(txtDigits, LanguageTranslate.GetText("ui_common_area") + "1~999");
                    if (control == null)
                    {
                        control = txtDigits;
                    }
                }
            }
            if (control != null)
            {
                control.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            //靠左右
            cbeeAligment.Init("BarcodeAligmentEnum");
            cbeeAligment.SetTag(null);
            cbeeAligment.Properties.Items.RemoveAt(0);
            cbeeAligment.SelectedIndex = 0;
            //位数
            txtDigits.SetDecimalPlace(0, 3);

            //默认为只读
            txtDigits.Properties.ReadOnly = true;
            cbeeAligment.Properties.ReadOnly = true;
            // Alignment stays disabled until digits is checked, matching the getter, which only
            // reads it inside the digits branch.
            ceAligment.Enabled = false;
            ceDigits.CheckedChanged += new EventHandler(ceDigits_CheckedChanged);
            ceAligment.CheckedChanged += new EventHandler(ceAligment_CheckedChanged);

        }

        private void ceAligment_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceAligment.Checked)
            {
                cbeeAligment.SetReadOnly(true);
               
                // Emptying the text makes the getter's empty-text test skip the alignment option.
                cbeeAligment.Text = "";
            }
            else
            {
                cbeeAligment.SetReadOnly(false);
                cbeeAligment.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// 保留位数
        /// </summary>
        private void ceDigits_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceDigits.Checked)
            {
                txtDigits.Text = "";
               
                txtDigits.Properties.ReadOnly = true;

                // Unchecking alignment here fires its handler, which also locks and clears the
                // alignment combo before it is disabled.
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

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            ceDigits.Text = LanguageTranslate.GetText("ui_barcode_format_digits");
            ceAligment.Text = LanguageTranslate.GetText("ui_barcode_format_aligment");
            ceBasicUnit.Text = LanguageTranslate.GetText("ui_barcode_format_basic_unit");
           
        }

    }
}
