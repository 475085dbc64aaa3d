/*
 * Text editor with a grey italic hint shown when it is empty, plus optional modes for numbers,
 * fixed maximum length and IPv4 addresses. Hint handling follows the same pattern throughout: the
 * italic font marks hint mode, the Text getter hides the hint and trims real text, Enter clears
 * the hint, and Leave, enabling changes and read-only changes restore it. The numeric modes attach
 * a NumberClass instance and set MaxLength. The Text setter then reformats numeric values to the
 * configured number of decimal places before storing them.
 */
using System;
using DevExpress.XtraEditors;
using System.Drawing;
using Landavio.Store.Common;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using System.ComponentModel;

namespace  Landavio.Store.Desktop.BaseControl

{
    /// <summary>
    /// 提示文本框
    /// </summary>
    public class NewTextBox : TextEdit
    {
        /// <summary>
        /// Set by both numeric-mode methods and by the IsNumber setter.
        /// </summary>
        bool m_isNumber = false;
        int m_DecimalPlace;

        /// <summary>
        /// Replaced on every call to SetNumberText or SetDecimalPlace. The old instance is detached
        /// through RemoveNumber first.
        /// </summary>
        NumberClass nc = null;
        /// <summary>
        /// This value is copied into the NumberClass only when SetDecimalPlace runs, so it must be
        /// set before that call.
        /// </summary>
        public bool IsNegative = false;
        public NewTextBox()
        {
            this.Enter += new EventHandler(NewTextBox_Enter);
            this.Leave += new EventHandler(NewTextBox_Leave);
            this.PropertiesChanged += new EventHandler(NumberTextBox_PropertiesChanged);
            this.EnabledChanged += new EventHandler(NewTextBox_EnabledChanged);
        }
        bool m_MouseEnter;
        void NewTextBox_Enter(object sender, EventArgs e)
        {
            m_MouseEnter = true;
            if (this.Font.Italic)
            {
                this.Text = string.Empty;
            }
        }
        void NewTextBox_Leave(object sender, EventArgs e)
        {
            m_MouseEnter = false;
            if (string.IsNullOrEmpty(base.Text))
            {
                SetShowText(m_ShowText);
            }
        }

        /// <summary>
        /// 是否是数字文本框
        /// </summary>
        public bool IsNumber
        {
            get
            {
                return m_isNumber;
            }
            // Setting this to false detaches the current NumberClass through RemoveNumber. Setting
            // it to true creates nothing, so SetNumberText or SetDecimalPlace must still be
            // called.
            set
            {
                if (!value && nc != null)
                {
                    nc.RemoveNumber(this);
                }
                m_isNumber = value;
            }
        }

        //属性  
        public int DecimalPlace
        {
            get
            {
                return m_DecimalPlace;
            }
        }
        public void SetLength(string length)
        {
            // The text is cleared first because SetShowText does nothing while real text is
            // present. int.Parse throws on a length that is not an integer.
            this.Text = null;
            this.Properties.MaxLength = int.Parse(length);
            SetShowText(LanguageTranslate.GetText("ui_common_maxlength") + length);
        }
        /// <summary>
        /// 设置数字文本框
        /// </summary>
        /// <param name="minval"></param>
        /// <param name="maxval"></param>
        /// <param name="decimalPlaces"></param>
        public void SetNumberText(decimal minval, decimal maxval, int decimalPlaces)
        {
            // MaxLength is the character count of maxval's string form, and the hint reads
            // "min~max". For example, minimum 0 and maximum 100 give MaxLength 3 and the hint
            // "0~100".
            m_DecimalPlace = decimalPlaces;
            m_isNumber = true;
            if (nc != null)
            {
                nc.RemoveNumber(this);
                nc = null;
            }
            nc = new NumberClass(this);
            nc.MinValue = minval;
            nc.MaxValue = maxval;
            nc.DecimalPlaces = decimalPlaces;
            this.Properties.MaxLength = maxval.ToString().Length;
            SetShowText(minval + "~" + maxval);

        }
        /// <summary>
        /// 设置IP模式
        /// </summary>
        public void SetIpMode()
        {
            // The regular-expression mask accepts four dot-separated octets, each from 0 to 255.
            this.Properties.Mask.EditMask = @"((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)";
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.LostFocus += new EventHandler(NewTextBox_LostFocus);
        }

        /// <summary>
        /// 确保文本框的值为IP地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NewTextBox_LostFocus(object sender, EventArgs e)
        {
            // Underscores are turned into dots before the text is split. Anything that does not
            // split into exactly four parts is cleared; for example, "192.168.1" gives three parts
            // and is blanked.
            NewTextBox nt = sender as NewTextBox;
            String tempreplaceText = nt.Text;
            tempreplaceText = tempreplaceText.Replace("_", ".");
            string[] sary = tempreplaceText.Split('.');
            if (sary.Length != 4)
            {
                nt.Text = "";
            }
        }

        public void SetDecimalPlace(int decimalPlaces,int maxLengh)
        {
            // This works like SetNumberText but sets no minimum, maximum or hint. When IsNegative
            // is true, one extra character is allowed for the minus sign, so maxLengh 8 becomes
            // MaxLength 9.
            m_DecimalPlace = decimalPlaces;
            m_isNumber = true;
            if (nc != null)
            {
                nc.RemoveNumber(this);
                nc = null;
            }
            nc = new NumberClass(this);
            nc.IsNegative = IsNegative;
            nc.DecimalPlaces = decimalPlaces;
            if (IsNegative)
            {
                this.Properties.MaxLength = maxLengh + 1;
            }
            else
            {
                this.Properties.MaxLength = maxLengh;
            }
        }
        /// <summary>
        /// 重写Text属性
        /// </summary>
        public override string Text
        {
            set
            {
                if (!string.IsNullOrEmpty(value) || m_MouseEnter)
                {
                    if (this.Font.Italic)
                    {
                        this.ForeColor = Color.Black;
                        this.Font = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Regular);
                    }
                    // With DecimalPlaces 2, the format string becomes "0.00", so "3.14159" is
                    // stored as "3.14". Values that do not convert are stored unchanged because
                    // the exception is swallowed.
                    if (nc != null && value != null)
                    {
                        if (nc.DecimalPlaces > 0)
                        {
                            string decStr = "0";
                            decStr += ".";
                            for (int i = 0; i < nc.DecimalPlaces; i++)
                            {
                                decStr += "0";
                            }
                            try
                            {
                                decimal dTemp = new decimal(0);
                                dTemp = Convert.ToDecimal(value);
                                value = dTemp.ToString(decStr);
                            }
                            catch
                            {
                            }
                        }
                        else if (value.Contains(CommonMethods.DecimalPointStr))
                        {
                            // With no decimal places, a value containing the decimal point is
                            // rounded to a whole number, so "2.6" becomes "3". This conversion has
                            // no try block, so a non-numeric value containing the separator
                            // throws.
                            decimal dTemp = new decimal(0);
                            dTemp = Convert.ToDecimal(value);
                            value = dTemp.ToString("0");
                        }
                    }
                    base.Text = value;
                    return;
                }
                base.Text = value;
                if (string.IsNullOrEmpty(value))
                {
                    SetShowText(m_ShowText);

                }
            }
            get
            {
                if (this.Font.Italic)
                {
                    return string.Empty;
                }
                // Real text comes back trimmed. GetNotTrimText returns the raw base text, which
                // includes the hint while hint mode is on.
                return base.Text.Trim();
            }
        }

        public string GetNotTrimText()
        {
            return base.Text;
        }
        bool _readonly=false;
        private void NumberTextBox_PropertiesChanged(object sender, EventArgs e)
        {
            // The handler acts only on an actual ReadOnly change while the box is empty. Disabled
            // boxes are blanked just like read-only ones.
            if (_readonly == this.Properties.ReadOnly)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                return;
            }
         
            _readonly = this.Properties.ReadOnly;
            if (_readonly||!this.Enabled)
            {
                base.Text = string.Empty;
                return;
            }
            base.Text = m_ShowText;
        }
        private void NewTextBox_EnabledChanged(object sender, EventArgs e)
        {
            SetShowText(m_ShowText);
        }
        string m_ShowText;
        /// <summary>
        /// 设置需要显示的提醒
        /// </summary>
        /// <param name="showText"></param>
        public void SetShowText(string showText)
        {
            // The hint is stored before any check, so an empty hint erases the remembered one. A
            // hint passed while text exists is still kept for later use by the Leave and
            // EnabledChanged handlers.
            m_ShowText = showText;
            if (string.IsNullOrEmpty(showText))
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                return;
            }
            // The hint styling is applied before the read-only check, so a read-only or disabled
            // box stays italic with empty text, and its getter returns empty.
            this.ForeColor = Color.DarkGray;
            this.Font = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Italic);
            {
                _readonly = this.Properties.ReadOnly;
                if (!this.Enabled)
                {
                    _readonly = true;
                }
                if (_readonly)
                {
                    base.Text = string.Empty;
                    return;
                }
                base.Text = showText;
            }

        }
        public string GetShowText()
        {
            return m_ShowText;
        }
    }
}
