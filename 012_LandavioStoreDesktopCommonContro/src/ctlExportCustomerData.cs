/*
 * Collects the settings for a customer-data export: an export type, one or two data folders, a
 * template file, and a destination that is either a local save-as file or an FTP location. The
 * constructor wires the event handlers and runs them once, so the enabled and visible state
 * matches the designer defaults. Init reloads the last saved settings from the preference folder
 * through ImportHelper and FillData, and SavePath writes the current settings back through
 * GetTaskImport. Checking validates the fields and focuses the first invalid one, and ContentInfo
 * and GetTaskImport turn the chosen types and folders into a JSON list.
 */
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using PRIRONOR.Common.Serialization.XmlSerialize;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Newtonsoft.Json;
using System.Linq;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Everything this control knows lives in its child controls; the class keeps no state fields
    /// of its own beyond the designer members.
    /// </summary>
    public class ctlExportCustomerData : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// The template and save-as boxes are read-only, so they are filled only by the file
        /// dialogs or by FillData.
        /// </summary>
        public ctlExportCustomerData()
        {
            InitializeComponent();
            txtTemplateFile.Properties.ReadOnly = true;
            txtSaveAs.Properties.ReadOnly = true;
            SetLanguage();
            // The type list is filled before SelectedIndexChanged is hooked, so loading it does
            // not run the handler; the handler is then called directly to set up the folder
            // pickers for the initial selection.
            cbeDataType.Init("ExportType", null, false);
            cbeDataType.SelectedIndexChanged += new EventHandler(cbeDataType_SelectedIndexChanged);
            cbeDataType_SelectedIndexChanged(null, null);
            btnSelectTempFile.Click += new EventHandler(btnSelectTempFile_Click);
            btnSelectSaveAs.Click += new EventHandler(btnSelectSaveAs_Click);
            radioButton1.CheckedChanged += new EventHandler(radioButton1_CheckedChanged);
            // radioButton1 starts checked in the designer, so this call puts the control into
            // local save-as mode, with the FTP picker disabled.
            radioButton1_CheckedChanged(null, null);
            this.ctlFtpDropDownSelect1.m_isTestDir = true;
        }
        /// <summary>
        /// Switches between local save-as mode (radioButton1) and FTP mode; the red stars mark
        /// whichever destination is required. Entering local mode wipes the FTP credentials, mode
        /// and path; entering FTP mode clears the save-as path.
        /// </summary>
        void radioButton1_CheckedChanged(object sender,EventArgs e)
        {
            this.ctlFtpDropDownSelect1.Enabled = !this.radioButton1.Checked;
            this.ctlRedStar4.Visible = this.radioButton1.Checked;
            this.ctlRedStar1.Visible = !this.radioButton1.Checked;
            if (this.radioButton1.Checked)
            {
                this.ctlFtpDropDownSelect1.Pwd = "";
                this.ctlFtpDropDownSelect1.UserName = "";
                this.ctlFtpDropDownSelect1.Mode = 0;
                this.ctlFtpDropDownSelect1.FillPath(null);
                ctlFtpDropDownSelect1.ClearControl();
                // Enabled here without looking at the template; once Init hooks
                // txtTemplateFile_TextChanged, that handler also requires a template.
                this.btnSelectSaveAs.Enabled = true;
            }
            else
            {
                this.txtSaveAs.Text = "";
                this.btnSelectSaveAs.Enabled = false;
            }
        }
        public string GetDataType()
        {
            return cbeDataType.GetImportCurrent();
        }

        public string GetTemplateFilePath()
        {
            return txtTemplateFile.Text;
        }

        /// <summary>
        /// Loads the last saved export settings, if the preference file exists, and applies them to
        /// the form. The static ImportHelper.m_ImportRecent is reset first so that settings from an
        /// earlier load are not applied again when the file is missing.
        /// </summary>
        public void Init()
        {
            ImportHelper.m_ImportRecent = null;
            string path = ImportHelper.GetFilePath() + "preference\\ExportCustomer.xml";
            if (File.Exists(path))
            {
                ImportHelper.m_ImportRecent = MTXmlSerializer.DeserializeFromFile<ImportRecent>(path);
            }
            if (ImportHelper.m_ImportRecent != null)
            {
                var task = ImportHelper.TranferTaskImport(ImportHelper.m_ImportRecent);
                FillData(task);
            }
            // TextChanged is hooked only after FillData, so restoring the template path does not
            // run it early; the direct call then syncs the save-as button once.
            this.txtTemplateFile.TextChanged += new EventHandler(txtTemplateFile_TextChanged);
            txtTemplateFile_TextChanged(null, null);
        }

        /// <summary>
        /// Copies a TaskImport into the form; null does nothing. The order matters because the
        /// handlers it triggers clear fields.
        /// </summary>
        public void FillData(TaskImport taskImport)
        {
            if (taskImport == null)
            {
                return;
            }
            if (taskImport.ImportType != null)
                cbeDataType.SetSingleValue(taskImport.ImportType.Id);
            txtTemplateFile.Text = taskImport.TemplateFilePath;
            // cbeDataType_SelectedIndexChanged clears txtTemplateFile and txtSaveAs, so the
            // template path is assigned again on the next line.
            this.cbeDataType_SelectedIndexChanged(null, null);
            txtTemplateFile.Text = taskImport.TemplateFilePath;
            // Compares the stored string with the enum name; any other value, null included, is
            // treated as FTP.
            if (taskImport.SourceDatafileUrlType ==SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString())
            {
                // Checking the radio button can run radioButton1_CheckedChanged, which clears the
                // save-as or FTP fields, so the paths are filled only after this.
                this.radioButton1.Checked = true;
                this.txtSaveAs.Text = taskImport.SourceDatafilePath;
            }
            else
            {
                this.radioButton2.Checked = true;
                List<string> listPath = FtpHelper.SplitFtpPath(taskImport.SourceDatafilePath);
                ctlFtpDropDownSelect1.FillPath(listPath);
                ctlFtpDropDownSelect1.UserName = taskImport.RemoteLoginName;
                ctlFtpDropDownSelect1.Pwd = taskImport.RemoteLoginPwd;
                // A null transfer mode falls back to 0, the same value the local branch gives the
                // FTP picker.
                ctlFtpDropDownSelect1.Mode = (taskImport.RemoteTransMode == null) ? 0 : taskImport.RemoteTransMode.Value;
            }

            // Only the first two entries are used, and the second only when there are exactly two.
            // For example, three entries set cbeeList1 from the first and leave cbeeList2
            // unchanged.
            List<ImportContentInfoDto> contentInfoItems = JsonConvert.DeserializeObject<List<ImportContentInfoDto>>(taskImport.ContentInfo);
            if(contentInfoItems != null && contentInfoItems.Count>0)
            {

                cbeeList1.SetFolderNo(contentInfoItems[0].FolderNo);
                if (contentInfoItems.Count == 2)
                {
                    cbeeList2.SetFolderNo(contentInfoItems[1].FolderNo);
                }
            }
        }

        /// <summary>
        /// The save-as dialog reads the template to choose its filter, so the button needs a
        /// template and local mode.
        /// </summary>
        void txtTemplateFile_TextChanged(object sender, EventArgs e)
        {
            this.btnSelectSaveAs.Enabled = !string.IsNullOrEmpty(txtTemplateFile.Text) && this.radioButton1.Checked;
        }

        /// <summary>
        /// Returns the selected types and folders as JSON, or an empty string when no type entity
        /// is selected. A comma-separated Id is split and paired by index with ScalekeyType, which
        /// therefore needs at least as many parts. Example: Id "A,B", ScalekeyType "x,y", cbeeList1
        /// giving "3", cbeeList2 giving "abc" → two entries (A,x,3) and (B,y,0), because a failed
        /// TryParse yields 0.
        /// </summary>
        public string ContentInfo()
        {
            List<ImportContentInfoDto> items = new List<ImportContentInfoDto>();

            var importType = cbeDataType.EditValue as ImportTransType;
            if (importType == null)
            {
                return "";
            }
            if (importType.Id.Contains(','))
            {
                var importTypes = importType.Id.Split(',');
                var scalekeyTypes = importType.ScalekeyType.Split(',');
                // A hidden picker adds no entry, so the list can hold one, two or zero entries in
                // the multi-type case.
                if (cbeeList1.Visible)
                {
                    string foldNo = cbeeList1.GetFolderNo();
                    int foldNoId = 0;
                    int.TryParse(foldNo, out foldNoId);
                    ImportContentInfoDto dto4 = new ImportContentInfoDto() { ImportType = importTypes[0], ImportScaleKeyType = scalekeyTypes[0], FolderNo = foldNoId };
                    items.Add(dto4);
                }
                if (cbeeList2.Visible)
                {
                    string foldNo = cbeeList2.GetFolderNo();
                    int foldNoId = 0;
                    int.TryParse(foldNo, out foldNoId);
                    ImportContentInfoDto dto4 = new ImportContentInfoDto() { ImportType = importTypes[1], ImportScaleKeyType = scalekeyTypes[1], FolderNo = foldNoId };
                    items.Add(dto4);
                }

            }
            else
            {
                if (cbeeList1.Visible)
                {
                    string foldNo = cbeeList1.GetFolderNo();
                    int foldNoId = 0;
                    int.TryParse(foldNo, out foldNoId);
                    ImportContentInfoDto dto4 = new ImportContentInfoDto() { ImportType = importType.Id, ImportScaleKeyType = importType.ScalekeyType, FolderNo = foldNoId };
                    items.Add(dto4);
                }
                else
                {
                    // In the single-type case there is always exactly one entry, with folder 0
                    // when no picker is shown.
                    ImportContentInfoDto dto4 = new ImportContentInfoDto() { ImportType = importType.Id, ImportScaleKeyType = importType.ScalekeyType, FolderNo = 0 };
                    items.Add(dto4);
                }
            }
            
            return JsonConvert.SerializeObject(items);
        }

        /// <summary>
        /// Loads the template's configuration and returns silently if it cannot be read.
        /// ExcelDataStart above 0 selects the Excel filter; otherwise the text/CSV filter is used.
        /// </summary>
        void btnSelectSaveAs_Click(object sender, EventArgs e)
        {
            Configuration configuration = ImportHelper.LoadConfiguration(txtTemplateFile.Text);
            if (configuration == null || configuration.MTTemplateConfiguration == null)
            {
                return;
            }
            SaveFileDialog openFileDialog1 = new SaveFileDialog();
            if (configuration.MTTemplateConfiguration.MTFileSetting.ExcelDataStart>0)
                openFileDialog1.Filter = "(*.xls;*.xlsx)|*.xls;*.xlsx";
            else
                openFileDialog1.Filter = "(*.txt;*.csv)|*.txt;*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSaveAs.Text = openFileDialog1.FileName;
            }
        }


        /// <summary>
        /// Runs on every type change and also directly from the constructor and FillData. It clears
        /// the template and save-as paths because both depend on the type, then shows zero, one or
        /// two folder pickers based on ImportHelper.IsHaveFolder and on commas in the current
        /// value.
        /// </summary>
        public void cbeDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtTemplateFile.Text = "";
            txtSaveAs.Text = "";
            string folder = cbeDataType.GetCurrent();
            ctlLine2.Visible = true;
            var isHaveFolder = ImportHelper.IsHaveFolder(folder);
            if (!isHaveFolder)
            {
                lblRed1.Visible = false;
                cbeeList1.Visible = false;
                lblRed2.Visible = false;
                cbeeList2.Visible = false;
                ctlLine2.Visible = false;
                // With no folder, the template button depends only on whether a type value exists.
                btnSelectTempFile.Enabled = !string.IsNullOrEmpty(folder);
            }
            else
            {
                btnSelectTempFile.Enabled = true;
                if (folder.Contains(","))
                {
                    // Example: "F1,F2" shows both pickers, with cbeeList1 bound to F1 and
                    // cbeeList2 to F2; each picker is re-initialised so its list matches its new
                    // folder.
                    var folders = folder.Split(',');
                    lblRed1.Visible = true;
                    cbeeList1.Visible = true;
                    lblRed2.Visible = true;
                    cbeeList2.Visible = true;
                    cbeeList1.FolderName = folders[0];
                    cbeeList2.FolderName = folders[1];
                    cbeeList1.Init("DataFolder", null, false);
                    cbeeList2.Init("DataFolder", null, false);
                }
                else
                {
                    lblRed1.Visible = true;
                    cbeeList1.Visible = true;
                    lblRed2.Visible = false;
                    cbeeList2.Visible = false;
                    cbeeList1.FolderName = folder;

                    cbeeList1.Init("DataFolder", null, false);
                 
                }
            }
        }

        /// <summary>
        /// Builds the file filter from GetImportCurrent with commas removed; for example, "ab,c"
        /// gives "*.abc". Choosing a template clears the save-as path, because that path's filter
        /// came from the previous template.
        /// </summary>
        void btnSelectTempFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string folder = cbeDataType.GetImportCurrent();
            if (!string.IsNullOrEmpty(folder))
            {
                string extendion = folder.Replace(",", "");
                openFileDialog1.Filter = "(*." + extendion + ")|*." + extendion;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtTemplateFile.Text = openFileDialog1.FileName;
                txtSaveAs.Text = "";
            }
        }


        /// <summary>
        /// Persists the current form as an ImportRecent under the preference folder, creating the
        /// folder if needed. GetTaskImport reads the selected type's Id, so a type must be selected
        /// before this is called.
        /// </summary>
        public void SavePath()
        {
            TaskImport taskImport = GetTaskImport();
            ImportRecent ImportRecent = ImportHelper.TranferImportRecent(taskImport);
            string fileName = ImportHelper.GetFilePath() + "preference";
            if (!Directory.Exists(fileName))
            {
                Directory.CreateDirectory(fileName);
            }
            MTXmlSerializer.SerializeToFile(fileName + "\\\\ExportCustomer.xml", ImportRecent);
        }
        /// <summary>
        /// Replaces the designer's default texts with translated ones.
        /// </summary>
        private void SetLanguage()
        {
            this.lblDataType.Text = LanguageTranslate.GetText("ui_import_export_type");
            this.lblTemplateFile.Text = LanguageTranslate.GetText("ui_import_template_file");
            this.radioButton1.Text = LanguageTranslate.GetText("ui_folder_merge_save_as");
            this.radioButton2.Text = LanguageTranslate.GetText("message_info_task_ftp_file");
        }

        /// <summary>
        /// Clears the old notes, then shows a tip on every failing field but focuses only the first
        /// one found, in top-to-bottom order. Returns true only when no field failed.
        /// </summary>
        public bool Checking()
        {
            Control ctlError = null;
            ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(cbeDataType.Text))
            {
                if(ctlError == null)
                ctlError = cbeDataType;
                ErrorNote.ShowTip(cbeDataType, LanguageTranslate.GetText("ui_common_must"));
            }
            if (cbeeList1.Visible && string.IsNullOrEmpty(cbeeList1.Text))
            {
                if(ctlError == null)
                ctlError = cbeeList1;
                ErrorNote.ShowTip(cbeeList1, LanguageTranslate.GetText("ui_common_must"));
            }
            if (cbeeList2.Visible && string.IsNullOrEmpty(cbeeList2.Text))
            {
                if(ctlError == null)
                ctlError = cbeeList2;
                ErrorNote.ShowTip(cbeeList2, LanguageTranslate.GetText("ui_common_must"));
            }
            if (string.IsNullOrEmpty(txtTemplateFile.Text))
            {
                if(ctlError == null)
                ctlError = txtTemplateFile;
                ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("ui_common_must"));
            }
            else if (!File.Exists(txtTemplateFile.Text))
            {
                if(ctlError == null)
                    ctlError = txtTemplateFile;
                ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("message_error_export_null_template"));
            }
            if (radioButton1.Checked)
            {
                if (string.IsNullOrEmpty(txtSaveAs.Text))
                {
                    if(ctlError == null)
                    ctlError = txtSaveAs;
                    ErrorNote.ShowTip(txtSaveAs, LanguageTranslate.GetText("ui_common_must"));
                }
            }
            else
            {
                if (string.IsNullOrEmpty(this.ctlFtpDropDownSelect1.Text))
                {
                    if(ctlError == null)
                        ctlError = ctlFtpDropDownSelect1;
                    ErrorNote.ShowTip(ctlFtpDropDownSelect1, LanguageTranslate.GetText("ui_common_must"));
                }
                else if(!string.IsNullOrEmpty(this.txtTemplateFile.Text))
                {
                    // An unreadable template configuration returns false at once, without a tip or
                    // focus change.
                    Configuration configuration = ImportHelper.LoadConfiguration(txtTemplateFile.Text);
                    if (configuration == null || configuration.MTTemplateConfiguration == null)
                    {
                        return false;
                    }
                    bool isExcel = configuration.MTTemplateConfiguration.MTFileSetting.ExcelDataStart > 0;
                   // A non-null control means the FTP target does not match the template's file
                   // kind (Excel when ExcelDataStart > 0, otherwise text).
                   var _ctlError =  ctlFtpDropDownSelect1.CheckingFile(isExcel);
                   if (_ctlError != null)
                   {
                       ErrorNote.ShowTip(ctlFtpDropDownSelect1, LanguageTranslate.GetText("message_error_import_template_ftp_no_match"));
                       if (ctlError == null)
                       {
                           ctlError = _ctlError;
                       }
                   }
                }
            }
            if (ctlError != null)
            {
                ctlError.Focus();
                return false;
            }
            return true;

        }

        /// <summary>
        /// Builds the task that SavePath stores, with its flag fields fixed at 0 and no adaptor.
        /// Local mode stores only the save-as path, while FTP mode also stores the credentials and
        /// the transfer mode.
        /// </summary>
        TaskImport GetTaskImport()
        {
            TaskImport task = new TaskImport();
            task.IsFromArchone =0;
            task.ImportType = cbeDataType.EditValue as ImportTransType; ;
            task.SourceType = SourceTypeEnum.FILE.ToString();
            if (radioButton1.Checked)
            {
                task.SourceDatafilePath = this.txtSaveAs.Text;
                task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
            }
            else
            {
                task.RemoteLoginName = this.ctlFtpDropDownSelect1.UserName;
                task.RemoteLoginPwd = this.ctlFtpDropDownSelect1.Pwd;
                task.RemoteTransMode = this.ctlFtpDropDownSelect1.Mode;
                task.SourceDatafilePath = this.ctlFtpDropDownSelect1.GetFtpPath();
                task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.REMOTE.ToString();
            }
       
            task.IsAdaptor =0;
            task.TemplateFilePath = txtTemplateFile.Text;
            task.Adaptor = null;
            task.IsDelSourceDatafile =0;
            
            List<ImportContentInfoDto> items = new List<ImportContentInfoDto>();
            var importType = task.ImportType.Id;
            var scalekeyType = task.ImportType.ScalekeyType;
            // Unlike ContentInfo, both entries are always written here, whatever the pickers'
            // visibility.
            if (importType.Contains(','))
            {
                var importTypes = importType.Split(',');
                var scalekeyTypes = scalekeyType.Split(',');
                int foldNoId = 0;

                string foldNo = cbeeList1.GetFolderNo();
                int.TryParse(foldNo, out foldNoId);
                ImportContentInfoDto dto4 = new ImportContentInfoDto() { ImportType = importTypes[0], ImportScaleKeyType = scalekeyTypes[0], FolderNo = foldNoId };
                items.Add(dto4);
                foldNoId = 0;
                foldNo = cbeeList2.GetFolderNo();
                int.TryParse(foldNo, out foldNoId);
                ImportContentInfoDto dto5 = new ImportContentInfoDto() { ImportType = importTypes[1], ImportScaleKeyType = scalekeyTypes[1], FolderNo = foldNoId };
                items.Add(dto5);
            }
            else
            {
                int foldNoId = 0;

                string foldNo = cbeeList1.GetFolderNo();
                int.TryParse(foldNo, out foldNoId);
                ImportContentInfoDto dto4 = new ImportContentInfoDto() { ImportType = importType, ImportScaleKeyType = scalekeyType};
                // A negative parsed number, such as "-1", leaves FolderNo at the DTO's default
                // instead of copying it.
                if(foldNoId >=0)
                    dto4.FolderNo = foldNoId ;
                items.Add(dto4);
            }
            task.ContentInfo = JsonConvert.SerializeObject(items);
            return task;
        }

        /// <summary>
        /// Designer layout. Rows in tableLayoutPanel1 are: 0 type, 1 line, 2–3 folder pickers, 4
        /// line, 5 template, 6 line, 7 save-as, 8 FTP. The texts set here are replaced by
        /// SetLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnSelectTempFile = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.lblDataType = new DevExpress.XtraEditors.LabelControl();
            this.ctlRedStar2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.ctlLine1 = new Landavio.Store.Desktop.BaseControl.ctlLine();
            this.ctlLine2 = new Landavio.Store.Desktop.BaseControl.ctlLine();
            this.txtTemplateFile = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.lblRed2 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.ctlRedStar3 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.cbeDataType = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.lblTemplateFile = new DevExpress.XtraEditors.LabelControl();
            this.txtSaveAs = new Landavio.Store.Desktop.BaseControl.NewTextBox();
            this.ctlRedStar4 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.lblRed1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.cbeeList1 = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.cbeeList2 = new Landavio.Store.Desktop.CommonControl.MyComboBoxEditEntity();
            this.btnSelectSaveAs = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.ctlLine3 = new Landavio.Store.Desktop.BaseControl.ctlLine();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.ctlRedStar1 = new Landavio.Store.Desktop.BaseControl.ctlRedStar();
            this.ctlFtpDropDownSelect1 = new Landavio.Store.Desktop.CommonControl.ctlFtpDropDownSelect();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeList1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeList2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelectTempFile
            // 
            this.btnSelectTempFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectTempFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSelectTempFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectTempFile.Location = new System.Drawing.Point(563, 108);
            this.btnSelectTempFile.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            this.btnSelectTempFile.Name = "btnSelectTempFile";
            this.btnSelectTempFile.Size = new System.Drawing.Size(26, 24);
            this.btnSelectTempFile.TabIndex = 7;
            this.btnSelectTempFile.Text = "...";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.radioButton1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblDataType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlLine1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ctlLine2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTemplateFile, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblRed2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbeDataType, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectTempFile, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTemplateFile, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtSaveAs, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar4, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblRed1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbeeList1, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbeeList2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectSaveAs, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.ctlLine3, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.radioButton2, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.ctlRedStar1, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.ctlFtpDropDownSelect1, 2, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(609, 512);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 151);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(61, 17);
            this.radioButton1.TabIndex = 14;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "另存为";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // lblDataType
            // 
            this.lblDataType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDataType.Location = new System.Drawing.Point(20, 13);
            this.lblDataType.Margin = new System.Windows.Forms.Padding(20, 10, 3, 3);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(48, 13);
            this.lblDataType.TabIndex = 1;
            this.lblDataType.Text = "导出类型";
            // 
            // ctlRedStar2
            // 
            this.ctlRedStar2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlRedStar2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar2.Location = new System.Drawing.Point(84, 10);
            this.ctlRedStar2.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar2.TabIndex = 3;
            this.ctlRedStar2.Text = "*";
            // 
            // ctlLine1
            // 
            this.ctlLine1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlLine1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel1.SetColumnSpan(this.ctlLine1, 4);
            this.ctlLine1.Location = new System.Drawing.Point(20, 36);
            this.ctlLine1.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.ctlLine1.Name = "ctlLine1";
            this.ctlLine1.Size = new System.Drawing.Size(569, 4);
            this.ctlLine1.TabIndex = 5;
            // 
            // ctlLine2
            // 
            this.ctlLine2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel1.SetColumnSpan(this.ctlLine2, 4);
            this.ctlLine2.Location = new System.Drawing.Point(20, 98);
            this.ctlLine2.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.ctlLine2.Name = "ctlLine2";
            this.ctlLine2.Size = new System.Drawing.Size(569, 4);
            this.ctlLine2.TabIndex = 5;
            // 
            // txtTemplateFile
            // 
            this.txtTemplateFile.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTemplateFile.IsNumber = false;
            this.txtTemplateFile.Location = new System.Drawing.Point(93, 111);
            this.txtTemplateFile.Name = "txtTemplateFile";
            this.txtTemplateFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTemplateFile.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTemplateFile.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTemplateFile.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTemplateFile.Size = new System.Drawing.Size(457, 20);
            this.txtTemplateFile.TabIndex = 6;
            // 
            // lblRed2
            // 
            this.lblRed2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRed2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRed2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRed2.Location = new System.Drawing.Point(84, 75);
            this.lblRed2.Margin = new System.Windows.Forms.Padding(0);
            this.lblRed2.Name = "lblRed2";
            this.lblRed2.Size = new System.Drawing.Size(6, 13);
            this.lblRed2.TabIndex = 3;
            this.lblRed2.Text = "*";
            // 
            // ctlRedStar3
            // 
            this.ctlRedStar3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlRedStar3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar3.Location = new System.Drawing.Point(84, 113);
            this.ctlRedStar3.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar3.Name = "ctlRedStar3";
            this.ctlRedStar3.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar3.TabIndex = 3;
            this.ctlRedStar3.Text = "*";
            // 
            // cbeDataType
            // 
            this.cbeDataType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbeDataType.Location = new System.Drawing.Point(93, 10);
            this.cbeDataType.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.cbeDataType.Name = "cbeDataType";
            this.cbeDataType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeDataType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeDataType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeDataType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeDataType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbeDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDataType.Size = new System.Drawing.Size(457, 20);
            this.cbeDataType.TabIndex = 10;
            // 
            // lblTemplateFile
            // 
            this.lblTemplateFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTemplateFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTemplateFile.Location = new System.Drawing.Point(20, 113);
            this.lblTemplateFile.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblTemplateFile.Name = "lblTemplateFile";
            this.lblTemplateFile.Size = new System.Drawing.Size(48, 13);
            this.lblTemplateFile.TabIndex = 1;
            this.lblTemplateFile.Text = "模板文件";
            // 
            // txtSaveAs
            // 
            this.txtSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSaveAs.IsNumber = false;
            this.txtSaveAs.Location = new System.Drawing.Point(93, 151);
            this.txtSaveAs.Name = "txtSaveAs";
            this.txtSaveAs.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSaveAs.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSaveAs.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSaveAs.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSaveAs.Size = new System.Drawing.Size(457, 20);
            this.txtSaveAs.TabIndex = 6;
            // 
            // ctlRedStar4
            // 
            this.ctlRedStar4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlRedStar4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar4.Location = new System.Drawing.Point(84, 153);
            this.ctlRedStar4.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar4.Name = "ctlRedStar4";
            this.ctlRedStar4.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar4.TabIndex = 3;
            this.ctlRedStar4.Text = "*";
            // 
            // lblRed1
            // 
            this.lblRed1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRed1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRed1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRed1.Location = new System.Drawing.Point(84, 49);
            this.lblRed1.Margin = new System.Windows.Forms.Padding(0);
            this.lblRed1.Name = "lblRed1";
            this.lblRed1.Size = new System.Drawing.Size(6, 13);
            this.lblRed1.TabIndex = 3;
            this.lblRed1.Text = "*";
            // 
            // cbeeList1
            // 
            this.cbeeList1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbeeList1.Location = new System.Drawing.Point(93, 46);
            this.cbeeList1.Name = "cbeeList1";
            this.cbeeList1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.cbeeList1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeeList1.Size = new System.Drawing.Size(457, 20);
            this.cbeeList1.TabIndex = 13;
            // 
            // cbeeList2
            // 
            this.cbeeList2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbeeList2.Location = new System.Drawing.Point(93, 72);
            this.cbeeList2.Name = "cbeeList2";
            this.cbeeList2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbeeList2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.cbeeList2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeeList2.Size = new System.Drawing.Size(457, 20);
            this.cbeeList2.TabIndex = 13;
            // 
            // btnSelectSaveAs
            // 
            this.btnSelectSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelectSaveAs.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSelectSaveAs.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectSaveAs.Location = new System.Drawing.Point(563, 148);
            this.btnSelectSaveAs.Margin = new System.Windows.Forms.Padding(10, 3, 20, 3);
            this.btnSelectSaveAs.Name = "btnSelectSaveAs";
            this.btnSelectSaveAs.Size = new System.Drawing.Size(26, 24);
            this.btnSelectSaveAs.TabIndex = 7;
            this.btnSelectSaveAs.Text = "...";
            // 
            // ctlLine3
            // 
            this.ctlLine3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlLine3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel1.SetColumnSpan(this.ctlLine3, 4);
            this.ctlLine3.Location = new System.Drawing.Point(20, 138);
            this.ctlLine3.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.ctlLine3.Name = "ctlLine3";
            this.ctlLine3.Size = new System.Drawing.Size(569, 4);
            this.ctlLine3.TabIndex = 5;
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 179);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(43, 17);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.Text = "FTP";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // ctlRedStar1
            // 
            this.ctlRedStar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlRedStar1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlRedStar1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ctlRedStar1.Location = new System.Drawing.Point(84, 181);
            this.ctlRedStar1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new System.Drawing.Size(6, 13);
            this.ctlRedStar1.TabIndex = 3;
            this.ctlRedStar1.Text = "*";
            // 
            // ctlFtpDropDownSelect1
            // 
            this.ctlFtpDropDownSelect1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlFtpDropDownSelect1.Location = new System.Drawing.Point(93, 178);
            this.ctlFtpDropDownSelect1.Mode = 0;
            this.ctlFtpDropDownSelect1.Name = "ctlFtpDropDownSelect1";
            this.ctlFtpDropDownSelect1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlFtpDropDownSelect1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlFtpDropDownSelect1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlFtpDropDownSelect1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlFtpDropDownSelect1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            serializableAppearanceObject4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlFtpDropDownSelect1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.ctlFtpDropDownSelect1.Properties.CloseOnOuterMouseClick = false;
            this.ctlFtpDropDownSelect1.Properties.PopupSizeable = false;
            this.ctlFtpDropDownSelect1.Properties.ShowPopupCloseButton = false;
            this.ctlFtpDropDownSelect1.Pwd = "";
            this.ctlFtpDropDownSelect1.Size = new System.Drawing.Size(457, 20);
            this.ctlFtpDropDownSelect1.TabIndex = 18;
            this.ctlFtpDropDownSelect1.UserName = "";
            // 
            // ctlExportCustomerData
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlExportCustomerData";
            this.Size = new System.Drawing.Size(609, 512);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeList1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeeList2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFtpDropDownSelect1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #region Designer generated code
        private IContainer components;
        public NewTextBox txtTemplateFile;
        public TableLayoutPanel tableLayoutPanel1;
        public DevExpress.XtraEditors.LabelControl lblDataType;
        public ctlRedStar ctlRedStar2;
        public ctlLine ctlLine1;
        public ctlLine ctlLine2;
        public ctlRedStar lblRed2;
        public ctlRedStar ctlRedStar3;
        public MyComboBoxEditEntity cbeDataType;
        public MyButton btnSelectTempFile;
        public DevExpress.XtraEditors.LabelControl lblTemplateFile;
        public NewTextBox txtSaveAs;
        public ctlRedStar ctlRedStar4;
        public ctlRedStar lblRed1;
        /// <summary>
        /// Folder pickers; their Visible state, set by cbeDataType_SelectedIndexChanged, decides
        /// what ContentInfo emits and what Checking requires.
        /// </summary>
        public MyComboBoxEditEntity cbeeList1;
        public MyComboBoxEditEntity cbeeList2;
        private MyButton btnSelectSaveAs;
        public ctlLine ctlLine3;
        /// <summary>
        /// Both radio buttons sit in tableLayoutPanel1, so checking one unchecks the other and
        /// fires radioButton1_CheckedChanged.
        /// </summary>
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public ctlRedStar ctlRedStar1;
        public ctlFtpDropDownSelect ctlFtpDropDownSelect1;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base call releases the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
