/*
 * Date or time editor bound to one record field. Init sets its mask and its display and edit
 * formats from a format string. SetValue parses the stored text and shows it in that format.
 * GetValue and GetSingleValue check a mandatory field and, for the short-date format "d", rewrite
 * the text as yyyy-MM-dd before returning it. SetValidationInfo turns a "min,max" range into a
 * grey italic hint through SetShowText, shown only while the editor is empty. Init must run before
 * SetValue and SetValidationInfo because both depend on m_format, and SetTag must run before any
 * field access.
 */
using System;
using System.ComponentModel;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Desktop.BaseControl;
using System.Drawing;

namespace Landavio.Store.Desktop.CommonControl
{
    public class MyDateEdit : NewDateEdit, ICommonCtl
    {
        /// <summary>
        /// Format passed to Init; "d" and "HH:mm:ss" get special handling in the value and range
        /// methods.
        /// </summary>
        public string m_format = "";
        private bool m_isMust = true;
        /// <summary>
        /// Last hint passed to SetShowText, kept even when it isn't displayed.
        /// </summary>
        private string m_ShowText;
        /// <summary>
        /// Read-only or disabled state captured at the last SetShowText call; when set, the hint is
        /// blanked.
        /// </summary>
        private bool _readonly = false;

        public void Init(string format)
        {
            m_format = format;

            // The configured time format gets Vista display with time editing and a plain
            // EditMask. Any other format gets F4 to close the calendar and a masked text.
            if (format.Equals(IniSetting.TimeFormat))
            {
                this.Properties.VistaDisplayMode = DefaultBoolean.True;
                this.Properties.VistaEditTime = DefaultBoolean.True;
                this.Properties.EditMask = format;
            }
            else
            {
                this.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
                this.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
                this.Text = "";
                this.Properties.Mask.EditMask = format;
            }
            
            this.Properties.DisplayFormat.FormatString = format;
            this.Properties.EditFormat.FormatString = format;
            this.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.Properties.DisplayFormat.FormatType = FormatType.DateTime;

            // A pure time format shows no drop-down buttons.
            if (format == "HH:mm:ss")
            {
                this.Properties.Buttons.Clear();                
            }
        }

        private DataFields GetDataFields()
        {
            return this.Tag as DataFields;
        }

        public void SetValue(object obj)
        {
            string fieldValue = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
            if (!string.IsNullOrEmpty(fieldValue))
            {
                try
                {
                    // Convert.ToDateTime uses the current culture; text it can't parse leaves the
                    // editor blank instead of throwing.
                    DateTime dt = Convert.ToDateTime(fieldValue);
                    this.Text = dt.ToString(m_format);
                }
                catch
                {
                    this.Text = "";
                }
            }
            else
            {
                this.Text = "";
            }
        }

        public void SetValidationInfo(string param)
        {
            try
            {
                string[] parms = param.Split(',');
                // Anything other than exactly two comma-separated parts is ignored.
                if (parms.Length == 2)
                {
                    string minDate, maxDate;
                    if (m_format == "d")
                    {
                        // Range bounds arrive as dd-MM-yyyy whatever the display format is, and
                        // are turned back into current-culture text for the hint. A parse error
                        // drops into the empty catch below, leaving the hint unchanged.
                        minDate = DateTime.ParseExact(parms[0], "dd-MM-yyyy", System.Globalization.CultureInfo.CurrentCulture).ToString();
                        maxDate = DateTime.ParseExact(parms[1], "dd-MM-yyyy", System.Globalization.CultureInfo.CurrentCulture).ToString();
                        SetShowText(CommonMethods.GetNumShowText(minDate, maxDate));
                    }
                    else if (m_format == "HH:mm:ss")
                    {
                        string fromTime, toTime;
                        fromTime = DateTime.ParseExact(parms[0], "HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture).ToString();                        
                        toTime = DateTime.ParseExact(parms[1], "HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture).ToString();
                        SetShowText(CommonMethods.GetNumShowText(fromTime, toTime));
                    }
                }
            }
            catch { }
        }

        public void SetShowText(string showText)
        {
            m_ShowText = showText;
            if (string.IsNullOrEmpty(showText)) return;
            // A hint never replaces a real value; only an empty editor shows it.
            if (!string.IsNullOrEmpty(this.Text)) return;

            this.ForeColor = Color.DarkGray;
            this.Font = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Italic);
            // A disabled editor counts as read-only here, and in either case the text is blanked
            // instead of showing the hint.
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

        public void SetDefaultValue()
        {
            DataFields fields = GetDataFields();
            if (fields.HasDefaultValue == 1 && !string.IsNullOrEmpty(fields.DefaultValue))
            {
                // The default text is set as-is, without reformatting to m_format.
                this.Text = fields.DefaultValue;
            }
        }

        public bool GetValue(ref object obj)
        {
            if (!ValidateData())
            {
                return false;
            }
            string value = this.Text;
            // Only the "d" format is normalized to yyyy-MM-dd through Convert.ToDateTime; other
            // formats keep the displayed text.
            if (!string.IsNullOrEmpty(this.Text) && m_format == "d")
            {
                value = Convert.ToDateTime(this.Text).ToString("yyyy-MM-dd");
            }
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, value);
            return true;
        }

        private bool ValidateData()
        {
            DataFields fields = GetDataFields();
            string fieldValue = this.Text;
            // The empty check runs only when the field is mandatory and m_isMust is still true; a
            // filled value clears any earlier tip.
            if (fields.IsMandatory == 1 && m_isMust)
            {
                if (string.IsNullOrEmpty(fieldValue))
                {
                    ErrorNote.ShowTip(this, LanguageTranslate.GetText(LanguageTag.ui_common_must));
                    return false;
                }
                else
                {
                    ErrorNote.ShowTip(this, "");
                }
            }
            return true;
        }


        public void SetReadOnly(bool isReadOnly)
        {
            this.Properties.ReadOnly = isReadOnly;
        }


        public int GetCtlHeight()
        {
            return 28;
        }


        public void SetFocus()
        {
            this.Focus();
        }


        public bool GetSingleValue(string fieldName, ref object value)
        {
            if (!ValidateData())
            {
                return false;
            }
            // An empty editor returns "" rather than null.
            if (string.IsNullOrEmpty(this.Text))
            {
                value = "";
                return true;
            }

            string fieldValue = this.Text;
            if (m_format == "d")
            {
                fieldValue = Convert.ToDateTime(this.Text).ToString("yyyy-MM-dd");
            }
            value = fieldValue;
            return true;
        }


        public void SetSingleValue(object obj)
        {
            // obj must not be null; its text is set without parsing or reformatting.
            this.Text = obj.ToString();
        }


        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }


        public void SetTag(Domain.Entity.DataFields dataFields)
        {
            this.Tag = dataFields;
        }


        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            // Returns the raw displayed text, without the yyyy-MM-dd conversion that GetValue
            // applies.
            value = this.Text;
            return true;
        }
    }
}
