using System;
using System.Collections.Generic;
using System.Drawing;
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
    public class ctlImportConfigSaveView : XtraUserControl
    {
        private List<ImportRecent> m_recents;
        private ImportRecent m_value;
        private LabelControl lblName;
        private ComboBoxEdit cbeName;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlImportConfigSaveView()
        {
            InitializeComponent();
            lblName.Text = LanguageTranslate.GetText("ui_fields_script_name");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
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
            ImportRecent same = m_recents.Find(p => p.ImportName == name);
            if (same != null && XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_quick_same_script"), CommonText.GetCommonText(TextType.Question),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            m_value = new ImportRecent() { Id = same == null ? null : same.Id, ImportName = name };
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.cbeName = new ComboBoxEdit();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 16);
            this.lblName.Name = "lblName";
            this.cbeName.Location = new Point(100, 12);
            this.cbeName.Size = new Size(210, 24);
            this.cbeName.Name = "cbeName";
            this.btnOK.Location = new Point(130, 50);
            this.btnOK.Size = new Size(86, 28);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(224, 50);
            this.btnCancel.Size = new Size(86, 28);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.lblName, this.cbeName, this.btnOK, this.btnCancel });
            this.Name = "ctlImportConfigSaveView";
            this.Size = new Size(330, 90);
            this.ResumeLayout(false);
        }
    }
}
