/*
 * Multi-select drop-down bound to one record field, which stores the chosen enum values joined by
 * "|". Init must run first, because it loads the stored values and their display texts for an enum
 * type. SetTag then fills the items from the display texts in the same order, so an item's
 * position is its index into lstValues. SetValue and SetDefaultValue turn a "|" string into
 * checked items. GetValue and GetSingleValue check a mandatory field and rebuild the string from
 * the checked items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.CommonControl
{
    public class MyCheckedComboBoxEdit : CheckedComboBoxEdit, ICommonCtl
    {
        /// <summary>
        /// When false, a mandatory field may be left empty; CheckMust sets it.
        /// </summary>
        private bool m_isMust = true;
        /// <summary>
        /// Stored values, matched by index to lstShowValues and to the drop-down items.
        /// </summary>
        List<string> lstValues;
        List<string> lstShowValues;

        public void Init(string enumType)
        {
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            lstValues = CommonCtlHelper.GetEnumNames(enumType, out lstShowValues);
            this.Properties.SelectAllItemVisible = true;
        }

        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }

        private DataFields GetDataFields()
        {
            return this.Tag as DataFields;
        }

        public void SetValue(object obj)
        {
            string fieldValue = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
            SetSelected(fieldValue);
        }

        public void SetDefaultValue()
        {
            DataFields fields = GetDataFields();
            if (fields.HasDefaultValue == 1 && !string.IsNullOrEmpty(fields.DefaultValue))
            {
                SetSelected(fields.DefaultValue);
            }
        }

        public bool GetValue(ref object obj)
        {
            // When the mandatory check fails, the record is left unchanged and false is returned.
            if (!ValidateData())
            {
                return false;
            }
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, GetCurrentEnum());
            return true;
        }

        private bool ValidateData()
        {
            DataFields fields = GetDataFields();
            string fieldValue = this.Text;
            // The empty check runs only when the field is mandatory and m_isMust is still true.
            // Any non-empty value clears an earlier tip.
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
            value = GetCurrentEnum();
            return true;
        }


        public void SetSingleValue(object obj)
        {
            // Null or empty input clears the text and leaves the item checks as they are.
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                this.Text = "";
                return;
            }
            SetSelected(obj.ToString());
        }


        public void SetTag(Domain.Entity.DataFields dataFields)
        {
            this.Tag = dataFields;
            // Clearing first means repeated calls don't add the items twice. lstShowValues is read
            // here, so Init must already have run.
            this.Properties.Items.Clear();
            foreach (string s in lstShowValues)
            {
                this.Properties.Items.Add(s);
            }
        }

        public string GetCurrentEnum()
        {
            // Empty display text means nothing is chosen, so the result is "".
            if (string.IsNullOrEmpty(this.Text))
            {
                return "";
            }
            
            string result = "";

            for (int i = 0; i < this.Properties.Items.Count; i++)
            {
                if (this.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    // Example: with lstValues ["A","B","C"] and items 0 and 2 checked, the loop
                    // builds "A|C|", and the trailing separator is then cut to give "A|C".
                    result += lstValues[i];
                    result += "|";  
                }
            }
            result = result.Remove(result.Length - 1);

            return result;
        }

        private void SetSelected(string enumValue)
        {
            // An empty value unchecks every item. A non-empty value keeps the checks already set
            // and only adds checks for its matches.
            if (string.IsNullOrEmpty(enumValue) && this.Properties.Items.Count>0)
            {
                for(int i=0;i< lstValues.Count;i++)
                {
                    this.Properties.Items[i].CheckState = CheckState.Unchecked;
                }
            }
            // Each "|" part checks the first item whose stored value equals it exactly, and parts
            // that match nothing are ignored. Example: "C|A" checks items 2 and 0.
            string[] values = enumValue.Split('|');
            for (int k = 0; k < values.Length; k++)
            {
                for (int i = 0; i < lstValues.Count; i++)
                {
                    if (lstValues[i] == values[k])
                    {
                        this.Properties.Items[i].CheckState = CheckState.Checked;
                        break;
                    }
                }
            }
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            value = GetCurrentEnum();
            return true;
        }
    }
}
