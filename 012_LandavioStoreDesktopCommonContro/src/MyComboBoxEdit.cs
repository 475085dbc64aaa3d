/*
 * Single-choice drop-down bound to one record field, storing the selected enum value as text. Init
 * loads the stored values and display texts for an enum type, and SetTag builds the item list from
 * the display texts. When IsNeedNull is true, a blank item goes first. That blank item shifts
 * every position by one, so SetSelected and GetCurrentEnum convert between item index and
 * lstValues index with the same offset. Reads go through ValidateData, which blocks an empty
 * mandatory field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.CommonControl
{
    public class MyComboBoxEdit : ComboBoxEdit, ICommonCtl
    {
        private bool m_isMust = true;
        List<string> lstValues;
        List<string> lstShowValues;
        /// <summary>
        /// Set this before SetTag and leave it unchanged afterwards, because both the item list and
        /// the index mapping depend on it.
        /// </summary>
        public bool IsNeedNull = true;

        public void Init(string enumType)
        {
            // The user can only pick from the list and can't type free text.
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            lstValues = CommonCtlHelper.GetEnumNames(enumType, out lstShowValues);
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
            // The empty check runs only when the field is mandatory and m_isMust is still true; a
            // selection clears any earlier tip.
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
            // Null or empty input clears the displayed text instead of searching the values.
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
            // Clearing first means repeated calls don't add the items twice; Init must already
            // have filled lstShowValues.
            this.Properties.Items.Clear();
            if (IsNeedNull)
            {
                // The blank entry at index 0 lets the user choose no value.
                this.Properties.Items.Add("");
            }            
            this.Properties.Items.AddRange(lstShowValues);
        }

        public string GetCurrentEnum()
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                return "";
            }

            if (IsNeedNull)
            {
                // Example: with lstValues ["A","B"] plus the blank item, the items are "", A's
                // text and B's text. SelectedIndex 2 maps to lstValues[1], "B".
                return lstValues[SelectedIndex - 1];
            }
            
            return lstValues[SelectedIndex];
        }

        private void SetSelected(string enumValue)
        {
            // The condition is always true, so the selection is first reset to index 0. A value
            // that matches nothing therefore leaves the first item selected.
            if (string.IsNullOrEmpty(""))
            {
                SelectedIndex = 0;
            }
            for (int i = 0; i < lstValues.Count; i++)
            {
                // The search visits every value without stopping, so if values repeat, the last
                // match wins.
                if (lstValues[i] == enumValue)
                {
                    if (IsNeedNull)
                    {
                        SelectedIndex = i+1;
                    }
                    else
                    {
                        SelectedIndex = i;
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
