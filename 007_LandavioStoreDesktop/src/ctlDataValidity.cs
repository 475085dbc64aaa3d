/*
 * Edits which data fields of a module are visible. InitByMoudle loads the module's fields into a
 * checked list in order. Save copies each check back to IsCommonVisible by the same index, stores
 * the list, and raises SaveOkEvent when no error text comes back. InitByMoudle must run before
 * Save, because m_fields stays null until then.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// The data fields of one module in the system settings (a tree node tagged with the module name): which
    /// fields are shown, and Save, which stores them and raises SaveOkEvent.
    /// </summary>
    public class ctlDataValidity : XtraUserControl
    {
        private readonly CheckedListBox lstFields = new CheckedListBox();
        private readonly SimpleButton btnSave = new SimpleButton();
        /// <summary>
        /// Kept in the same order as the list items, so index i refers to the same field in both.
        /// </summary>
        private System.Collections.Generic.List<DataFields> m_fields;

        public event EventHandler SaveOkEvent;

        public ctlDataValidity()
        {
            lstFields.Dock = DockStyle.Fill;
            lstFields.CheckOnClick = true;
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Text = LanguageTranslate.GetText("ui_common_save");
            btnSave.Click += btnSave_Click;
            Controls.Add(lstFields);
            Controls.Add(btnSave);
        }

        public void InitByMoudle(string moduleName)
        {
            // A null result becomes an empty list, which leaves the box empty.
            m_fields = MyModule.Instance.LoadDataFieldsByModule(moduleName) ?? new System.Collections.Generic.List<DataFields>();
            foreach (DataFields field in m_fields)
            {
                // A field starts checked only when IsCommonVisible is exactly 1.
                lstFields.Items.Add(LanguageTranslate.GetText(field.FieldName), field.IsCommonVisible == 1);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_fields.Count; i++)
            {
                m_fields[i].IsCommonVisible = (short)(lstFields.GetItemChecked(i) ? 1 : 0);
            }
            string errorText;
            CommonControl.MyModule.Instance.UpdateDataFields(m_fields, out errorText);
            // A null or empty error text counts as success; on failure the event does not fire and
            // no message is shown here.
            if (string.IsNullOrEmpty(errorText) && SaveOkEvent != null)
            {
                SaveOkEvent(this, EventArgs.Empty);
            }
        }
    }
}
