/*
 * Builds the form editors used for data fields and gives each one the same load, validate and save
 * behavior. ScaleManagerControl's static factories create an editor and pass a parameter string to
 * its Init; for the text boxes this is a max length or a min,max[,decimals] range. Each editor of
 * this file then gets its DataFields through SetTag, which stores it in Tag. The other calls read
 * the field name, mandatory flag, default and validation text from Tag, so SetTag is needed before
 * SetValue, GetValue or validation. Values move between an entity and the editor through
 * DataConvert.DataConvertGet and DataConvertFill. ValidateData gates GetValue and GetSingleValue
 * in each editor here, and reports problems as ErrorNote tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// 所有的控件，通过ScaleManagerControl统一进行控制
    /// </summary>
    public class ScaleManagerControl
    {
        /// <summary>
        /// 文本输入型控件
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static MyTextBox GetTextBox(string param)
        {
            // param is the length or range string parsed by MyTextBox.Init, for example "50" or
            // "0,999".
            MyTextBox ctl = new MyTextBox();
            ctl.Init(param);
            return ctl;
        }

        /// <summary>
        /// 文本输入型控件，多行文本框
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static MyMultiTextBox GetMultiTextBox(string param)
        {
            // Only a single-number param, the maximum length, has any effect here, because
            // MyMultiTextBox.Init ignores range forms.
            MyMultiTextBox ctl = new MyMultiTextBox();
            ctl.Init(param);
            return ctl;
        }

        /// <summary>
        /// 时间型控件
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public static Landavio.Store.Desktop.BaseControl.NewDateEdit GetDateTime(string format)
        {
            // The editor is a MyDateEdit handed back under its NewDateEdit type, and format is
            // passed to its Init unchanged.
            MyDateEdit ctl = new MyDateEdit();
            ctl.Init(format);
            return ctl;
        }

        /// <summary>
        /// 字符型枚举列表控件
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static MyComboBoxEdit GetEnumForString(string enumType)
        {
            MyComboBoxEdit ctl = new MyComboBoxEdit();
            ctl.Init(enumType);
            return ctl;
        }

        /// <summary>
        /// 整数型枚举列表控件
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static MyComboBoxEditInt GetEnumForInt(string enumType)
        {
            MyComboBoxEditInt ctl = new MyComboBoxEditInt();
            ctl.Init(enumType);
            return ctl;
        }

        public static MyComboBoxEditEntity GetEnumForEntit(string enumType)
        {
            MyComboBoxEditEntity ctl = new MyComboBoxEditEntity();
            ctl.Init(enumType, null, false);
            return ctl;
        }

        /// <summary>
        /// BOOL型控件
        /// </summary>
        /// <returns></returns>
        public static MyCheckEdit GetCheckEdit()
        {
            return new MyCheckEdit();
        }

        /// <summary>
        /// 复选列表型枚举控件
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static MyCheckedComboBoxEdit GetCheckedList(string enumType)
        {
            MyCheckedComboBoxEdit ctl = new MyCheckedComboBoxEdit();
            ctl.Init(enumType);
            return ctl;
        }

        /// <summary>
        /// 获取预览控件
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ctlPreview GetPreview(string param, string folderNoSearch)
        {
            ctlPreview ctl = new ctlPreview();
            ctl.Init(param, folderNoSearch);
            return ctl;
        }

        /// <summary>
        /// 获取多价格输入控件
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static ctlStaggerPriceMain GetStaggerPrice(string param)
        {
            ctlStaggerPriceMain ctl = new ctlStaggerPriceMain();
            return ctl;
        }

        /// <summary>
        /// 获取商品字体大小控件
        /// </summary>
        /// <returns></returns>
        public static SmFontSize GetSmFontSize()
        {
            return new SmFontSize();
        }
    }

    /// <summary>
    /// Drop-down whose entries are the font size texts from LanguageTranslate.GetFontSize, while
    /// the value read or written is the 1-based position of a text in that list.
    /// </summary>
    public class SmFontSize : ComboBoxEdit, ICommonCtl
    {
        /// <summary>
        /// Value for each display text, built in the constructor as 1..N so that lstValues[i] pairs
        /// with lstShowValues[i].
        /// </summary>
        List<int> lstValues;
        private List<string> lstShowValues;
        /// <summary>
        /// The mandatory check runs only while this is true and the field's IsMandatory is 1;
        /// CheckMust(false) turns it off for this editor.
        /// </summary>
        private bool m_isMust = true;

        public SmFontSize()
        {
            // Typing is disabled, so the user can only pick one of the listed entries.
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lstShowValues = LanguageTranslate.GetFontSize();

            // With three display texts this gives the values 1, 2 and 3.
            lstValues = new List<int>();
            for (int idx = 1; idx <= lstShowValues.Count; idx++)
            {
                lstValues.Add(idx);
            }
            //控件加载选项
            Properties.Items.AddRange(lstShowValues);
        }

        /// <summary>
        /// 标示当前编辑器是否是必输项
        /// </summary>
        /// <param name="isMust"></param>
        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }

        private DataFields GetDataFields()
        {
            return Tag as DataFields;
        }

        public void SetValue(object obj)
        {
            // Reads the property named by the field from obj as text and selects the entry whose
            // value matches, so "2" selects the second size.
            string fieldValue = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
            SetSelected(fieldValue);
        }

        public void SetDefaultValue()
        {
            // A default is applied only when HasDefaultValue is 1 and the default text is not
            // empty; otherwise the current selection stays.
            if (GetDataFields().HasDefaultValue == 1 && !string.IsNullOrEmpty(GetDataFields().DefaultValue))
            {
                SetSelected(GetDataFields().DefaultValue);
            }
        }

        public bool GetValue(ref object obj)
        {
            if (!ValidateData())
            {
                return false;
            }
            // Writes the selected value as an int; a blank selection is written as -1.
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, GetCurrentEnum());
            return true;
        }

        private bool ValidateData()
        {
            DataFields fields = GetDataFields();
            // Text is checked rather than SelectedIndex, so the blank first entry counts as no
            // input.
            string fieldValue = Text;
            //验证必输项
            if (fields.IsMandatory == 1 && m_isMust)
            {
                if (string.IsNullOrEmpty(fieldValue))
                {
                    ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_must"));
                    return false;
                }
                else
                {
                    // Passing an empty message clears a tip left by an earlier failed check.
                    ErrorNote.ShowTip(this, "");
                }
            }
            return true;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            Properties.ReadOnly = isReadOnly;
        }

        public int GetCtlHeight()
        {
            return 28;
        }

        public void SetFocus()
        {
            Focus();
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            if (!ValidateData())
            {
                return false;
            }
            value = GetCurrentEnum();
            return true;
        }

        public void SetSingleValue(object obj)
        {
            // Null or blank input clears the text instead of selecting an entry.
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                Text = "";
                return;
            }
            SetSelected(obj.ToString());
        }

        private void SetSelected(string enumValue)
        {
            // Empty input selects index 0, which after SetTag is the blank entry.
            if (string.IsNullOrEmpty(enumValue))
            {
                SelectedIndex = 0;
                return;
            }
            // Entries are offset by one because SetTag puts a blank item first: with values 1, 2,
            // 3, the input "2" matches idx 1 and selects index 2. When nothing matches, the
            // selection is left as it was.
            for (int idx = 0; idx < lstValues.Count; idx++)
            {
                if (lstValues[idx].ToString() == enumValue)
                {
                    SelectedIndex = idx + 1;
                }
            }
        }

        public void SetNotEmptySingleValue(object obj)
        {
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                Text = "";
                return;
            }
            // Unlike SetSelected, this selects position i with no offset for a blank entry, so "1"
            // selects index 0.
            for (int i = 0; i < this.lstValues.Count; i++)
            {
                if (lstValues[i].ToString() == obj.ToString())
                {
                    this.SelectedIndex = i;
                }
            }
        }

        public void SetTag(DataFields dataFields)
        {
            // Rebuilds the items with a blank entry first, the layout SetSelected and
            // GetCurrentEnum count on when they shift indexes by one.
            Tag = dataFields;
            Properties.Items.Clear();
            Properties.Items.Add("");
            Properties.Items.AddRange(lstShowValues);
        }

        private int GetCurrentEnum()
        {
            // Blank text maps to -1; otherwise, with the blank entry present, index 2 maps back
            // through lstValues[1] to the value 2.
            if (string.IsNullOrEmpty(Text))
            {
                return -1;
            }
            return lstValues[SelectedIndex - 1];
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            // No validation runs here, so a blank mandatory selection still yields "-1" and true.
            value = GetCurrentEnum().ToString();
            return true;
        }

        public bool GetNotEmptyTextValue(ref string value)
        {
            if (string.IsNullOrEmpty(Text))
            {
                value = "-1";
            }
            else
            {
                // Reads lstValues at SelectedIndex with no offset, matching SetNotEmptySingleValue
                // rather than GetCurrentEnum.
                value = lstValues[SelectedIndex].ToString();
            }
            return true;
        }
    }

    /// <summary>
    /// Single-line editor that is either a length-limited text field or a numeric field, depending
    /// on the parameter string given to Init. ValidateData reuses that string as its rule.
    /// </summary>
    public class MyTextBox : NewTextBox, ICommonCtl
    {
        /// <summary>
        /// Parameter kept from Init; when it is not empty it replaces the field's ValidationInfo in
        /// ValidateData.
        /// </summary>
        private string m_param = "";
        private bool m_isMust = true;

        public void Init(string param)
        {
            m_param = param;
            // One part is a maximum length, two parts are an integer range min,max, and three or
            // more parts are a decimal range whose third part is the number of decimal places.
            string[] values = param.Split(',');
            if (values.Length == 1)
            {
                int maxLength = 0;
                // A failed parse leaves 0 as the maximum length.
                int.TryParse(values[0], out maxLength);
                Properties.MaxLength = maxLength;
                SetShowText(CommonMethods.GetTxtShowText(maxLength.ToString()));
            }
            else if (values.Length == 2)
            {
                long min = 0, max = 0;
                long.TryParse(values[0], out min);
                long.TryParse(values[1], out max);
                // Digit width is the longer of the two bounds as text, sign included: "-100,5000"
                // gives 4 and allows negative input.
                int length = min.ToString().Length > max.ToString().Length ? min.ToString().Length : max.ToString().Length;
                IsNegative = min < 0;
                SetDecimalPlace(0, length);
                SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
            }
            else
            {
                double min = 0;
                decimal max = 0;
                double.TryParse(values[0], out min);
                // Dots in the upper bound are swapped for the decimal separator from CommonMethods
                // before parsing.
                decimal.TryParse(values[1].Replace(".", CommonMethods.DecimalPointStr), out max);
                IsNegative = min < 0;
                if (values.Length == 3)
                {
                    int decimalLength = 0;
                    int.TryParse(values[2], out decimalLength);
                    // With "0,99.99,2" the upper bound 99.99 already has a point, so the width is
                    // its 5 characters; with "0,100,2" the width is 3 digits + 1 for the point + 2
                    // decimals = 6.
                    if (max.ToString().Contains('.'))
                    {
                        SetDecimalPlace(decimalLength, max.ToString().Length);
                    }
                    else
                    {
                        SetDecimalPlace(decimalLength, max.ToString().Length + 1 + decimalLength);
                    }
                }
                else
                {
                    // With four or more parts no decimal places are set, and parts beyond the
                    // second are not read.
                    SetDecimalPlace(0, max.ToString().Length);
                }
                SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
            }
            Text = Text;
        }

        private DataFields GetDataFields()
        {
            return Tag as DataFields;
        }

        public void SetValue(object obj)
        {
            // Without a DataFields tag nothing is loaded.
            if (null == GetDataFields())
            {
                return;
            }
            Text = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
        }

        public void SetDefaultValue()
        {
            if (null == GetDataFields())
            {
                return;
            }
            if (GetDataFields().HasDefaultValue == 1 && !string.IsNullOrEmpty(GetDataFields().DefaultValue))
            {
                Text = GetDataFields().DefaultValue;
            }
        }

        public bool GetValue(ref object obj)
        {
            if (!ValidateData())
            {
                return false;
            }
            // Passes the text as entered, not a parsed number, to DataConvertFill.
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, Text);
            return true;
        }

        /// <summary>
        /// 标示当前编辑器是否是必输项
        /// </summary>
        /// <param name="isMust"></param>
        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }

        public bool ValidateData()
        {
            DataFields fields = GetDataFields();
            if (null == fields)
            {
                // With no tag there are no rules to check, and the editor reports itself invalid.
                return false;
            }
            string fieldValue = Text;
            //验证必输项
            if (fields.IsMandatory == 1 && m_isMust)
            {
                if (string.IsNullOrEmpty(fieldValue))
                {
                    ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_must"));
                    return false;
                }
                else
                {
                    ErrorNote.ShowTip(this, "");
                }
            }
            string validationInfo = fields.ValidationInfo;
            // The Init parameter wins over the field's own ValidationInfo.
            if (!string.IsNullOrEmpty(m_param))
            {
                validationInfo = m_param;
            }
            //验证类型是否合法
            if (!string.IsNullOrEmpty(validationInfo) && !string.IsNullOrEmpty(fieldValue))
            {
                string[] values = validationInfo.Split(',');
                if (values.Length == 1)//最大长度
                {
                    long maxLength = 0;
                    long.TryParse(values[0], out maxLength);
                    // Length is counted in string characters: with "20", a 21-character entry
                    // fails and the tip shows the limit.
                    if (fieldValue.Length > maxLength)
                    {
                        ErrorNote.ShowTip(this, LanguageTranslate.GetText("message_info_common_length_more_than") + maxLength);
                        return false;
                    }
                    else
                    {
                        ErrorNote.ShowTip(this, "");
                    }
                }
                else if (values.Length == 2)//范围
                {
                    long min = 0, max = 0;
                    decimal numValue = 0;
                    long.TryParse(values[0], out min);
                    long.TryParse(values[1], out max);
                    // The input is compared as a decimal, so "12.5" against "0,100" passes even
                    // though the bounds are integers.
                    decimal.TryParse(fieldValue.Replace(".", CommonMethods.DecimalPointStr), out numValue);
                    if (numValue < min || numValue > max)
                    {
                        ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_area") + min + "~" + max);
                        return false;
                    }
                    else
                    {
                        ErrorNote.ShowTip(this, "");
                    }
                }
                else//范围
                {
                    // Bounds and input are all decimals here: with "0,99.99,2", 100 fails and
                    // 99.99 passes.
                    decimal min = 0, max = 0, num = 0;
                    decimal.TryParse(values[0].Replace(".", CommonMethods.DecimalPointStr), out min);
                    decimal.TryParse(values[1].Replace(".", CommonMethods.DecimalPointStr), out max);
                    decimal.TryParse(fieldValue.Replace(".", CommonMethods.DecimalPointStr), out num);
                    if (num < min || num > max)
                    {
                        ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_area") + min + "~" + max);
                        return false;
                    }
                    else
                    {
                        ErrorNote.ShowTip(this, "");
                    }
                }
            }
            return true;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            Properties.ReadOnly = isReadOnly;
        }

        public int GetCtlHeight()
        {
            return 28;
        }

        public void SetFocus()
        {
            Focus();
        }

        /// <summary>
        /// Returns "" for blank text, an int when the editor is numeric with zero decimal places, a
        /// decimal when it is numeric with decimals, and the text otherwise.
        /// </summary>
        public void GetObject(ref object value)
        {
            if (string.IsNullOrEmpty(Text))
            {
                value = ""; return;
            }
            if (IsNumber)
            {
                if (DecimalPlace == 0)
                {
                    int num = 0;
                    int.TryParse(Text, out num);
                    value = num;
                    return;
                }
                decimal num1 = 0;
                decimal.TryParse(Text, out num1);
                value = num1;
                return;
            }
            value = Text;
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            if (!ValidateData())
            {
                return false;
            }
            GetObject(ref value);
            return true;
        }

        public void SetSingleValue(object obj)
        {
            if (obj == null)
            {
                Text = ""; return;
            }
            Text = obj.ToString();
        }

        public void SetTag(DataFields dataFields)
        {
            Tag = dataFields;
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            // value is set before validation, so callers get the text even when false is returned.
            value = Text;
            if (ValidateData())
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Multi-line editor that enforces only a maximum length, through Init, and the mandatory rule
    /// in ValidateData; it has no range checks.
    /// </summary>
    public class MyMultiTextBox : NewMemoEdit, ICommonCtl
    {
        private bool m_isMust = true;

        public void Init(string param)
        {
            // Only a single-part parameter is used; a range string is ignored.
            string[] values = param.Split(',');
            if (values.Length == 1)
            {
                int maxLength = 0;
                int.TryParse(values[0], out maxLength);
                Properties.MaxLength = maxLength;
                SetShowText(CommonMethods.GetTxtShowText(maxLength.ToString()));
            }
        }

        private DataFields GetDataFields()
        {
            return Tag as DataFields;
        }

        public void SetValue(object obj)
        {
            if (null == GetDataFields())
            {
                return;
            }
            Text = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
        }

        public void SetDefaultValue()
        {
            if (null == GetDataFields())
            {
                return;
            }
            if (GetDataFields().HasDefaultValue == 1 && !string.IsNullOrEmpty(GetDataFields().DefaultValue))
            {
                Text = GetDataFields().DefaultValue;
            }
        }

        public bool GetValue(ref object obj)
        {
            if (!ValidateData())
            {
                return false;
            }
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, Text);
            return true;
        }

        /// <summary>
        /// 标示当前编辑器是否是必输项
        /// </summary>
        /// <param name="isMust"></param>
        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }

        public bool ValidateData()
        {
            DataFields fields = GetDataFields();
            if (null == fields)
            {
                return false;
            }
            string fieldValue = Text;
            //验证必输项
            if (fields.IsMandatory == 1 && m_isMust)
            {
                if (string.IsNullOrEmpty(fieldValue))
                {
                    ErrorNote.ShowTip(this, LanguageTranslate.GetText("ui_common_must"));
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
            Properties.ReadOnly = isReadOnly;
        }

        public int GetCtlHeight()
        {
            // Taller than the 28 returned by the single-line editors so that several lines of text
            // fit.
            return 80;
        }

        public void SetFocus()
        {
            Focus();
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            if (!ValidateData())
            {
                return false;
            }
            value = Text as object;
            return true;
        }

        public void SetSingleValue(object obj)
        {
            if (obj == null)
            {
                Text = ""; return;
            }
            Text = obj.ToString();
        }

        public void SetTag(DataFields dataFields)
        {
            Tag = dataFields;
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            value = Text; 
            if (ValidateData())                
            {
                return true;                
            }
            return false;
        }
    }
}
