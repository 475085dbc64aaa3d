/*
 * Memo editor that shows a dark-grey italic hint when it holds no real text. The italic font is
 * the hint-mode flag: the Text getter returns empty while italic is set, and the setter restores
 * the normal font as soon as real text arrives or the control has focus. The Enter event clears
 * the hint and the Leave event puts it back. Read-only or disabled editors keep the hint styling
 * but show no hint text, and the PropertiesChanged and EnabledChanged handlers keep the display in
 * step with those states.
 */
using System;
using DevExpress.XtraEditors;
using System.Drawing;
using Landavio.Store.Common;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using DevExpress.Utils;

namespace  Landavio.Store.Desktop.BaseControl

{
    public class NewMemoEdit : MemoEdit
    {
        /// <summary>
        /// Holds the remembered hint. SetShowText stores it only after its own early-return checks
        /// pass.
        /// </summary>
        string m_ShowText;
        /// <summary>
        /// Set to true in the Enter handler and back to false in the Leave handler. While it is
        /// true, the Text setter treats even an empty value as real text.
        /// </summary>
        bool m_MouseEnter;
        public NewMemoEdit()
        {
            this.Properties.AcceptsTab = true;
            this.Properties.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.Enter += new EventHandler(NewTextBox_Enter);
            this.Leave += new EventHandler(NewTextBox_Leave);
            this.PropertiesChanged += new EventHandler(NumberTextBox_PropertiesChanged);
            this.EnabledChanged += new EventHandler(NewMemoEdit_EnabledChanged);
        }

        void NewMemoEdit_EnabledChanged(object sender, EventArgs e)
        {
            SetShowText(m_ShowText);
        }
        /// <summary>
        /// 重写Text属性
        /// </summary>
        public override string Text
        {
            set
            {
                // This path runs for a non-empty value, or for any value while the control has
                // focus. It leaves hint mode by switching to black, regular style at size 8 before
                // storing the value.
                if (!string.IsNullOrEmpty(value) || m_MouseEnter)
                {
                    if (this.Font.Italic)
                    {
                        this.ForeColor = Color.Black;
                        this.Font = new Font(this.Font.FontFamily, 8, FontStyle.Regular);
                    }
                    base.Text = value;
                    return;
                }
                // This path runs for an empty value while the control is unfocused. The value is
                // stored, and the remembered hint is shown again.
                base.Text = value;
                if (string.IsNullOrEmpty(value))
                {
                    SetShowText(m_ShowText);

                }
            }
            get
            {
                // While the italic font is set, the box is showing the hint, so callers see an
                // empty string instead of the hint text.
                if (this.Font.Italic)
                {
                    return string.Empty;
                }
                return base.Text;
            }
        }


        /// <summary>
        /// 设置需要显示的提示
        /// </summary>
        /// <param name="showText"></param>
        public void SetShowText(string showText)
        {
            // The method returns without storing anything when the hint is empty or real text is
            // present. A hint passed while text exists is therefore not remembered.
            if (string.IsNullOrEmpty(showText))
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                return;
            }
            this.ForeColor = Color.DarkGray;
            this.Font = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Italic);
            m_ShowText = showText;
            // The read-only state is cached so that the PropertiesChanged handler can detect a
            // real change, and a disabled editor is treated as read-only. In both cases the hint
            // styling stays, but the text is blank.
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
        public string GetShowText()
        {
            return m_ShowText;
        }
        public void SetMaxLength(int maxLen)
        {
            this.Properties.MaxLength = maxLen;
            // The hint text is built from the maximum length through CommonMethods.GetTxtShowText.
            SetShowText(CommonMethods.GetTxtShowText(maxLen.ToString()));
        }
        void NewTextBox_Enter(object sender, EventArgs e)
        {
            // The focus flag must be set before the text is cleared, so that the setter takes its
            // first branch and resets the italic font.
            m_MouseEnter = true;
            if (this.Font.Italic)
            {
                this.Text = string.Empty;
            }
        }
        void NewTextBox_Leave(object sender, EventArgs e)
        {
            m_MouseEnter = false;
            // base.Text is read instead of Text because the overridden getter reports empty while
            // the hint is showing.
            if (string.IsNullOrEmpty(base.Text))
            {
                SetShowText(m_ShowText);
            }
        }
        bool _readonly;
        private void NumberTextBox_PropertiesChanged(object sender, EventArgs e)
        {
            // The handler acts only when the editor is empty (hint mode also reads as empty) and
            // ReadOnly really changed. Becoming read-only blanks the hint, and becoming editable
            // shows it again.
            if (!string.IsNullOrEmpty(this.Text))
            {
                return;
            }
            if (_readonly == this.Properties.ReadOnly)
            {
                return;
            }
            _readonly = this.Properties.ReadOnly;
            if (_readonly)
            {
                base.Text = string.Empty;
                return;
            }
            base.Text = m_ShowText;
        }
    }
}
