/*
 * Binds a DevExpress check box to one record field whose DataFields description sits in Tag,
 * storing the checked state as the text "1" or "0". SetTag must run first, because every value
 * method reads the field name and default settings back out of Tag. A disabled or read-only box
 * writes null instead of a flag.
 */
using System;
using System.ComponentModel;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    public class MyCheckEdit : CheckEdit, ICommonCtl
    {
        public MyCheckEdit()
        {
            this.Properties.AutoWidth = true;
        }

        private DataFields GetDataFields()
        {
            // Returns null until SetTag has stored a DataFields, and the callers dereference it
            // without checking.
            return this.Tag as DataFields;
        }

        public void SetValue(object obj)
        {
            string fieldValue = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
            // Only the exact text "1" checks the box; "0", "true", empty text or a missing field
            // all uncheck it.
            this.Checked = fieldValue == "1" ? true : false;
        }

        public void SetDefaultValue()
        {
            DataFields fields = GetDataFields();
            if (fields.HasDefaultValue == 1 && !string.IsNullOrEmpty(fields.DefaultValue))
            {
                // Defaults are accepted more loosely than stored values: "1" or "true" in any
                // letter case checks the box, and anything else unchecks it. A missing or empty
                // default leaves the current state untouched.
                this.Checked = fields.DefaultValue == "1" || fields.DefaultValue.ToLower() == "true" ? true : false;
            }
        }

        public bool GetValue(ref object obj)
        {
            DataFields fields = GetDataFields();
            if (!this.Enabled || this.Properties.ReadOnly)
            {
                // A box the user can't change writes null, so the field carries no flag rather
                // than the displayed state.
                DataConvert.DataConvertFill(ref obj, fields.FieldName, null);
                return true;
            }
            else
            {
                DataConvert.DataConvertFill(ref obj, fields.FieldName, this.Checked == true ? "1" : "0");
                return true;
            }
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
            if (!this.Enabled || this.Properties.ReadOnly)
            {
                value = null;
                return true;
            }
            else
            {
                // The single value is a short 1 or 0, not the "1"/"0" text that GetValue writes.
                value = this.Checked == true ? (short)1 : (short)0;
            }
            return true;
        }


        public void SetSingleValue(object obj)
        {
            if (obj == null)
            {
                return;
            }
            this.Checked = (obj.ToString()) == "1" ? true : false;
        }


        /// <summary>
        /// Has no effect; this control does no mandatory validation.
        /// </summary>
        public void CheckMust(bool isMust)
        {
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
            // Reports the state even when the box is disabled or read-only, unlike GetValue and
            // GetSingleValue.
            value = this.Checked ? "1" : "0";
            return true;
        }
    }
}
