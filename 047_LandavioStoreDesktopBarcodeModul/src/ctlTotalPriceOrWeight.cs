/*
 * Builds the option suffix for a total-price-or-weight barcode format from three check boxes and
 * their editors. The caller sets BarcodeValue to a base string, and reading it back returns that
 * string with its last character replaced by options such as "-l n", "-sl n" or "-sr n" and "-bu",
 * then ")". Each check box unlocks its editors through a CheckedChanged handler. Every read of the
 * value first runs Checking, which can show error tips and move focus.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public partial class ctlTotalPriceOrWeight : DevExpress.XtraEditors.XtraUserControl,IBarcodeCtl
    {
        /// <summary>
        /// Base string set by the caller; the getter always drops its final character and closes
        /// the result with ")" itself.
        /// </summary>
        private string m_BarcodeValue = "";
        public ctlTotalPriceOrWeight()
        {
            // Controls must exist before SetLanguage and Init set their captions, items and
            // handlers.
            InitializeComponent();
            SetLanguage();
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            //移位方向
            cbeeShift.Init("BarcodeShiftEnum");
            cbeeShift.SetTag(null);
            // Drops the first item loaded by Init, so index 0 is the first remaining entry; the
            // getter emits "-sl" for index 0 and "-sr" for any other index.
            cbeeShift.Properties.Items.RemoveAt(0);
            cbeeShift.SelectedIndex = 0;
            //位数
            txtDigits.SetDecimalPlace(0, 3);
            //移位位数
            txtShift.SetDecimalPlace(0, 2);

            //默认为只读
            txtDigits.Properties.ReadOnly = true;
            cbeeShift.Properties.ReadOnly = true;
            txtShift.Properties.ReadOnly = true;

            // Handlers are attached after the read-only defaults, so the editors stay locked until
            // a box is checked.
            this.ceDigits.CheckedChanged+=new EventHandler(ceDigits_CheckedChanged);
            this.ceShift.CheckedChanged+=new EventHandler(ceShift_CheckedChanged);

        }
        /// <summary>
        /// 移位
        /// </summary>
        private void ceShift_CheckedChanged(object sender, EventArgs e)
        {
            if (ceShift.Checked)
            {
                cbeeShift.SetReadOnly(false);
                // Resets the direction to the first entry each time shifting is turned on.
                cbeeShift.SelectedIndex = 0;
                txtShift.Properties.ReadOnly = false;
            }
            else
            {
                cbeeShift.SetReadOnly(true);
                txtShift.Properties.ReadOnly = true;
                // Clearing the count lets the getter's empty-text test skip the shift option after
                // unchecking.
                txtShift.Text = "";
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
            }
            else
            {
                txtDigits.Properties.ReadOnly = false;
            }
        }
        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            ceDigits.Text = LanguageTranslate.GetText("ui_barcode_format_digits");
            ceShift.Text = LanguageTranslate.GetText("ui_barcode_format_shift");
            ceBasicUnit.Text = LanguageTranslate.GetText("ui_barcode_format_basic_unit");
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarcodeValue
        {
            get
            {
                // Empty base value or failed validation yields "" rather than a partial format.
                if (string.IsNullOrEmpty(m_BarcodeValue) || !Checking())
                {
                    return "";
                }
                string format = " ";
                //保留
                if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
                {
                    format += "-l " + txtDigits.Text + " ";
                }
                //移位
                if (ceShift.Checked && !string.IsNullOrEmpty(cbeeShift.Text) && !string.IsNullOrEmpty(txtShift.Text))
                {
                    if (cbeeShift.SelectedIndex == 0)
                    {
                        format += "-sl " + txtShift.Text + " ";
                    }
                    else
                    {
                        format += "-sr " + txtShift.Text + " ";
                    }
                }
                //基本单位条码
                if (ceBasicUnit.Checked)
                {
                    format += "-bu ";
                }
               // TrimEnd with an empty array trims whitespace; for "abc)" with digits 2 and basic
               // unit, format " -l 2 -bu " becomes "abc -l 2 -bu)".
               return m_BarcodeValue.Substring(0, m_BarcodeValue.Length - 1) + format.TrimEnd(new char[] { }) + ")";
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
                // A failed parse leaves number at 0, which is below 1, so non-numeric text is
                // reported as out of range.
                int.TryParse(txtDigits.Text, out number);
                if (number < 1 || number > 999)
                {
                    if (control == null)
                    {
                        control = txtDigits;
                    }
                    ErrorNote.ShowTip(txtDigits, LanguageTranslate.GetText("ui_common_area") + "1~999");
                }
            }
            //移位
            if (ceShift.Checked && !string.IsNullOrEmpty(cbeeShift.Text) && !string.IsNullOrEmpty(txtShift.Text))
            {
                int number = 0;
                int.TryParse(txtShift.Text, out number);
                // Both fields get a tip when invalid, but control keeps only the first, so focus
                // goes to the digits box when both fail.
                if (number < 1 || number > 10)
                {
                    ErrorNote.ShowTip(txtShift, LanguageTranslate.GetText("ui_common_area") + "1~10");
                    if (control == null)
                    {
                        control = txtShift;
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
    }
}
