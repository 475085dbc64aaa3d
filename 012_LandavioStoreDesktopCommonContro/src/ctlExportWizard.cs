/*
 * Runs a step-by-step export wizard inside its host form: SetExportType picks a customer-data
 * export (type 0) or a USB export (any other value) and shows the first page. Each Next click goes
 * through SetNextSteup, which checks the current page, swaps the next page control into panel1,
 * resizes and recenters the form, and moves the five step indicators through SetSetup. On the last
 * input page, ExportData turns the page selections into a saved task and passes it to the shared
 * progress control. That control reports back through its AfterExported event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl.Import;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Nms;
using System.IO;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Newtonsoft.Json;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlExportWizard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Form size for most pages, and again when going back; SetFrmSize applies it and recenters
        /// the form.
        /// </summary>
        private System.Drawing.Size frmSize1 = new System.Drawing.Size(700, 450);
        /// <summary>
        /// Taller form size, used only while the USB data-type page is shown (USB export, leaving
        /// step 1).
        /// </summary>
        private System.Drawing.Size frmSize2 = new System.Drawing.Size(700, 560);

        //导入完成标志
        private bool m_isSucceed;
        //是否第一次进入导入界面
        private bool m_isFirst = true;
        //当前的导入类型
        private int m_ImportType;
        /// <summary>
        /// Number of pages already passed; it starts at 0, so the first SetNextSteup shows page one
        /// and sets it to 1. SetNextSteup raises it only after the current page passes its checks,
        /// and btnBack_Click lowers it.
        /// </summary>
        private int currentSteup;
        //USB文件选择
        ctlUsbPathSet usb_ctlUsbPathSet;
        //usb导入数据文件配置
        private ctlExportData usb_ctlImportUsbData;
        //导出进度
        private ctlImportProgress ctlImportProgress1;
        //导出客户数据文件配置
        private ctlExportCustomerData ctlExportCustomerData1;
        //导出任务
        private Task m_task;

        /// <summary>
        /// Builds the designer layout, hooks the buttons and Load, and replaces the design-time
        /// texts. The wizard shows no page until SetExportType is called.
        /// </summary>
        public ctlExportWizard()
        {
            InitializeComponent();
            InitEvent();
            SetLanguage();

            // The progress control is created here once and reused for every export. ReSetProgress
            // clears it before each use. Operate 2 is its starting mode; AfterExported later
            // switches it to 3.
            if (ctlImportProgress1 == null)
            {
                ctlImportProgress1 = new ctlImportProgress();
                ctlImportProgress1.Operate = 2;
                ctlImportProgress1.AfterExported += new ExportResult(ctlImportProgress1_AfterExported);
                ctlImportProgress1.Dock = DockStyle.Fill;
                // The same instance is published on MyModule.Instance, so code outside this wizard
                // reaches the progress page through that shared reference.
                MyModule.Instance.ctlImportProgress1 = this.ctlImportProgress1;
            }
        }

        /// <summary>
        /// 清空所有控件
        /// </summary>
        private void ClearAll()
        {
            // Each page control is disposed only if it was created and is not yet disposed.
            // Controls taken out of panel1 by Controls.Clear are not disposed by the panel, so
            // this is where they are released.
            if (usb_ctlUsbPathSet != null && !usb_ctlUsbPathSet.IsDisposed)
            {
                usb_ctlUsbPathSet.Dispose();
            }
            if (usb_ctlImportUsbData != null && !usb_ctlImportUsbData.IsDisposed)
            {
                usb_ctlImportUsbData.Dispose();
            }
            if (ctlImportProgress1 != null && !ctlImportProgress1.IsDisposed)
            {
                ctlImportProgress1.Dispose();
            }
            if (ctlExportCustomerData1 != null && !ctlExportCustomerData1.IsDisposed)
            {
                ctlExportCustomerData1.Dispose();
            }
        }

        /// <summary>
        /// Stores the export type and shows the first page right away. Every call also advances
        /// currentSteup, so a second call would move past the first page.
        /// </summary>
        public void SetExportType(int exportType)
        {
            m_ImportType = exportType;
            SetNextSteup();
        }

        private void AddCtlToPanel(Control ctl)
        {
            // Adding the control makes it a child of panel1. The back color is set afterwards so
            // that every page matches the common form color.
            this.panel1.Controls.Add(ctl);
            ctl.BackColor = CommonMethods.FormBackColor;
        }

        private void SetLanguage()
        {
            // Replaces the Chinese design-time captions with texts looked up by key. Because this
            // runs in the constructor, the captions follow the current language before the control
            // is shown.
            this.lblSetps.Text = LanguageTranslate.GetText("ui_import_step_info");
            this.btnNext.Text = LanguageTranslate.GetText("ui_common_next");
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.btnBack.Text = LanguageTranslate.GetText("ui_common_previous");
        }

        private void InitEvent()
        {
            // Handlers are attached here once, not in the designer. Calling InitEvent again would
            // attach each handler twice, and every click would then advance two steps.
            this.btnBack.Click += new EventHandler(btnBack_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnNext.Click += new EventHandler(btnNext_Click);
            this.Load += new EventHandler(ctlExportWizard_Load);
        }

        /// <summary>
        /// 加入窗体关闭事件
        /// </summary>
        void ctlExportWizard_Load(object sender, EventArgs e)
        {
            // FindForm returns null while the control has no parent form. In that case the close
            // handler is never attached, and none of the cleanup below runs.
            if (this.FindForm() != null)
            {
                this.FindForm().FormClosed += new FormClosedEventHandler(ctlExportWizard_FormClosed);
            }
        }

        void ctlExportWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The cached recent-import setting is cleared on every close, before the checks that
            // follow.
            ImportHelper.m_ImportRecent = null;

            // Closing returns early when no task was ever saved or when m_isSucceed is still
            // false. m_isSucceed is set only when SetSetup reaches index 5. Only past both checks
            // is the notification sent and the page controls disposed.
            if (m_task == null || !m_isSucceed)
            {
                return;
            }
            // Observers get the id of the saved task with this notification.
            MyModule.Instance.SendNotification("EXPORT_CANCELLED", m_task.Id);

            //清空控件
            ClearAll();
        }

        void btnNext_Click(object sender, EventArgs e)
        {
            SetNextSteup();
        }

        /// <summary>
        /// 设置进度滚动条执行
        /// </summary>
        /// <param name="index"></param>
        private void SetSetup(int index)
        {
            // Index 0 hides the whole step column. Indexes 1 to 5 show it and highlight the
            // matching indicator.
            if (index == 0)
            {
                this.tableLayoutPanel3.Visible = false;
            }
            else if (index == 1)
            {
                this.tableLayoutPanel3.Visible = true;
                // The first time step 1 is reached, each indicator gets its caption. Only
                // ctlSteps1 starts highlighted, and ctlSteps5 gets true as its last Init flag. The
                // method then returns without the Reload pass below. Both export types use the
                // same captions.
                if (m_isFirst)
                {
                    if (m_ImportType == 0) //民生数据导出
                    {
                        this.ctlSteps1.Init(LanguageTranslate.GetText("ui_export_step_dest"), true, false);
                        this.ctlSteps2.Init(LanguageTranslate.GetText("ui_export_step_set_data"), false, false);
                        this.ctlSteps3.Init(LanguageTranslate.GetText("ui_export_step_check"), false, false);
                        this.ctlSteps4.Init(LanguageTranslate.GetText("ui_export_step_save"), false, false);
                        this.ctlSteps5.Init(LanguageTranslate.GetText("ui_import_step_display"), false, true);
                    }
                    else//USB盘导出
                    {
                        this.ctlSteps1.Init(LanguageTranslate.GetText("ui_export_step_dest"), true, false);
                        this.ctlSteps2.Init(LanguageTranslate.GetText("ui_export_step_set_data"), false, false);
                        this.ctlSteps3.Init(LanguageTranslate.GetText("ui_export_step_check"), false, false);
                        this.ctlSteps4.Init(LanguageTranslate.GetText("ui_export_step_save"), false, false);
                        this.ctlSteps5.Init(LanguageTranslate.GetText("ui_import_step_display"), false, true);
                    }
                    m_isFirst = false;
                    return;
                }
            }

            // All five indicators are turned off first, so exactly one is highlighted after the
            // branch below. An index above 5 leaves none highlighted.
            this.ctlSteps1.Reload(false);
            this.ctlSteps2.Reload(false);
            this.ctlSteps3.Reload(false);
            this.ctlSteps4.Reload(false);
            this.ctlSteps5.Reload(false);

            if (index == 1)
                ctlSteps1.Reload(true);
            else if (index == 2)
                ctlSteps2.Reload(true);
            else if (index == 3)
                ctlSteps3.Reload(true);
            else if (index == 4)
                ctlSteps4.Reload(true);
            else if (index == 5)
            {
                ctlSteps5.Reload(true);
                // Reaching the result step is what marks the export as completed for the close
                // handler.
                m_isSucceed = true;
            }
        }

        /// <summary>
        /// 显示下一个步骤的界面
        /// </summary>
        private void SetNextSteup()
        {
            // frmSize1 is the default size; only the USB data-type page changes it. Example: a USB
            // export leaving step 1 resizes the form to 700x560, and the next step goes back to
            // 700x450.
            var tempSize = frmSize1;

            if (m_ImportType == 0)
            {
                // Customer-data path: step 0 shows the data and destination page, step 1 saves the
                // task and shows progress. Two Next clicks leave currentSteup at 2.
                if (currentSteup == 0)
                {
                    // The page is created and initialised only once. When it is shown again, the
                    // user's earlier choices are still there.
                    if (ctlExportCustomerData1 == null)
                    {
                        ctlExportCustomerData1 = new ctlExportCustomerData();
                        ctlExportCustomerData1.Dock = DockStyle.Fill;
                        ctlExportCustomerData1.Init();
                    }
                    this.panel1.Controls.Clear();
                    AddCtlToPanel(ctlExportCustomerData1);
                    this.btnBack.Visible = false;
                    this.btnNext.Visible = true;
                }
                else if (currentSteup == 1)
                {
                    // If validation or saving fails, the method returns before currentSteup++ and
                    // before any resize, so the user stays on the same page.
                    if (!ctlExportCustomerData1.Checking())
                    {
                        return;
                    }
                    if (ExportData() == false)
                    {
                        return;
                    }
                    this.panel1.Controls.Clear();
                    // The reused progress control is reset before it is put back on the panel.
                    // Both buttons are hidden, so it cannot be left until the export reports back.
                    this.ctlImportProgress1.ReSetProgress();
                    AddCtlToPanel(ctlImportProgress1);
                    this.btnBack.Visible = false;
                    this.btnNext.Visible = false;
                }
            }
            else
            {
                // USB path: step 0 chooses the target disk, step 1 chooses the data types, step 2
                // saves the task and shows progress. Three Next clicks leave currentSteup at 3.
                if (currentSteup == 0)
                {
                    if (this.usb_ctlUsbPathSet == null)
                    {
                        this.usb_ctlUsbPathSet = new ctlUsbPathSet(false);
                        this.usb_ctlUsbPathSet.Dock = DockStyle.Fill;
                    }
                    // Disks are listed again every time this page is entered from step 0. The
                    // control itself is kept between visits.
                    this.usb_ctlUsbPathSet.GetDisks();
                    this.panel1.Controls.Clear();
                    AddCtlToPanel(usb_ctlUsbPathSet);
                    this.btnBack.Visible = false;
                    this.btnNext.Visible = true;
                }
                else if (currentSteup == 1)
                {
                    tempSize = frmSize2;
                    // The USB path must pass its check before the data-type page opens. If it
                    // fails, the early return keeps the form at its current size and step.
                    if (!this.usb_ctlUsbPathSet.Checking())
                    {
                        return;
                    }
                    if (this.usb_ctlImportUsbData == null)
                    {
                        this.usb_ctlImportUsbData = new ctlExportData();
                        this.usb_ctlImportUsbData.Dock = DockStyle.Fill;
                    }
                    this.panel1.Controls.Clear();
                    AddCtlToPanel(usb_ctlImportUsbData);
                    // This is the only page where Back is shown, and btnBack_Click depends on
                    // that.
                    this.btnBack.Visible = true;
                    this.btnNext.Visible = true;
                }
                else if (currentSteup == 2)
                {
                    tempSize = frmSize1;
                    if (!this.usb_ctlImportUsbData.Checking())
                    {
                        return;
                    }
                    if (ExportData() == false)
                    {
                        return;
                    }
                    this.panel1.Controls.Clear();
                    this.ctlImportProgress1.ReSetProgress();
                    AddCtlToPanel(ctlImportProgress1);
                    this.btnBack.Visible = false;
                    this.btnNext.Visible = false;
                }
            }
            // currentSteup is raised only after the page swap succeeded. The indicator shown is
            // then the new value. Example: leaving step 0 highlights ctlSteps1.
            this.currentSteup++;
            SetFrmSize(tempSize);
            SetSetup(this.currentSteup);
        }

        private void ctlImportProgress1_AfterExported(ExportStatusBean data, int operate)
        {
            // Operate 0 reports the outcome of the export stage itself; any other value shows the
            // result page.
            if (operate == 0)
            {
                // A Result of 1 counts as success. The same progress control is reused in mode 3
                // for the next stage, and the fourth indicator is highlighted.
                if (data != null && data.Result != null && data.Result == 1)
                {
                    this.panel1.Controls.Clear();
                    ctlImportProgress1.Operate = 3;
                    this.ctlImportProgress1.ReSetProgress();
                    AddCtlToPanel(ctlImportProgress1);
                    this.btnBack.Visible = false;
                    this.btnNext.Visible = false;

                    //发送导出成功信号
                    MyModule.Instance.SendNotification("EXPORT");
                    SetSetup(4);
                    return;
                }
                else if (data != null && data.Result != null)
                {
                    // When available, the more specific ResultDetail enum gives the message text.
                    // Otherwise the Result enum does, and the enum name is passed along with its
                    // value.
                    var tip = "";
                    if (data.ResultDetail != null)
                    {
                        tip = EnumOperator.GetSingleResEnum((TaskResultDetailEnum)data.ResultDetail.Value, ((TaskResultDetailEnum)data.ResultDetail).ToString());
                    }
                    else
                    {
                        tip = EnumOperator.GetSingleResEnum((TaskResultEnum)data.Result.Value, ((TaskResultEnum)data.Result).ToString());
                    }
                    XtraMessageBox.Show(tip, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_import_error"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // This close is reached by every non-success result under operate 0, including a
                // null data or null Result.
                this.FindForm().Close();
            }
            else
            {
                // A new result page is built for each report and filled from the same
                // ExportStatusBean. Setting index 5 marks the export as completed.
                ctlImportResult ctlImportResult = new ctlImportResult();
                ctlImportResult.Dock = DockStyle.Fill;
                ctlImportResult.Init(data);
                this.panel1.Controls.Clear();
                AddCtlToPanel(ctlImportResult);
                this.btnBack.Visible = false;
                SetSetup(5);
            }
        }

        /// <summary>
        /// 取消按钮关闭窗体
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // The cancel button only closes the host form. Any cleanup happens in the FormClosed
            // handler.
            this.FindForm().Close();
        }

        void btnBack_Click(object sender, EventArgs e)
        {
            // Back always uses the default size, because the only page that uses frmSize2 is the
            // one being left.
            Size tempSize = frmSize1;

            this.panel1.Controls.Clear();

            // Back is visible only on the USB data-type page, where currentSteup is 2. This branch
            // puts the disk page back, and the decrement returns to step 1, so a later Next
            // validates the disk again and reopens the data page.
            if (m_ImportType == 1 && currentSteup == 2)
            {
                AddCtlToPanel(usb_ctlUsbPathSet);
                this.btnBack.Visible = false;
                this.btnNext.Visible = true;
            }

            this.currentSteup--;
            SetFrmSize(tempSize);
            SetSetup(this.currentSteup);
        }

        private void SetFrmSize(Size size)
        {
            if (this.FindForm() != null)
            {
                // The form is resized first, so the centering below uses the new width and height.
                // Example: a 1920x1040 working area and a 700x450 form give the location (610,
                // 295).
                this.FindForm().Size = size;
                Rectangle rectangle = Screen.GetWorkingArea(this.FindForm());
                this.FindForm().Location = new Point((rectangle.Width - this.FindForm().Width) / 2, (rectangle.Height - this.FindForm().Height) / 2);
            }
        }

        /// <summary>
        /// 生成导出任务
        /// </summary>
        private bool ExportData()
        {
            // Customer-data export (type 0) builds the task from the data page. Any other type
            // builds it from the two USB pages.
            TaskExport taskExport = null;
            if (m_ImportType == 0)
            {
                taskExport = GetTaskExport();
            }
            else
            {
                taskExport = GetUsbTaskExport();
            }
            var taskSend = new TaskSend();
            // Saving through TaskSend returns the task that the close handler and the progress
            // control both use. The progress control gets it before it is shown.
            m_task = taskSend.SaveExportTask(taskExport);
            if (ctlImportProgress1 != null)
            {
                ctlImportProgress1.m_task = m_task;
            }
            return true;
        }

        /// <summary>
        /// USB盘导出任务
        /// </summary>
        /// <returns></returns>
        private TaskExport GetUsbTaskExport()
        {
            // IsToArchone is 1 here and 0 for the customer-data export. That flag marks the two
            // kinds of export task.
            TaskExport taskExport = new TaskExport();
            if (taskExport == null)
                taskExport = new TaskExport();
            taskExport.IsToArchone = 1;
            List<ImportContentInfoDto> listQueryInfo = new List<ImportContentInfoDto>();
            List<ImportTransType> listCtl = usb_ctlImportUsbData.GetDataTypeList();
            // One content entry is added for each selected data type, in the order that
            // GetDataTypeList returns them.
            foreach (ImportTransType c in listCtl)
            {
                if (c.Id == DataTypeEnum.PLU.ToString())
                {
                    // The folder getters return a negative value when no folder is chosen, and
                    // that becomes a null FolderNo. Example: -1 gives null, while 3 gives FolderNo
                    // 3.
                    int pluFolder = usb_ctlImportUsbData.GetPluFolderNo();
                    int? pluFolderNo = null;
                    if (pluFolder >= 0)
                        pluFolderNo = pluFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = pluFolderNo
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.ETEXT.ToString())
                {
                    int etFolder = usb_ctlImportUsbData.GetEtFolderNo();
                    int? etFolderNo = null;
                    if (etFolder >= 0)
                        etFolderNo = etFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = etFolderNo,
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.PSK_KEYBOARD.ToString())
                {
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        PskKeyboardName = usb_ctlImportUsbData.GetPskName()
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.PRIVATE_TRACE.ToString())
                {
                    int privateFolder = usb_ctlImportUsbData.GetPrivateTraceFolderNo();
                    int? privateFolderNo = null;
                    if (privateFolder >= 0)
                        privateFolderNo = privateFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = privateFolderNo
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.PUBLIC_TRACE.ToString())
                {
                    int publicFolder = usb_ctlImportUsbData.GetPublicTraceFolderNo();
                    int? publicFolderNo = null;
                    if (publicFolder >= 0)
                        publicFolderNo = publicFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = publicFolderNo
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.SCALE_CONFIG.ToString())
                {

                    // The selected item of the config combo must be a PskKeyboardType. Its
                    // ScaleType id goes into the entry, and GetCurrent of the same combo is also
                    // stored on the task itself.
                    var scaleConfigModel = usb_ctlImportUsbData.cbeeConfigValueType.SelectedItem as PskKeyboardType;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = 0,
                        RegionInfo = usb_ctlImportUsbData.ctlScaleRegion1.cbeeRegionInfo.GetCurrent(),
                        LpsTps = usb_ctlImportUsbData.ctlScaleRegion1.cbeeLpsTps.GetCurrent(),
                        OpenmarketChainstore = usb_ctlImportUsbData.ctlScaleRegion1.cbeeOmCs.GetCurrent(),
                        ScaleType = scaleConfigModel.ScaleType.Id,
                    };
                    listQueryInfo.Add(queryinfo);
                    //SCALE_CONFIG的ScaleType需要额外保存到任务表中
                    taskExport.ScaleType = usb_ctlImportUsbData.cbeeConfigValueType.GetCurrent();
                }
                else
                {
                    // Any other data type is written with folder 0 and no extra settings.
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = 0
                    };
                    listQueryInfo.Add(queryinfo);
                }
            }
            // All entries go into ContentInfo as one JSON array. The destination path is the disk
            // chosen on the first USB page.
            taskExport.ContentInfo = JsonConvert.SerializeObject(listQueryInfo);
            taskExport.DestDatafilePath = usb_ctlUsbPathSet.GetPath();
            // The same selections are also stored as a recent-settings file before the task is
            // returned. If that write throws, no task is saved.
            SaveExportUsb();
            return taskExport;
        }

        /// <summary>
        /// 民生库导出任务
        /// </summary>
        /// <returns></returns>
        private TaskExport GetTaskExport()
        {
            TaskExport taskExport = new TaskExport();
            // The data type comes from the combo's EditValue. A value that is not an
            // ImportTransType gives a null ExportType.
            taskExport.ExportType = ctlExportCustomerData1.cbeDataType.EditValue as ImportTransType;
            taskExport.IsToArchone = 0;
            taskExport.ContentInfo = ctlExportCustomerData1.ContentInfo();
            taskExport.TemplateFilePath = ctlExportCustomerData1.GetTemplateFilePath();
            // radioButton1 selects a local save path. Otherwise the destination is remote, taken
            // from the FTP selector together with its login name, password and transfer mode.
            if (ctlExportCustomerData1.radioButton1.Checked)
            {
                taskExport.DestDatafilePath = ctlExportCustomerData1.txtSaveAs.Text;
                taskExport.DestDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
            }
            else
            {
                taskExport.RemoteLoginName = ctlExportCustomerData1.ctlFtpDropDownSelect1.UserName;
                taskExport.RemoteLoginPwd = ctlExportCustomerData1.ctlFtpDropDownSelect1.Pwd;
                taskExport.RemoteTransMode = ctlExportCustomerData1.ctlFtpDropDownSelect1.Mode;
                taskExport.DestDatafilePath = ctlExportCustomerData1.ctlFtpDropDownSelect1.GetFtpPath();
                taskExport.DestDatafileUrlType = SourceDatafileUrlTypeEnum.REMOTE.ToString();
            }
            // The chosen path is saved after the task fields are filled and before the task is
            // returned.
            ctlExportCustomerData1.SavePath();
            return taskExport;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveExportUsb()
        {
            // Builds an import-style record of the USB export, with IsFromArchone 1 and the chosen
            // USB path as a local-server file source. The content list is built again with the
            // same per-type rules as GetUsbTaskExport.
            TaskImport task = new TaskImport();
            task.IsFromArchone = 1;
            task.SourceType = SourceTypeEnum.FILE.ToString();
            task.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString();
            task.SourceDatafilePath = usb_ctlUsbPathSet.GetPath(); ;
            task.IsAdaptor = 0;
            //保存数据
            List<ImportContentInfoDto> listQueryInfo = new List<ImportContentInfoDto>();
            List<ImportTransType> listCtl = usb_ctlImportUsbData.GetDataTypeList();
            foreach (ImportTransType c in listCtl)
            {
                if (c.Id == DataTypeEnum.PLU.ToString())
                {
                    int pluFolder = usb_ctlImportUsbData.GetPluFolderNo();
                    int? pluFolderNo = null;
                    if (pluFolder >= 0)
                        pluFolderNo = pluFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = pluFolderNo
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.ETEXT.ToString())
                {
                    int etFolder = usb_ctlImportUsbData.GetEtFolderNo();
                    int? etFolderNo = null;
                    if (etFolder >= 0)
                        etFolderNo = etFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = etFolderNo,
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.PSK_KEYBOARD.ToString())
                {
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        PskKeyboardName = usb_ctlImportUsbData.GetPskName()
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.PRIVATE_TRACE.ToString())
                {
                    int privateFolder = usb_ctlImportUsbData.GetPrivateTraceFolderNo();
                    int? privateFolderNo = null;
                    if (privateFolder >= 0)
                        privateFolderNo = privateFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = privateFolderNo
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.PUBLIC_TRACE.ToString())
                {
                    int publicFolder = usb_ctlImportUsbData.GetPublicTraceFolderNo();
                    int? publicFolderNo = null;
                    if (publicFolder >= 0)
                        publicFolderNo = publicFolder;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = publicFolderNo
                    };
                    listQueryInfo.Add(queryinfo);
                }
                else if (c.Id == DataTypeEnum.SCALE_CONFIG.ToString())
                {
                    var scaleConfigModel = usb_ctlImportUsbData.cbeeConfigValueType.SelectedItem as PskKeyboardType;
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = 0,
                        RegionInfo = usb_ctlImportUsbData.ctlScaleRegion1.cbeeRegionInfo.GetCurrent(),
                        LpsTps = usb_ctlImportUsbData.ctlScaleRegion1.cbeeLpsTps.GetCurrent(),
                        OpenmarketChainstore = usb_ctlImportUsbData.ctlScaleRegion1.cbeeOmCs.GetCurrent(),
                        ScaleType = scaleConfigModel.ScaleType.Id,
                    };
                    // For the scale config type, the import record also keeps the id of the
                    // selected config model as ScaleSubType.
                    task.ScaleSubType = scaleConfigModel.Id;
                    listQueryInfo.Add(queryinfo);
                }
                else
                {
                    var queryinfo = new ImportContentInfoDto()
                    {
                        ImportType = c.Id,
                        ImportScaleKeyType = c.ScalekeyType,
                        FolderNo = 0
                    };
                    listQueryInfo.Add(queryinfo);
                }
            }
            task.ContentInfo = JsonConvert.SerializeObject(listQueryInfo);
            // ImportHelper converts the record into an ImportRecent, and that object is what gets
            // written to disk.
            ImportRecent importUsb = ImportHelper.TranferImportRecent(task);
            string filePath = ImportHelper.GetFilePath() + "preference";
            // The preference folder is created if it is missing, so the first export on a machine
            // can still write the file.
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            //序列化对象到 XML 文件中
            MTXmlSerializer.SerializeToFile(filePath + @"\\ExportUsb.xml", importUsb);
        }
    }
}
