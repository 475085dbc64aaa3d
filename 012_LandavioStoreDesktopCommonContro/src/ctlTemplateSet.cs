/*
 * Collects the settings for a customer import: the data type, the source file from a local path or
 * from FTP, and the template file. The constructor wires the inputs and, when ImportHelper holds a
 * recent import, fills the page from it. GetTaskImport writes the page into a TaskImport. Checking
 * marks every missing or bad field before that. The New and Edit buttons run ctlTemplateWizard on
 * the local sample file, and a saved template's path becomes the page's template choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The first page of a customer import: the data type, the source file (on this machine or
    /// on FTP) and the template that reads it. A template is made or edited from a sample file
    /// through ctlTemplateWizard. A recent import (ImportHelper.m_ImportRecent) fills the page.
    /// </summary>
    public class ctlTemplateSet : XtraUserControl
    {
        /// <summary>
        /// True once the template wizard edited the modules' field settings.
        /// </summary>
        public bool m_isEditField = false;
        private LabelControl lblDataType;
        private MyComboBoxEditEntity cbeDataType;
        private RadioButton rbtnLocal;
        private NewTextBox txtSourceFile;
        private MyButton btnSourceFile;
        private RadioButton rbtnFtp;
        private ctlFtpDropDownSelect ctlFtpDropDownSelect1;
        private LabelControl lblTemplateFile;
        private NewTextBox txtTemplateFile;
        private MyButton btnTemplateFile;
        private MyButton btnNewTemplate;
        private MyButton btnEditTemplate;

        public ctlTemplateSet()
        {
            InitializeComponent();
            lblDataType.Text = LanguageTranslate.GetText("ui_import_import_type");
            rbtnLocal.Text = LanguageTranslate.GetText("ui_import_source_file");
            rbtnFtp.Text = LanguageTranslate.GetText("message_info_task_ftp_file");
            lblTemplateFile.Text = LanguageTranslate.GetText("ui_import_template_file");
            btnNewTemplate.Text = LanguageTranslate.GetText("ui_import_template_new");
            btnEditTemplate.Text = LanguageTranslate.GetText("ui_import_template_edit");
            // The type list is read-only, so only listed import types can be chosen.
            cbeDataType.Init(TableType.ImportType.ToString(), null, false);
            cbeDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeDataType.SelectedIndexChanged += new EventHandler(cbeDataType_SelectedIndexChanged);
            // Checked is set before the handler is attached, so the direct call below applies the
            // enabled state once.
            rbtnLocal.Checked = true;
            rbtnLocal.CheckedChanged += new EventHandler(rbtnLocal_CheckedChanged);
            btnSourceFile.Click += new EventHandler(btnSourceFile_Click);
            btnTemplateFile.Click += new EventHandler(btnTemplateFile_Click);
            btnNewTemplate.Click += new EventHandler(btnNewTemplate_Click);
            btnEditTemplate.Click += new EventHandler(btnEditTemplate_Click);
            rbtnLocal_CheckedChanged(null, null);
            // A recent import, when there is one, prefills every field of the page.
            if (ImportHelper.m_ImportRecent != null)
            {
                FillData(ImportHelper.TranferTaskImport(ImportHelper.m_ImportRecent));
            }
        }

        /// <summary>
        /// The chosen type's Id ("PLU", or "PLU,ET" for two contents); "" when none.
        /// </summary>
        public string GetDataType()
        {
            return cbeDataType.GetCurrent();
        }

        public void FillData(TaskImport task)
        {
            // A null task leaves the page as it is.
            if (task == null)
                return;
            if (task.ImportType != null)
                cbeDataType.SetSingleValue(task.ImportType.Id);
            // Changing the type clears the template box in cbeDataType_SelectedIndexChanged, so
            // the path is written after the type.
            txtTemplateFile.Text = task.TemplateFilePath;
            // Only REMOTE selects FTP; any other value, null included, shows the local source
            // path.
            if (task.SourceDatafileUrlType == SourceDatafileUrlTypeEnum.REMOTE.ToString())
            {
                rbtnFtp.Checked = true;
                ctlFtpDropDownSelect1.FillPath(FtpHelper.SplitFtpPath(task.SourceDatafilePath));
                ctlFtpDropDownSelect1.UserName = task.RemoteLoginName;
                ctlFtpDropDownSelect1.Pwd = task.RemoteLoginPwd;
                // A missing transfer mode is taken as 0.
                ctlFtpDropDownSelect1.Mode = task.RemoteTransMode == null ? 0 : task.RemoteTransMode.Value;
            }
            else
            {
                rbtnLocal.Checked = true;
                txtSourceFile.Text = task.SourceDatafilePath;
            }
        }

        /// <summary>
        /// Writes into the caller's task and returns that same object. The remote login fields are
        /// written only on the FTP branch, so the local branch leaves them as they were on the
        /// task.
        /// </summary>
        public TaskImport GetTaskImport(TaskImport task)
        {
            task.IsFromArchone = 0;
            task.ImportType = cbeDataType.EditValue as ImportTransType;
            task.SourceType = SourceTypeEnum.FILE.ToString();
            task.IsAdaptor = 0;
            task.Adaptor = null;
            task.IsDelSourceDatafile = 0;
            task.TemplateFilePath = txtTemplateFile.Text.Trim();
            if (rbtnLocal.Checked)
            {
                task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
                task.SourceDatafilePath = txtSourceFile.Text.Trim();
            }
            else
            {
                task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.REMOTE.ToString();
                task.SourceDatafilePath = ctlFtpDropDownSelect1.GetFtpPath();
                task.RemoteLoginName = ctlFtpDropDownSelect1.UserName;
                task.RemoteLoginPwd = ctlFtpDropDownSelect1.Pwd;
                task.RemoteTransMode = ctlFtpDropDownSelect1.Mode;
            }
            return task;
        }

        public bool Checking()
        {
            // Every fault gets its own tip, but only the first one in page order takes focus, and
            // false is returned.
            ErrorNote.ClearAllNotes();
            Control error = null;
            if (cbeDataType.EditValue as ImportTransType == null)
            {
                ErrorNote.ShowTip(cbeDataType, LanguageTranslate.GetText("ui_common_must"));
                error = cbeDataType;
            }
            // Checked only with local chosen. The tip asks for a value when the box is empty and
            // reports a missing path otherwise.
            if (rbtnLocal.Checked && !File.Exists(txtSourceFile.Text.Trim()))
            {
                ErrorNote.ShowTip(txtSourceFile, LanguageTranslate.GetText(string.IsNullOrEmpty(txtSourceFile.Text.Trim()) ? "ui_common_must" : "message_error_common_path_not_exist"));
                if (error == null)
                    error = txtSourceFile;
            }
            // The FTP choice is checked here only for empty text.
            if (rbtnFtp.Checked && string.IsNullOrEmpty(ctlFtpDropDownSelect1.Text))
            {
                ErrorNote.ShowTip(ctlFtpDropDownSelect1, LanguageTranslate.GetText("ui_common_must"));
                if (error == null)
                    error = ctlFtpDropDownSelect1;
            }
            // A template counts only if its file exists and it loads with an
            // MTTemplateConfiguration.
            Configuration config = File.Exists(txtTemplateFile.Text.Trim()) ? ImportHelper.LoadConfiguration(txtTemplateFile.Text.Trim()) : null;
            if (config == null || config.MTTemplateConfiguration == null)
            {
                ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText(string.IsNullOrEmpty(txtTemplateFile.Text.Trim()) ? "ui_common_must" : "message_error_export_null_template"));
                if (error == null)
                    error = txtTemplateFile;
            }
            else if (rbtnFtp.Checked && error == null && ctlFtpDropDownSelect1.CheckingFile(config.MTTemplateConfiguration.MTFileSetting.ExcelDataStart > 0) != null)
            {
                // Reached only with FTP chosen, no earlier fault and a loaded template.
                // CheckingFile is told whether the template's Excel data start is above zero, and
                // any non-null result counts as a mismatch.
                ErrorNote.ShowTip(ctlFtpDropDownSelect1, LanguageTranslate.GetText("message_error_import_template_ftp_no_match"));
                error = ctlFtpDropDownSelect1;
            }
            if (error != null)
            {
                error.Focus();
                return false;
            }
            return true;
        }

        void cbeDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A template belongs to its type, and its extension follows the type, so a new type
            // clears the chosen path.
            txtTemplateFile.Text = "";
        }

        void rbtnLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this control, so unticking local means FTP is ticked, and
            // this one handler sets both sides.
            txtSourceFile.Enabled = rbtnLocal.Checked;
            btnSourceFile.Enabled = rbtnLocal.Checked;
            ctlFtpDropDownSelect1.Enabled = !rbtnLocal.Checked;
        }

        void btnSourceFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Lists text, CSV and Excel files first, with all files as a second choice.
                dialog.Filter = "(*.txt;*.csv;*.xls;*.xlsx)|*.txt;*.csv;*.xls;*.xlsx|(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtSourceFile.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Template files take the type's scale key type, commas removed, as their extension.
        /// </summary>
        private string GetTemplateExtension()
        {
            // For example, a key type of "A,B" gives the extension "AB".
            return cbeDataType.GetImportCurrent().Replace(",", "");
        }

        void btnTemplateFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                string ext = GetTemplateExtension();
                // With no extension the dialog uses no filter.
                if (!string.IsNullOrEmpty(ext))
                    dialog.Filter = "(*." + ext + ")|*." + ext;
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtTemplateFile.Text = dialog.FileName;
            }
        }

        void btnNewTemplate_Click(object sender, EventArgs e)
        {
            ShowTemplateWizard(null);
        }

        void btnEditTemplate_Click(object sender, EventArgs e)
        {
            Configuration config = ImportHelper.LoadConfiguration(txtTemplateFile.Text.Trim());
            // Editing needs a template that loads; otherwise a tip appears and no wizard opens.
            if (config == null || config.MTTemplateConfiguration == null)
            {
                ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("message_error_export_null_template"));
                return;
            }
            ShowTemplateWizard(config);
        }

        /// <summary>
        /// Builds a template from the local sample file; the saved template becomes the choice.
        /// </summary>
        private void ShowTemplateWizard(Configuration config)
        {
            ErrorNote.ClearAllNotes();
            // A type and a local sample file are required even when FTP is chosen, since the
            // wizard reads the local path.
            if (cbeDataType.EditValue as ImportTransType == null)
            {
                ErrorNote.ShowTip(cbeDataType, LanguageTranslate.GetText("ui_common_must"));
                return;
            }
            if (!File.Exists(txtSourceFile.Text.Trim()))
            {
                ErrorNote.ShowTip(txtSourceFile, LanguageTranslate.GetText("ui_common_must"));
                return;
            }
            ctlTemplateWizard wizard = new ctlTemplateWizard();
            // If Init fails, the wizard is disposed and no form opens.
            if (!wizard.Init(txtSourceFile.Text.Trim(), GetDataType(), cbeDataType.GetImportCurrent()))
            {
                wizard.Dispose();
                return;
            }
            if (config != null)
                wizard.FillData(config);
            XtraForm form = CommonMethods.CreateForm(wizard, LanguageTranslate.GetText("ui_import_template_new"));
            form.Size = new Size(760, 560);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (form.ShowDialog() == DialogResult.OK)
                txtTemplateFile.Text = wizard.GetSavePath();
            // The OR keeps the flag true once any wizard run edited fields, even if a later run is
            // cancelled.
            m_isEditField = m_isEditField || wizard.m_isEditField;
            form.Dispose();
        }

        private void InitializeComponent()
        {
            this.lblDataType = new LabelControl();
            this.cbeDataType = new MyComboBoxEditEntity();
            this.rbtnLocal = new RadioButton();
            this.txtSourceFile = new NewTextBox();
            this.btnSourceFile = new MyButton();
            this.rbtnFtp = new RadioButton();
            this.ctlFtpDropDownSelect1 = new ctlFtpDropDownSelect();
            this.lblTemplateFile = new LabelControl();
            this.txtTemplateFile = new NewTextBox();
            this.btnTemplateFile = new MyButton();
            this.btnNewTemplate = new MyButton();
            this.btnEditTemplate = new MyButton();
            this.SuspendLayout();
            this.lblDataType.Location = new Point(40, 40);
            this.lblDataType.Name = "lblDataType";
            this.cbeDataType.Location = new Point(180, 36);
            this.cbeDataType.Size = new Size(300, 24);
            this.cbeDataType.Name = "cbeDataType";
            this.rbtnLocal.Location = new Point(40, 80);
            this.rbtnLocal.Size = new Size(136, 22);
            this.rbtnLocal.Name = "rbtnLocal";
            this.txtSourceFile.Location = new Point(180, 78);
            this.txtSourceFile.Size = new Size(300, 24);
            this.txtSourceFile.Name = "txtSourceFile";
            this.btnSourceFile.Location = new Point(486, 78);
            this.btnSourceFile.Size = new Size(36, 24);
            this.btnSourceFile.Text = "...";
            this.btnSourceFile.Name = "btnSourceFile";
            this.rbtnFtp.Location = new Point(40, 116);
            this.rbtnFtp.Size = new Size(136, 22);
            this.rbtnFtp.Name = "rbtnFtp";
            this.ctlFtpDropDownSelect1.Location = new Point(180, 114);
            this.ctlFtpDropDownSelect1.Size = new Size(342, 24);
            this.ctlFtpDropDownSelect1.Name = "ctlFtpDropDownSelect1";
            this.lblTemplateFile.Location = new Point(40, 156);
            this.lblTemplateFile.Name = "lblTemplateFile";
            this.txtTemplateFile.Location = new Point(180, 152);
            this.txtTemplateFile.Size = new Size(300, 24);
            this.txtTemplateFile.Name = "txtTemplateFile";
            this.btnTemplateFile.Location = new Point(486, 152);
            this.btnTemplateFile.Size = new Size(36, 24);
            this.btnTemplateFile.Text = "...";
            this.btnTemplateFile.Name = "btnTemplateFile";
            this.btnNewTemplate.Location = new Point(180, 190);
            this.btnNewTemplate.Size = new Size(140, 28);
            this.btnNewTemplate.Name = "btnNewTemplate";
            this.btnEditTemplate.Location = new Point(330, 190);
            this.btnEditTemplate.Size = new Size(140, 28);
            this.btnEditTemplate.Name = "btnEditTemplate";
            this.Controls.AddRange(new Control[] { this.lblDataType, this.cbeDataType, this.rbtnLocal, this.txtSourceFile, this.btnSourceFile,
                this.rbtnFtp, this.ctlFtpDropDownSelect1, this.lblTemplateFile, this.txtTemplateFile, this.btnTemplateFile,
                this.btnNewTemplate, this.btnEditTemplate });
            this.Name = "ctlTemplateSet";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
