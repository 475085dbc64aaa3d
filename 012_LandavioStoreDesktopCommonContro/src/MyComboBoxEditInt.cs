/*
 * Single-choice drop-down bound to an integer enum field. Init resolves the enum type by name,
 * takes the display texts from CommonCtlHelper and takes the integer values from the type itself.
 * SetTag always puts a blank item before the display texts, so item index i+1 stands for
 * lstValues[i], and no selection reads back as -1. The SetNotEmptySingleValue and
 * GetNotEmptyTextValue pair instead maps index i to lstValues[i], with no shift.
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

namespace Landavio.Store.Desktop.CommonControl
{
    public class MyComboBoxEditInt : ComboBoxEdit, ICommonCtl
    {
        private bool m_isMust = true;
        List<int> lstValues;
        List<string> lstShowValues = null;
        /// <summary>
        /// Set by Init; GetEnumValue parses names against it.
        /// </summary>
        Type type = null;
        public void Init(string enumType)
        {
            lstValues = new List<int>();
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            type = EnumOperator.GetEnumTypeByName(enumType);
            CommonCtlHelper.GetEnumNames(enumType, out lstShowValues);
            lstValues = new List<int>();
            foreach(object o in type.GetEnumValues())
            {
                // Each enum value is unboxed as int, so the cast throws unless the enum's
                // underlying type is int.
                lstValues.Add((int)o);
            }
        }

        private int GetEnumValue(string s)
        {
            // Enum.Parse throws for text the enum type doesn't define.
            return (int)Enum.Parse(type, s);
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
            // Writes the selected int, or -1 when nothing is chosen.
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, GetCurrentEnum());
            return true;
        }

        private bool ValidateData()
        {
            DataFields fields = GetDataFields();
            string fieldValue = this.Text;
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
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                this.Text = "";
                return;
            }
            SetSelected(obj.ToString());
        }

        public void SetNotEmptySingleValue(object obj)
        {
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                this.Text = "";
                return;
            }
            for (int i = 0; i < lstValues.Count; i++)
            {
                // Matches by text, so obj may be an int or its decimal string. Every value is
                // checked, so the last match wins.
                if (lstValues[i].ToString() == obj.ToString())
                {
                    // No +1 shift here, so this pairs with GetNotEmptyTextValue rather than with
                    // SetSelected.
                    this.SelectedIndex = i;
                }
            }
        }


        public void SetTag(Domain.Entity.DataFields dataFields)
        {
            this.Tag = dataFields;
            this.Properties.Items.Clear();
            // The blank first item is always added, which is why GetCurrentEnum and SetSelected
            // always shift by one.
            this.Properties.Items.Add("");
            this.Properties.Items.AddRange(lstShowValues);
        }

        private int GetCurrentEnum()
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                // -1 marks no selection for GetValue, GetSingleValue and GetTextValue.
                return -1;
            }
            // Example: with lstValues [0,5], the items are "" and two texts, and SelectedIndex 2
            // returns 5.
            return lstValues[SelectedIndex - 1];
        }

        private void SetSelected(string enumValue)
        {
            // Empty input selects the blank item and stops.
            if (string.IsNullOrEmpty(enumValue))
            {
                SelectedIndex = 0;
                return;
            }
            for (int i = 0; i < lstValues.Count; i++)
            {
                if (lstValues[i].ToString() == enumValue)
                {
                    // Example: "5" with lstValues [0,5] selects item 2.
                    SelectedIndex = i + 1;                 
                }
            }
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        public bool GetTextValue(ref string value)
        {
            value = GetCurrentEnum().ToString();
            return true;
        }

        public bool GetNotEmptyTextValue(ref string value)
        {
            if (string.IsNullOrEmpty(this.Text))
            {
                // "-1" for an empty control, the same marker GetTextValue produces.
                value = "-1";
                return true;
            }
            // Reads lstValues at SelectedIndex with no one-item shift, the same mapping
            // SetNotEmptySingleValue uses.
            value = lstValues[this.SelectedIndex].ToString();
            return true;
        }
    }
}
