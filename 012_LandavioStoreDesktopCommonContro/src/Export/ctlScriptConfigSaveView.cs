/*
 * Collects a name for a report script and saves it through MyModule. LoadItem fills the name list
 * with the saved scripts of one type and shows the current name. OK checks the name, asks before
 * taking over another script of the same name, then inserts or updates and closes the dialog with
 * OK. The script passed to the constructor is changed in place, so the caller sees its final Id
 * and name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl.Export
{
    /// <summary>
    /// Saves a search as a report script under a name; the saved scripts of the same type are
    /// listed, and choosing one of their names overwrites it after the user agrees.
    /// </summary>
    public class ctlScriptConfigSaveView : ctlBaseSaveView
    {
        private ReportScript m_reportScript;
        /// <summary>
        /// Starts empty, so OK still works if LoadItem was never called.
        /// </summary>
        private List<ReportScript> m_scripts = new List<ReportScript>();
        public ComboBoxEdit cbeScriptName;

        public ctlScriptConfigSaveView(ReportScript reportScript)
        {
            m_reportScript = reportScript;
            InitializeComponent();
            lblName.Text = LanguageTranslate.GetText("ui_fields_script_name");
            btnOK.Click += new EventHandler(btnOK_Click);
        }

        public void LoadItem(string scriptType)
        {
            cbeScriptName.Properties.Items.Clear();
            // A null result becomes an empty list, leaving the dropdown empty.
            m_scripts = MyModule.Instance.GetAllReportScript(scriptType) ?? new List<ReportScript>();
            foreach (ReportScript script in m_scripts)
            {
                cbeScriptName.Properties.Items.Add(script.ScriptName);
            }
            cbeScriptName.Text = m_reportScript.ScriptName;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            string name = cbeScriptName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                ErrorNote.ShowTip(cbeScriptName, LanguageTranslate.GetText("ui_common_must"));
                cbeScriptName.Focus();
                return;
            }
            // Names are compared exactly after trimming, so a difference only in letter case
            // counts as a new name.
            ReportScript same = m_scripts.Find(p => p.ScriptName == name);
            if (same != null && same.Id != m_reportScript.Id)
            {
                if (XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_quick_same_script"), CommonText.GetCommonText(TextType.Question),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Taking the other script's Id makes the save overwrite that script instead of
                // adding a second script with the same name.
                m_reportScript.Id = same.Id;
            }
            m_reportScript.ScriptName = name;
            string err = "";
            ReportScript saved = MyModule.Instance.InsertOrUpdateReportScript(m_reportScript, out err);
            // Any error text stops here and leaves the dialog open.
            if (!string.IsNullOrEmpty(err))
            {
                XtraMessageBox.Show(err, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (saved != null)
            {
                // A returned script supplies the Id of a newly inserted row.
                m_reportScript.Id = saved.Id;
            }
            cbeScriptName.Text = name;
            FindForm().DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cbeScriptName = new ComboBoxEdit();
            this.cbeScriptName.Name = "cbeScriptName";
            AddEditor(this.cbeScriptName, 12, 50, 28, 90);
            this.Name = "ctlScriptConfigSaveView";
        }
    }
}
