/*
 * Restricts a DevExpress TextEdit to numeric entry by hooking its KeyPress and Leave events in the
 * constructor and unhooking them in RemoveNumber. KeyPress filters each typed character. Leave
 * truncates extra decimal digits and rewrites the text as a parsed decimal. Leave also runs when
 * Enter or a key with only Ctrl held is pressed. DecimalPlaces and IsNegative are read on every
 * key press, so changing them after construction takes effect at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.BaseControl
{
    public class NumberClass
    {
        /// <summary>
        /// When false, a typed minus sign is swallowed; when true it is accepted at any caret
        /// position.
        /// </summary>
        public bool IsNegative;
        private TextEdit m_NewTextBox;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal MaxValue
        {
            get
            {
                return m_MaxValue;
            }
            set
            {
                if (m_MaxValue < m_MinValue)
                {
                    m_MaxValue = m_MinValue;
                }

                m_MaxValue = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public decimal MinValue
        {
            get
            {
                return m_MinValue;
            }
            set
            {
                if (m_MaxValue < m_MinValue)
                {
                    m_MinValue = m_MaxValue;
                }

                m_MinValue = value;
            }
        }
        private decimal m_MaxValue = decimal.MaxValue;
        private decimal m_MinValue = 0;

        private decimal m_value;
        /// <summary>
        /// Zero both blocks the decimal-point key and makes GetChangeText drop any fractional part.
        /// </summary>
        private int m_DecimalPlaces = 0;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DecimalPlaces
        {
            get
            {
                return m_DecimalPlaces;
            }
            set
            {
                m_DecimalPlaces = value;
            }
        }

        public NumberClass(TextEdit p_NewTextBox)
        {
            m_NewTextBox = p_NewTextBox;
            InitEvent();
        }

        public void RemoveNumber(TextEdit p_NewTextBox)
        {
            m_NewTextBox.KeyPress -= NumberTextBox_KeyPress;
            m_NewTextBox.Leave -= NumberTextBox_Leave;
        }

        private void InitEvent()
        {
            if (m_NewTextBox == null)
            {
                return;
            }

            m_NewTextBox.KeyPress += NumberTextBox_KeyPress;
            m_NewTextBox.Leave += NumberTextBox_Leave;
        }

        /// <summary>
        /// Truncates rather than rounds the fractional part to DecimalPlaces digits: with 2,
        /// "3.14159" becomes "3.14"; with 0, "3.7" becomes "3". Text with no separator, or with
        /// more than one, is left unchanged.
        /// </summary>
        private void GetChangeText()
        {
            if (!String.IsNullOrEmpty(m_NewTextBox.Text) &&
                m_NewTextBox.Text.Contains(CommonMethods.DecimalPointStr))
            {
                string[] strTemp = m_NewTextBox.Text.Split(CommonMethods.GetDecimalPointChar);
                if (strTemp.Length == 2)
                {
                    if (m_DecimalPlaces == 0)
                    {
                        m_NewTextBox.Text = strTemp[0];
                        return;
                    }

                    if (strTemp[1].Length > m_DecimalPlaces)
                    {
                        string strDecimalPlace = strTemp[1].Substring(0, m_DecimalPlaces);
                        m_NewTextBox.Text = string.Format("{0}" + CommonMethods.DecimalPointStr + "{1}", strTemp[0], strDecimalPlace);
                    }
                }
            }

        }

        private void NumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only when Ctrl is the sole modifier held does the key get this path: the current
            // text is normalized first, then the key is let through.
            if (Control.ModifierKeys == Keys.Control)
            {
                e.Handled = false;
                NumberTextBox_Leave(null, null);
                m_NewTextBox.Refresh();
                return;
            }

            // Enter normalizes the value as if focus had left, then lets the key pass on.
            if (e.KeyChar == 13)
            {
                NumberTextBox_Leave(null, null);
                e.Handled = false;
                return;
            }

            if (e.KeyChar == '-')
            {
                e.Handled = IsNegative ? false : true;
                return;
            }

            //允许输入数字、BackSpace 删除键，以及小数点
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||
               (e.KeyChar == '\b') ||
               (e.KeyChar == CommonMethods.GetDecimalPointChar && m_DecimalPlaces > 0 && m_NewTextBox.Text != null && !m_NewTextBox.Text.Contains(CommonMethods.DecimalPointStr)))
            {
                e.Handled = false;
                return;
            }
            else     // 否则全部失效
            {
                e.Handled = true;
            }

        }

        private void NumberTextBox_Leave(object sender, EventArgs e)
        {
            GetChangeText();
            // Empty text stays empty, and m_value keeps whatever it held before.
            if (string.IsNullOrEmpty(m_NewTextBox.Text))
            {
                return;
            }

            try
            {
                // Convert.ToDecimal parses with the current culture; any failure, for example text
                // of just "-", falls back to 0.
                m_value = Convert.ToDecimal(m_NewTextBox.Text);
            }
            catch
            {
                m_value = 0;
            }

            // A decimal keeps the scale it was parsed with, so "1.50" stays "1.50" while "007"
            // becomes "7".
            m_NewTextBox.Text = m_value.ToString();
        }

    }

}
