using System;
using System.Collections.Generic;
using System.Drawing;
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
    public class ctlScriptConfigSaveView : XtraUserControl
    {
        private ReportScript m_reportScript;
        private List<ReportScript> m_scripts = new List<ReportScript>();
        private LabelControl lblName;
        public ComboBoxEdit cbeScriptName;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlScriptConfigSaveView(ReportScript reportScript)
        {
            m_reportScript = reportScript;
            InitializeComponent();
            lblName.Text = LanguageTranslate.GetText("ui_fields_script_name");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        public void LoadItem(string scriptType)
        {
            cbeScriptName.Properties.Items.Clear();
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
            ReportScript same = m_scripts.Find(p => p.ScriptName == name);
            if (same != null && same.Id != m_reportScript.Id)
            {
                if (XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_quick_same_script"), CommonText.GetCommonText(TextType.Question),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                m_reportScript.Id = same.Id;
            }
            m_reportScript.ScriptName = name;
            string err = "";
            ReportScript saved = MyModule.Instance.InsertOrUpdateReportScript(m_reportScript, out err);
            if (!string.IsNullOrEmpty(err))
            {
                XtraMessageBox.Show(err, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (saved != null)
            {
                m_reportScript.Id = saved.Id;
            }
            cbeScriptName.Text = name;
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.cbeScriptName = new ComboBoxEdit();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 16);
            this.lblName.Name = "lblName";
            this.cbeScriptName.Location = new Point(100, 12);
            this.cbeScriptName.Size = new Size(210, 24);
            this.cbeScriptName.Name = "cbeScriptName";
            this.btnOK.Location = new Point(130, 50);
            this.btnOK.Size = new Size(86, 28);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(224, 50);
            this.btnCancel.Size = new Size(86, 28);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.lblName, this.cbeScriptName, this.btnOK, this.btnCancel });
            this.Name = "ctlScriptConfigSaveView";
            this.Size = new Size(330, 90);
            this.ResumeLayout(false);
        }
    }
}
