/*
 * Edits the optional digit-count and alignment settings of a text barcode and splices them into a
 * barcode string the caller supplies. Alignment depends on digits: its checkbox stays disabled
 * until digits is ticked, and unticking digits also unticks and clears alignment. Each read of
 * BarcodeValue validates the digit count through Checking, which clears and shows error tips and
 * may move focus. It returns an empty string when the stored value is empty or the check fails;
 * otherwise it inserts the options before the final character.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// 条码编辑控件 - 字符型
    /// </summary>
    public partial class ctlText : XtraUserControl, IBarcodeCtl
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ctlText()
        {
            // The controls must exist before SetLanguage and Init touch them.
            InitializeComponent();
            SetLanguage();
            Init();
        }

        private void SetLanguage()
        {
            this.ceDigits.Text = LanguageTranslate.GetText("ui_barcode_format_digits");
            this.ceAligment.Text = LanguageTranslate.GetText("ui_barcode_format_aligment");
        }

        private void Init()
        {
            cbeeAligment.Init("BarcodeAligmentEnum");

            cbeeAligment.SetTag((DataFields)null);

            // After the list is filled, its first entry is removed and the first remaining entry
            // is selected. BarcodeValue treats index 0 as left alignment and any other index as
            // right alignment.
            this.cbeeAligment.Properties.Items.RemoveAt(0);//去掉空行
            this.cbeeAligment.SelectedIndex = 0;

            txtDigits.SetDecimalPlace(0, 3);

            txtDigits.Properties.ReadOnly = true;
            cbeeAligment.Properties.ReadOnly = true;
            // Alignment cannot be ticked before digits, which matches the getter: it emits
            // alignment only together with a digit count.
            this.ceAligment.Enabled = false;

            ceDigits.CheckedChanged += new EventHandler(ceDigits_CheckedChanged);
            ceAligment.CheckedChanged += new EventHandler(ceAligment_CheckedChanged);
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
                // Ticking alignment always restarts at index 0, the left option.
                this.cbeeAligment.SelectedIndex = 0;
            }
        }

        private void ceDigits_CheckedChanged(object sender, EventArgs e)
        {
            if (!ceDigits.Checked)
            {
                txtDigits.Text = "";
                txtDigits.Properties.ReadOnly = true;
                // When alignment was ticked, setting Checked to false raises
                // ceAligment_CheckedChanged, which locks and clears the combo before the lines
                // below run.
                ceAligment.Checked = false;
                this.ceAligment.Enabled = false;    
                this.cbeeAligment.Text="";
            }
            else
            {
                txtDigits.Properties.ReadOnly = false;
                this.ceAligment.Enabled = true;
            }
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
                string retString = " ";
                if (ceDigits.Checked && !string.IsNullOrEmpty(txtDigits.Text))
                {
                    retString += "-l " + txtDigits.Text + " ";
                    // Alignment is nested under digits, so it is never emitted on its own, and an
                    // empty combo text skips it.
                    if (ceAligment.Checked && !string.IsNullOrEmpty(cbeeAligment.Text))
                    {
                        if (cbeeAligment.SelectedIndex == 0)
                        {
                            retString += "-ju l ";
                        }
                        else
                        {
                            retString += "-ju r ";
                        }
                    }
                }
                // Example: stored "(abc)" with digits 8 and alignment index 1 builds " -l 8 -ju r
                // ", which is trimmed and spliced to give "(abc -l 8 -ju r)". With no options
                // ticked, the stored value comes back with its last character replaced by ")".
                return m_BarcodeValue.Substring(0,m_BarcodeValue.Length-1) + retString.TrimEnd() + ")";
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
                // Unparsable text leaves testDigits at 0, which the range test rejects.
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

            // Any failure focuses the offending box and makes BarcodeValue return an empty string.
            if (setFocusCtl != null)
            {
                setFocusCtl.Focus();
                return false;
            }
            return true;
        }
    }
}
