/*
 * Asks for a script name in an editable combo box that lists the saved import scripts. On OK it
 * builds an ImportRecent holding only the name and, when the name matches a saved script, that
 * script's Id. The host form closes with OK once the result is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Names a quick-import script. Choosing the name of a saved one keeps its Id, so the caller
    /// overwrites it after the user agreed; the caller fills and saves the rest.
    /// </summary>
    public class ctlImportConfigSaveView : ctlBaseSaveView
    {
        private List<ImportRecent> m_recents;
        private ImportRecent m_value;
        private ComboBoxEdit cbeName;

        public ctlImportConfigSaveView()
        {
            InitializeComponent();
            lblName.Text = LanguageTranslate.GetText("ui_fields_script_name");
            btnOK.Click += new EventHandler(btnOK_Click);
            // A null result becomes an empty list, so the fill loop and the later Find need no
            // null checks.
            m_recents = MyModule.Instance.LoadAllImportRecent() ?? new List<ImportRecent>();
            foreach (ImportRecent recent in m_recents)
            {
                cbeName.Properties.Items.Add(recent.ImportName);
            }
        }

        /// <summary>
        /// Null until OK passed.
        /// </summary>
        public ImportRecent GetValue()
        {
            return m_value;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            string name = cbeName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                ErrorNote.ShowTip(cbeName, LanguageTranslate.GetText("ui_common_must"));
                cbeName.Focus();
                return;
            }
            // The match is exact on the trimmed name, case included. Any answer but Yes to the
            // overwrite question keeps the dialog open.
            ImportRecent same = m_recents.Find(p => p.ImportName == name);
            if (same != null && XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_quick_same_script"), CommonText.GetCommonText(TextType.Question),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // A null Id marks a new script, while a saved Id makes the caller overwrite that
            // script.
            m_value = new ImportRecent() { Id = same == null ? null : same.Id, ImportName = name };
            FindForm().DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cbeName = new ComboBoxEdit();
            this.cbeName.Name = "cbeName";
            AddEditor(this.cbeName, 12, 50, 28, 90);
            this.Name = "ctlImportConfigSaveView";
        }
    }
}
