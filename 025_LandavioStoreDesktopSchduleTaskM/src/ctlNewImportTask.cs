/*
 * A DevExpress user control that edits one scheduled import task. It covers the data type, a
 * source file taken from a local path or an FTP picker, an optional backup of that source, a
 * template file or an adapter, and the save options held in the embedded ctlImportSave1. FillData
 * pushes a TaskImport into the controls, and GetValue builds a fresh TaskImport back out of them;
 * tiConfig carries the adapter database settings between the two. Checking must pass before the
 * save-script button turns GetValue's result into an ImportRecent, stores it and reloads the
 * script list. Picking a script from that list calls FillData again, so loading and saving run in
 * a loop through the same controls.
 */
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public partial class ctlNewImportTask : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Last non-null task passed to FillData; it is read only when tiConfig has to be seeded
        /// lazily.
        /// </summary>
        private TaskImport m_taskImport = null;
        /// <summary>
        /// Saved scripts shown in cbeScriptList, keeping only entries whose IsFromArchone is 0;
        /// this may stay null or empty.
        /// </summary>
        private List<ImportRecent> m_lstDatas = null;
        /// <summary>
        /// Adapter database driver, URL, user and password, copied into every GetValue result. It
        /// is seeded once from a loaded task or replaced by the config dialog, and stays null for a
        /// new task until one of those happens.
        /// </summary>
        private TaskImport tiConfig = null;

        #endregion Fields

        #region constructors

        /// <summary>
        /// InitEvent runs its handlers once before cbeDataType is filled, so the template browse
        /// button starts disabled until a data type has text.
        /// </summary>
        public ctlNewImportTask()
        {
            InitializeComponent();
            InitEvent();
            SetLanguage();
            cbeDataType.Init("ImportType", "", false);
            cbeAdapter.Init(TableType.ImportAdaptor.ToString(), "", false);
            // The script list is pick-only: the text editor is disabled, so entries can come only
            // from LoadScript.
            cbeScriptList.Properties.MaxLength = 50;
            cbeScriptList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // LoadScript returns early when MyModule.Instance is null, which leaves the script
            // list empty.
            LoadScript();
            txtSourceFile.Properties.MaxLength = 500;
            // Gives the control a 100x480 minimum scroll area, so a shorter host scrolls it
            // instead of squeezing the layout.
            AutoScrollMinSize = new System.Drawing.Size(100, 480);

            // Only the backup FTP picker gets m_isDir set; the source picker keeps its default.
            ctlFtpDropDownSelect2.m_isDir = true;
        }

        /// <summary>
        /// Path from the source FTP picker; GetValue stores it and Checking uses it for its final
        /// format check.
        /// </summary>
        private string GetFtpPath()
        {
            return ctlFtpDropDownSelect1.GetFtpPath();
        }

        #endregion constructors

        #region Base API

        /// <summary>
        /// 获取控件当中的数据
        /// </summary>
        /// <returns></returns>
        public TaskImport GetValue()
        {
            // Each call builds a new object from the current control state; m_taskImport itself is
            // not modified.
            TaskImport info = new TaskImport();
            // Adapter database fields are copied only when tiConfig exists; otherwise they keep
            // the TaskImport defaults.
            if (tiConfig != null)
            {
                info.AdaptorDatabaseDriver = tiConfig.AdaptorDatabaseDriver;
                info.AdaptorDatabaseUrl = tiConfig.AdaptorDatabaseUrl;
                info.AdaptorDatabaseUser = tiConfig.AdaptorDatabaseUser;
                info.AdaptorDatabasePassword = tiConfig.AdaptorDatabasePassword;
            }
            // Tasks built here always get IsFromArchone 0, the value LoadScript filters on, so
            // scripts saved from this control appear in the list.
            info.IsFromArchone = 0;
            // Checkboxes map to nullable short flags, 1 when checked and 0 when not; FillData
            // reads them back by comparing with 1.
            info.IsTriggerByFileChange = (short?)(this.checkEdit1.Checked ? 1 : 0);
            info.ImportType = cbeDataType.EditValue as ImportTransType;
            info.SourceType = SourceTypeEnum.FILE.ToString();
            info.IsDelSourceDatafile = (short?)(checkEdit2.Checked ? 1 : 0);
            // All backup fields are blanked first, so an unchecked backup box yields an empty
            // SaveDatafileUrlType, which FillData reads as no backup.
            info.SaveDatafileUrlType = "";
            info.SaveRemoteLoginName = "";
            info.SaveRemoteLoginPwd = "";
            info.SaveRemoteTransMode = 0;
            info.SourceDatafileSavePath = "";
            // A local backup stores only the folder text; any other choice stores the backup FTP
            // picker's path, user name, password and transfer mode.
            if (ceBackupSourceFile.Checked)
            {
                if (rbtnSaveFilePath.Checked)
                {
                    info.SaveDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
                    info.SourceDatafileSavePath = txtBackupSourceFilePath.Text;
                }
                else
                {
                    info.SaveDatafileUrlType = SourceDatafileUrlTypeEnum.REMOTE.ToString();
                    info.SourceDatafileSavePath = ctlFtpDropDownSelect2.GetFtpPath();
                    info.SaveRemoteLoginName = ctlFtpDropDownSelect2.UserName;
                    info.SaveRemoteLoginPwd = ctlFtpDropDownSelect2.Pwd;
                    info.SaveRemoteTransMode = ctlFtpDropDownSelect2.Mode;
                }
            }

            // A local source clears the remote credentials to empty strings and mode 0; an FTP
            // source takes path, user, password and mode from the source picker.
            if (rbtnSourceFile.Checked)
            {
                info.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
                info.SourceDatafilePath = txtSourceFile.Text;
                info.RemoteLoginName = "";
                info.RemoteLoginPwd = "";
                info.RemoteTransMode = 0;
            }
            else
            {
                info.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.REMOTE.ToString();
                info.SourceDatafilePath = GetFtpPath();
                info.RemoteLoginName = ctlFtpDropDownSelect1.UserName;
                info.RemoteLoginPwd = ctlFtpDropDownSelect1.Pwd;
                info.RemoteTransMode = ctlFtpDropDownSelect1.Mode;
            }

            // Exactly one of TemplateFilePath and Adaptor is filled, and IsAdaptor records which
            // one: 0 for a template, 1 for an adapter whose object carries only the Id from
            // cbeAdapter.
            if (rbtnTemplateFile.Checked)
            {
                info.IsAdaptor = 0;
                info.TemplateFilePath = txtTemplateFile.Text;
                info.Adaptor = null;
            }
            else
            {
                info.IsAdaptor = 1;
                info.TemplateFilePath = "";
                info.Adaptor = new ImportAdaptor() { Id = cbeAdapter.GetCurrent() };
            }

            // ContentInfo holds a JSON list of ImportContentInfoDto. cbeDataType supplies
            // comma-joined type and scale-key strings that are paired by position.
            List<ImportContentInfoDto> lstContent = new List<ImportContentInfoDto>();
            string strType = cbeDataType.GetCurrent();
            string strImporttype = cbeDataType.GetImportCurrent();
            // A compound type such as "A,B" becomes two entries, the first with folder 1 and the
            // second with folder 2. Only the first two parts are used, and the scale-key string
            // must also split into at least two parts.
            if (strType.Contains(","))
            {
                var arrTypes = strType.Split(',');
                var arrImporttypes = strImporttype.Split(',');

                int folderNo = ctlImportSave1.GetFolderNo1();
                var dto1 = new ImportContentInfoDto()
                {
                    ImportType = arrTypes[0],
                    ImportScaleKeyType = arrImporttypes[0],
                    FolderNo = folderNo
                };
                lstContent.Add(dto1);

                int folderNo2 = ctlImportSave1.GetFolderNo2();
                var dto2 = new ImportContentInfoDto()
                {
                    ImportType = arrTypes[1],
                    ImportScaleKeyType = arrImporttypes[1],
                    FolderNo = folderNo2
                };
                lstContent.Add(dto2);
            }
            else
            {
                int folderNo1 = ctlImportSave1.GetFolderNo1();
                var dto = new ImportContentInfoDto()
                {
                    ImportType = strType,
                    ImportScaleKeyType = strImporttype
                };
                // For a single type, FolderNo is set only when GetFolderNo1 returns zero or more;
                // a negative result leaves the DTO default in place.
                if (folderNo1 >= 0)
                {
                    dto.FolderNo = folderNo1;
                }
                    
                lstContent.Add(dto);
            }
            
            // Serialized with Newtonsoft.Json; FillData deserializes the same list shape back out.
            info.ContentInfo = JsonConvert.SerializeObject(lstContent);

            // Save modes map to flags: update all gives diff 0 and clear 0, update changed gives
            // diff 1, clear before gives clear 1. If no radio is checked, both flags keep the
            // TaskImport defaults.
            if (ctlImportSave1.rbtnUpdateAll.Checked)
            {
                info.IsImportDiff = 0;
                info.IsClear = 0;
            }
            else if (ctlImportSave1.rbtnUpdateChanged.Checked)
            {
                info.IsImportDiff = 1;
                info.IsClear = 0;
            }
            else if (ctlImportSave1.rbtnClearBefore.Checked)
            {
                info.IsImportDiff = 0;
                info.IsClear = 1;
            }
            return info;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="taskImport"></param>
        public void FillData(TaskImport taskImport)
        {
            // Null input is ignored, and every control keeps its current value.
            if (taskImport == null)
            {
                return;
            }
            m_taskImport = taskImport;
            // tiConfig is seeded only while it is null. A later FillData, for example from picking
            // another script, keeps the adapter settings already held.
            if (tiConfig == null && m_taskImport != null)
            {
                tiConfig = new TaskImport();
                tiConfig.AdaptorDatabaseDriver = m_taskImport.AdaptorDatabaseDriver;
                tiConfig.AdaptorDatabaseUrl = m_taskImport.AdaptorDatabaseUrl;
                tiConfig.AdaptorDatabaseUser = m_taskImport.AdaptorDatabaseUser;
                tiConfig.AdaptorDatabasePassword = m_taskImport.AdaptorDatabasePassword;
            }

            // Null flags leave the checkboxes untouched, so earlier values or user edits stay as
            // they are.
            if (taskImport.IsTriggerByFileChange != null)
            {
                this.checkEdit1.Checked = taskImport.IsTriggerByFileChange == 1;
            }

            if (taskImport.ImportType != null)
            {
                // Selects by ImportType.Id first. When ContentInfo has entries, the selection is
                // set again further down from the joined type string.
                cbeDataType.SetSingleValue(taskImport.ImportType.Id);
            }

            // For a local source only the path text is written; the source radio buttons are left
            // as they are.
            if (taskImport.SourceDatafileUrlType == SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString())
            {
                txtSourceFile.Text = taskImport.SourceDatafilePath;
            }
            else if (taskImport.SourceDatafileUrlType == SourceDatafileUrlTypeEnum.REMOTE.ToString())
            {
                // Checking rbtnFtpFile unchecks rbtnSourceFile in the same panel. Its handler
                // clears the local path and enables the FTP picker before the path and credentials
                // are filled in.
                rbtnFtpFile.Checked = true;
                var lstString = FtpHelper.SplitFtpPath(taskImport.SourceDatafilePath);
                ctlFtpDropDownSelect1.FillPath(lstString);
                ctlFtpDropDownSelect1.UserName = taskImport.RemoteLoginName;
                ctlFtpDropDownSelect1.Pwd = taskImport.RemoteLoginPwd;
                // A null transfer mode becomes 0, the same value GetValue writes for a local
                // source.
                ctlFtpDropDownSelect1.Mode = taskImport.RemoteTransMode == null ? 0 : taskImport.RemoteTransMode.Value;
            }

            if (taskImport.IsDelSourceDatafile != null)
            {
                checkEdit2.Checked = taskImport.IsDelSourceDatafile == 1;
            }

            // Any non-empty SaveDatafileUrlType turns backup on. Checking the box forces local
            // backup through its handler, so a value other than LOCAL_SERVER then checks
            // rbtnSaveToFtp; that enables the backup FTP picker and clears the local path before
            // the picker is filled.
            if (!string.IsNullOrEmpty(taskImport.SaveDatafileUrlType))
            {
                ceBackupSourceFile.Checked = true;
                if (taskImport.SaveDatafileUrlType == SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString())
                {
                    txtBackupSourceFilePath.Text = taskImport.SourceDatafileSavePath;
                }
                else
                {
                    rbtnSaveToFtp.Checked = true;
                    var lstString = FtpHelper.SplitFtpPath(taskImport.SourceDatafileSavePath);
                    ctlFtpDropDownSelect2.FillPath(lstString);
                    ctlFtpDropDownSelect2.UserName = taskImport.SaveRemoteLoginName;
                    ctlFtpDropDownSelect2.Pwd = taskImport.SaveRemoteLoginPwd;
                    ctlFtpDropDownSelect2.Mode = taskImport.SaveRemoteTransMode == null ? 0 : taskImport.SaveRemoteTransMode.Value;
                }
            }
            else
            {
                ceBackupSourceFile.Checked = false;
            }

            // IsAdaptor 0 fills the template path; any other value checks rbtnAdapter. That check
            // fires rbtnTemplateFile_CheckedChanged, which enables cbeAdapter and the config
            // button.
            if (taskImport.IsAdaptor == 0)
            {
                txtTemplateFile.Text = taskImport.TemplateFilePath;
            }
            else
            {
                rbtnAdapter.Checked = true;
                if (taskImport.Adaptor != null)
                {
                    cbeAdapter.SetSingleValue(taskImport.Adaptor.Id);
                }
            }

            // Types from the stored list are rejoined with commas to rebuild cbeDataType's value;
            // for example, entries "A" then "B" give "A,B".
            var pcds = JsonConvert.DeserializeObject<List<ImportContentInfoDto>>(taskImport.ContentInfo);
            if (pcds != null && pcds.Count > 0)
            {
                var strs = "";
                foreach (var item in pcds)
                {
                    if (string.IsNullOrEmpty(strs))
                    {
                        strs = item.ImportType;
                    }
                    else
                    {
                        strs = strs + "," + item.ImportType;
                    }
                }

                cbeDataType.SetSingleValue(strs);

                // Folder numbers are restored only into folder selectors that are visible: one
                // entry fills the first selector, two fill both, and any other count restores
                // none.
                if (pcds.Count == 1)
                {
                    if (ctlImportSave1.cbeeFolderSelect1.Visible)
                    {
                        ctlImportSave1.cbeeFolderSelect1.cbeeList.SetFolderNo(pcds[0].FolderNo);
                    }
                }
                else if (pcds.Count == 2)
                {
                    if (ctlImportSave1.cbeeFolderSelect1.Visible)
                    {
                        ctlImportSave1.cbeeFolderSelect1.cbeeList.SetFolderNo(pcds[0].FolderNo);
                    }
                    if (ctlImportSave1.cbeeFolderSelect2.Visible)
                    {
                        ctlImportSave1.cbeeFolderSelect2.cbeeList.SetFolderNo(pcds[1].FolderNo);
                    }
                }

                // IsClear 1 takes priority over IsImportDiff 1, and anything else selects update
                // all. These modes are restored only when ContentInfo has entries.
                if (taskImport.IsClear == 1)
                {
                    ctlImportSave1.rbtnClearBefore.Checked = true;
                }
                else if (taskImport.IsImportDiff == 1)
                {
                    ctlImportSave1.rbtnUpdateChanged.Checked = true;
                }
                else
                {
                    ctlImportSave1.rbtnUpdateAll.Checked = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds cbeScriptList from ImportHelper.LoadAllImportRecent. The items are cleared even
        /// when nothing comes back.
        /// </summary>
        private void LoadScript()
        {
            if (MyModule.Instance == null)
            {
                return;
            }
            m_lstDatas = ImportHelper.LoadAllImportRecent();
            cbeScriptList.Properties.Items.Clear();
            if ((m_lstDatas != null) && (m_lstDatas.Count > 0))
            {
                // Keeps only entries whose IsFromArchone is 0, the value GetValue always writes.
                m_lstDatas = m_lstDatas.Where(p => p.IsFromArchone == 0).ToList();
                cbeScriptList.Properties.Items.AddRange(m_lstDatas);
            }
        }

        #endregion Base API

        #region Module API

        /// <summary>
        /// 设置界面的语言
        /// </summary>
        private void SetLanguage()
        {
            // Replaces the designer captions with LanguageTranslate text; the template group title
            // joins two translated texts with "/".
            gcSource.Text = LanguageTranslate.GetText("ui_folder_merge_source_file");
            lblDataType.Text = LanguageTranslate.GetText("ui_import_import_type");
            rbtnSourceFile.Text = LanguageTranslate.GetText("ui_folder_merge_source_file");
            rbtnFtpFile.Text = LanguageTranslate.GetText("message_info_task_ftp_file");
            checkEdit1.Text = LanguageTranslate.GetText("ui_task_import_by_file_change");
            rbtnTemplateFile.Text = LanguageTranslate.GetText("ui_import_template_file");
            rbtnAdapter.Text = LanguageTranslate.GetText("ui_import_adapter");
            gcTemplate.Text = LanguageTranslate.GetText("ui_common_plu_import_template") + @"/" + LanguageTranslate.GetText("ui_import_adapter");
            gcSaveAs.Text = LanguageTranslate.GetText("ui_folder_merge_save_as");
            lblLoadScript.Text = LanguageTranslate.GetText("ui_task_load_script");
            btnSaveScript.Text = LanguageTranslate.GetText("ui_import_quick_save_script");
            checkEdit2.Text = LanguageTranslate.GetText("ui_task_delete_after");
            ceBackupSourceFile.Text = LanguageTranslate.GetText("ui_task_sourse_file_save_path");
            btnViewConfig.Text = LanguageTranslate.GetText("ui_log_config");

            rbtnSaveFilePath.Text = LanguageTranslate.GetText("ui_task_sourse_file_save_local");
            rbtnSaveToFtp.Text = LanguageTranslate.GetText("ui_task_sourse_file_save_ftp");
        }

        /// <summary>
        /// 检测自动任务是否有效
        /// </summary>
        /// <returns></returns>
        public bool Checking()
        {
            // Checks every field before acting: each failure gets its own tip, and focus keeps the
            // first failing control in check order. Focus is moved and false returned only after
            // all checks have run.
            ErrorNote.ClearAllNotes();
            Control focus = null;

            if (string.IsNullOrEmpty(cbeDataType.Text))
            {
                if (focus == null) focus = cbeDataType;
                ErrorNote.ShowTip(cbeDataType, LanguageTranslate.GetText("ui_common_must"));
            }

            // The source path is required only when a local source and a template file are both
            // chosen.
            if (rbtnSourceFile.Checked && rbtnTemplateFile.Checked)
            {
                if (string.IsNullOrEmpty(txtSourceFile.Text))
                {
                    if (focus == null) focus = txtSourceFile;
                    ErrorNote.ShowTip(txtSourceFile, LanguageTranslate.GetText("ui_common_must"));
                }
            }


            // In template mode a local source needs a template path that exists on disk and
            // matches the source format, and an FTP source needs non-empty picker text.
            if (!rbtnAdapter.Checked)
            {
                if (rbtnSourceFile.Checked)
                {
                    if (rbtnTemplateFile.Checked && string.IsNullOrEmpty(txtTemplateFile.Text))
                    {
                        if (focus == null) focus = txtTemplateFile;
                        ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("ui_common_must"));
                    }
                    if (rbtnTemplateFile.Checked && !string.IsNullOrEmpty(txtTemplateFile.Text))
                    {
                        if (!File.Exists(txtTemplateFile.Text))
                        {
                            if (focus == null) focus = txtTemplateFile;
                            ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("ui_enum_task_resultdetail_template_file_path_error"));
                        }
                    }

                    if (rbtnTemplateFile.Checked && !string.IsNullOrEmpty(txtTemplateFile.Text) && !string.IsNullOrEmpty(txtSourceFile.Text))
                    {
                        var config = ImportHelper.LoadConfiguration(txtTemplateFile.Text);
                        if (config != null && config.MTTemplateConfiguration != null && config.MTTemplateConfiguration.MTFileSetting != null)
                        {
                            // The formats match when the template's DataSourceFormat equals Excel
                            // exactly when ImportHelper.IsExcelFile says the source is Excel; an
                            // Excel template with a non-Excel source fails. The test is skipped
                            // when the configuration or its file setting is null.
                            var isExcelTemp = config.MTTemplateConfiguration.MTFileSetting.DataSourceFormat == EnumDataSourceFormat.Excel.ToString();
                            var isExcelData = ImportHelper.IsExcelFile(txtSourceFile.Text);
                            if (isExcelTemp != isExcelData)
                            {
                                if (focus == null) focus = txtTemplateFile;
                                ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("message_error_import_template_no_match"));
                            }
                        }
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(ctlFtpDropDownSelect1.Text))
                    {
                        if (focus == null) focus = ctlFtpDropDownSelect1;
                        ErrorNote.ShowTip(ctlFtpDropDownSelect1, LanguageTranslate.GetText("ui_common_must"));
                    }
                }

                // In template mode the template path is required for either source type, including
                // FTP.
                if (string.IsNullOrEmpty(txtTemplateFile.Text))
                {
                    if (focus == null)
                        focus = txtTemplateFile;
                    ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("ui_common_must"));
                }
            }
            else
            {
                // Adapter mode requires only that an adapter is chosen.
                if (string.IsNullOrEmpty(cbeAdapter.Text))
                {
                    if (focus == null) focus = cbeAdapter;
                    ErrorNote.ShowTip(cbeAdapter, LanguageTranslate.GetText("ui_common_must"));
                }
            }

            // A backup destination is required only while backup is on: the local folder text, or
            // the backup FTP picker text.
            if (ceBackupSourceFile.Checked)
            {
                if (rbtnSaveFilePath.Checked)
                {
                    if (string.IsNullOrEmpty(txtBackupSourceFilePath.Text))
                    {
                        if (focus == null) focus = txtBackupSourceFilePath;
                        ErrorNote.ShowTip(txtBackupSourceFilePath, LanguageTranslate.GetText("ui_common_must"));
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(ctlFtpDropDownSelect2.Text))
                    {
                        if (focus == null) focus = ctlFtpDropDownSelect2;
                        ErrorNote.ShowTip(ctlFtpDropDownSelect2, LanguageTranslate.GetText("ui_common_must"));
                    }
                }
            }

            // ctlImportSave1.Checking1 receives the first failing control so far and returns the
            // control to focus, adding its own checks after these.
            focus = ctlImportSave1.Checking1(focus);

            // Any failure stops here, so the FTP format check below runs only once everything else
            // has passed.
            if (focus != null)
            {
                focus.Focus();
                return false;
            }

            // For an FTP source, the template format is compared with the FTP path's extension. A
            // mismatch returns false at once; a null configuration skips the check.
            var ftpPath = GetFtpPath();
            if (rbtnFtpFile.Checked && !string.IsNullOrEmpty(ftpPath))
            {
                var config = ImportHelper.LoadConfiguration(txtTemplateFile.Text);
                if (config != null && config.MTTemplateConfiguration != null && config.MTTemplateConfiguration.MTFileSetting != null)
                {
                    var isExcelTemp = config.MTTemplateConfiguration.MTFileSetting.DataSourceFormat == EnumDataSourceFormat.Excel.ToString();
                    var isExcelData = ImportHelper.IsExcelFile(ftpPath);
                    if (isExcelTemp != isExcelData)
                    {
                        ErrorNote.ShowTip(txtTemplateFile, LanguageTranslate.GetText("message_error_import_template_no_match"));
                        txtTemplateFile.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion Module API

        #region  InitEvents

        /// <summary>
        /// 设置界面的控件事件
        /// </summary>
        private void InitEvent()
        {
            // Each handler is attached and then called once with null arguments, so enabled states
            // and required stars match the designer defaults before the user acts.
            cbeDataType.SelectedIndexChanged += new EventHandler(cbeDataType_SelectedIndexChanged);
            this.cbeDataType_SelectedIndexChanged(null, null);

            this.rbtnSourceFile.CheckedChanged += new EventHandler(this.rbtnSourceFile_CheckedChanged);
            this.rbtnSourceFile_CheckedChanged(null, null);

            this.rbtnTemplateFile.CheckedChanged += new EventHandler(this.rbtnTemplateFile_CheckedChanged);
            this.rbtnTemplateFile_CheckedChanged(null, null);

            btnSelectSourceFile.Click += new EventHandler(btnSelectSourceFile_Click);
            btnSelectTempFile.Click += new EventHandler(btnSelectTempFile_Click);
            cbeScriptList.SelectedIndexChanged += cbeScriptList_SelectedIndexChanged;
            btnSaveScript.Click += new EventHandler(btnSaveScript_Click);
            btnViewConfig.Click += new EventHandler(btnViewConfig_Click);

            // The backup box handler runs before the backup-target handler, which then syncs the
            // target inputs with the forced local choice.
            ceBackupSourceFile.CheckedChanged += ceBackupSourceFile_CheckedChanged;
            ceBackupSourceFile_CheckedChanged(null, null);
            btnSelectedBackupPath.Click += new EventHandler(this.btnSelectedBackupPath_Click);
            rbtnSaveFilePath.CheckedChanged += rbtnSaveFilePath_CheckedChanged;
            rbtnSaveFilePath_CheckedChanged(null, null);
        }

        /// <summary>
        /// Enables only the inputs for the chosen backup target while backup is on, and clears the
        /// other target. Choosing local wipes the FTP user, password, path and text; choosing FTP
        /// empties the local folder. Both radios share a group, so it runs on every switch.
        /// </summary>
        void rbtnSaveFilePath_CheckedChanged(object sender, EventArgs e)
        {
            txtBackupSourceFilePath.Enabled = ceBackupSourceFile.Checked && rbtnSaveFilePath.Checked;
            btnSelectedBackupPath.Enabled = ceBackupSourceFile.Checked && rbtnSaveFilePath.Checked;
            ctlFtpDropDownSelect2.Enabled = ceBackupSourceFile.Checked && !rbtnSaveFilePath.Checked;
            if (rbtnSaveFilePath.Checked)
            {
                ctlFtpDropDownSelect2.Pwd = "";
                ctlFtpDropDownSelect2.UserName = "";
                ctlFtpDropDownSelect2.FillPath(null);
                ctlFtpDropDownSelect2.ClearControl();
                ctlFtpDropDownSelect2.Text = "";
            }
            else
            {
                txtBackupSourceFilePath.Text = "";
            }
        }

        private void btnSelectedBackupPath_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current backup folder, and cancelling leaves the text
            // unchanged; the path box is read-only, so this dialog sets it.
            FolderBrowserDialog browserDialog = new FolderBrowserDialog();
            browserDialog.Description = LanguageTranslate.GetText("message_error_folder_choose_file");
            browserDialog.SelectedPath = txtBackupSourceFilePath.Text;
            if (browserDialog.ShowDialog() == DialogResult.OK)
            {
                txtBackupSourceFilePath.Text = browserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Every toggle resets the target to local, which also runs rbtnSaveFilePath_CheckedChanged
        /// if that value changes. The backup FTP picker ends disabled in both branches because
        /// local is now selected.
        /// </summary>
        void ceBackupSourceFile_CheckedChanged(object sender, EventArgs e)
        {
            rbtnSaveFilePath.Checked = true;
            if (!ceBackupSourceFile.Checked)
            {
                txtBackupSourceFilePath.Enabled = false;
                txtBackupSourceFilePath.Text = "";
                btnSelectedBackupPath.Enabled = false;
                rbtnSaveFilePath.Enabled = false;
                rbtnSaveToFtp.Enabled = false;
            }
            else
            {
                txtBackupSourceFilePath.Enabled = true;
                btnSelectedBackupPath.Enabled = true;
                rbtnSaveFilePath.Enabled = true;
                rbtnSaveToFtp.Enabled = true;
            }

            ctlFtpDropDownSelect2.Enabled = false;
        }

        /// <summary>
        /// Seeds tiConfig the same lazy way FillData does. The dialog gets the copy made by Clone,
        /// or null when nothing is held. A null result leaves tiConfig unchanged; a non-null result
        /// replaces it.
        /// </summary>
        private void btnViewConfig_Click(object sender, EventArgs e)
        {
            if (tiConfig == null && m_taskImport != null)
            {
                tiConfig = new TaskImport();
                tiConfig.AdaptorDatabaseDriver = m_taskImport.AdaptorDatabaseDriver;
                tiConfig.AdaptorDatabaseUrl = m_taskImport.AdaptorDatabaseUrl;
                tiConfig.AdaptorDatabaseUser = m_taskImport.AdaptorDatabaseUser;
                tiConfig.AdaptorDatabasePassword = m_taskImport.AdaptorDatabasePassword;
            }
            // The adapter comes from cbeAdapter.EditValue and is null when nothing is selected or
            // the value is another type.
            var importadapter = cbeAdapter.EditValue as ImportAdaptor;
            TaskImport copyImport = null;
            if (tiConfig != null)
            {
                copyImport = tiConfig.Clone() as TaskImport;
            }
            copyImport = ImportHelper.ShowAdapterCcofig(importadapter, copyImport);
            if (copyImport != null)
            {
                tiConfig = copyImport;
            }
        }

        private void btnSaveScript_Click(object sender, EventArgs e)
        {
            // Saving runs only after Checking passes; Checking has already shown tips and set
            // focus when it fails.
            if (!Checking())
            {
                return;
            }

            var view = new ctlImportConfigSaveView();
            var form = CommonMethods.CreateForm(view, LanguageTranslate.GetText("ui_import_quick_save_script"));

            form.Size = new System.Drawing.Size(350, 140);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;

            // Remembers the selected script text so it can be restored after the list reload; a
            // successful save replaces it with the new script name.
            var current = cbeScriptList.Text;
            if (form.ShowDialog() == DialogResult.OK)
            {
                var importsave = view.GetValue();
                var record = ImportHelper.TranferImportRecent(GetValue());
                // The save view supplies the Id and name; creator and timestamp are stamped here
                // before InsertOrUpdateImportRecent.
                record.Id = importsave.Id;
                record.Creator = CurrentUser.Id;
                record.CDatetime = DateTime.Now;

                record.ImportName = importsave.ImportName;
                current = record.ImportName;
                string strMsg = "";
                Landavio.Store.Desktop.CommonControl.MyModule.Instance.InsertOrUpdateImportRecent(record, out strMsg);
                // A non-empty message means the store failed. It is shown, and the method returns
                // before the list reload below.
                if (!string.IsNullOrEmpty(strMsg))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(strMsg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Asks the module to reload the main menu after a successful save.
                MyModule.Instance.SendNotification("RELOAD_MAIN_MENU");
            }
            form.Dispose();
            // LoadScript clears the items, so the remembered text is written back once the list is
            // rebuilt.
            var tempText = current;
            LoadScript();
            cbeScriptList.Text = tempText;
        }

        /// <summary>
        /// A chosen script is turned into a TaskImport and loaded with FillData; values that are
        /// not ImportRecent are ignored.
        /// </summary>
        void cbeScriptList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var info = cbeScriptList.EditValue as ImportRecent;
            if (info != null)
            {
                var pfi = ImportHelper.TranferTaskImport(info);
                FillData(pfi);
            }
        }

        /// <summary>
        /// The file filter comes from GetImportCurrent with its commas removed; for example "a,b"
        /// gives "(*.ab)|*.ab". An empty value leaves the dialog unfiltered, and cancelling keeps
        /// the old path.
        /// </summary>
        private void btnSelectTempFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            var importType = cbeDataType.GetImportCurrent();
            if (!string.IsNullOrEmpty(importType))
            {
                var ipy = importType.Replace(@",", "");
                file.Filter = "(*." + ipy + ")|*." + ipy;
            }
            if (file.ShowDialog() == DialogResult.OK)
            {
                txtTemplateFile.Text = file.FileName;
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the source path unchanged.
        /// </summary>
        private void btnSelectSourceFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            if (file.ShowDialog() == DialogResult.OK)
            {
                txtSourceFile.Text = file.FileName;
            }
        }

        /// <summary>
        /// The red star marks whichever of template or adapter is required. The browse button also
        /// needs data type text, the same rule cbeDataType_SelectedIndexChanged applies. The config
        /// button follows cbeAdapter's enabled state.
        /// </summary>
        private void rbtnTemplateFile_CheckedChanged(object sender, EventArgs e)
        {
            ctlRedStar3.Visible = rbtnTemplateFile.Checked;
            ctlRedStar1.Visible = !rbtnTemplateFile.Checked;

            txtTemplateFile.Enabled = rbtnTemplateFile.Checked;
            btnSelectTempFile.Enabled = rbtnTemplateFile.Checked && !string.IsNullOrEmpty(cbeDataType.Text);
            cbeAdapter.Enabled = !rbtnTemplateFile.Checked;

            btnViewConfig.Enabled = cbeAdapter.Enabled;
        }

        /// <summary>
        /// Enables only the inputs for the chosen source. Switching to local wipes the FTP picker's
        /// credentials, path and text; switching to FTP clears the local path.
        /// </summary>
        private void rbtnSourceFile_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSourceFile.Enabled = rbtnSourceFile.Checked;
            btnSelectSourceFile.Enabled = rbtnSourceFile.Checked;
            ctlFtpDropDownSelect1.Enabled = !rbtnSourceFile.Checked;

            ctlRedStar4.Visible = rbtnSourceFile.Checked;
            ctlRedStar5.Visible = !rbtnSourceFile.Checked;

            if (rbtnSourceFile.Checked)
            {
                ctlFtpDropDownSelect1.Pwd = "";
                ctlFtpDropDownSelect1.UserName = "";
                ctlFtpDropDownSelect1.FillPath(null);
                ctlFtpDropDownSelect1.ClearControl();
                ctlFtpDropDownSelect1.Text = "";
            }
            else
            {
                txtSourceFile.Text = "";
            }
        }

        /// <summary>
        /// A new data type drops the adapter selection and template path chosen for the old one,
        /// re-evaluates the browse button and rebuilds ctlImportSave1 for the new type.
        /// </summary>
        private void cbeDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbeAdapter.SelectedIndex = -1;
            txtTemplateFile.Text = "";
            var type = cbeDataType.GetCurrent();

            btnSelectTempFile.Enabled = rbtnTemplateFile.Checked && !string.IsNullOrEmpty(cbeDataType.Text);

            ctlImportSave1.Init(type, false);
        }

        #endregion  InitEvents
    }
}
