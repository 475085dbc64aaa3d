/*
 * Acts as the shared module for the desktop's common controls. It forwards background
 * notifications to whichever open dialogs and controls it holds, and it wraps many data services
 * in small query and save helpers for the UI. Services are assigned from outside through public
 * setters and can be read only inside the class hierarchy. OnRegister stores the registered object
 * in a static field, so Instance stays null until registration has run. UI code opens a dialog and
 * stores it in one of the public reference fields; HandleNotification checks that field for null
 * and disposal before passing on the notification body. Most helpers report failure by logging the
 * exception, returning null or a fallback value, and setting an out text that stays empty on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Foundation.Module;
using log4net;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Scale = Landavio.Store.Domain.Entity.Scale;
using Landavio.Store.Desktop.Common;
using System.Drawing;
using Landavio.Store.Domain.Nms;
using Spring.Dao;
using Spring.Data;
using System.Threading;
using System.Linq;
using Landavio.Store.Desktop.CommonControl.TaskSendNote;
namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Overrides the module members ModuleName, ListNotificationInterests, HandleNotification,
    /// OnRegister and OnRemove. The rest is service properties, public references to open UI
    /// objects, and helper methods that UI code reaches through the static Instance property.
    /// </summary>
    public class MyModule : Module
    {
        #region 服务

        /// <summary>
        /// 日志服务接口
        /// </summary>
        public ITaskTransLogService TaskTransLogService
        {
            // The getter is protected and the setter public, so outside code assigns the service
            // but only this class and its subclasses can read it. Within this class it is read
            // only by LoadImportLogDetail. If it was never assigned, the resulting
            // NullReferenceException is caught and logged there, and the method returns null.
            protected get;
            set;
        }

        /// <summary>
        /// 使用标签服务接口
        /// </summary>
        public IScaleService ScaleService
        {
            // Within this class it is read by GetStoreScales, GetStoreDeptGroupScales,
            // LoadDatasByCondition, LoadDeptDatasByCondition and LoadGroupDatasByCondition. All of
            // them build their results from tree or list queries on this service.
            protected get;
            set;
        }

        /// <summary>
        /// PLU 服务接口
        /// </summary>
        public IPluService PluService
        {
            // Within this class it is read only by ImportPlu, which passes a whole list to Create
            // in one call.
            protected get;
            set;
        }

        /// <summary>
        /// DATA_FIELD 服务接口
        /// </summary>
        public IDataFieldsService DataFieldsService
        {
            // Within this class it is read by UpdateDataFields and by the string overload of
            // LoadDataFieldsByModule. The enum overload reaches it through the string overload.
            protected get;
            set;
        }

        /// <summary>
        /// TASK 服务接口
        /// </summary>
        public ITaskService TaskService
        {
            // Within this class it is read by LoadDetailTaskByID, CreateTask and EnabledTask,
            // which cover lookup, creation and enable/disable of scheduled tasks.
            protected get;
            set;
        }

        /// <summary>
        /// 系统菜单服务接口
        /// </summary>
        public IPageService PageService
        {
            // Within this class it is read by GetModulePages for child menu pages and by
            // GetModuleNameByDataType for the URL mapped to a data type.
            protected get;
            set;
        }

        /// <summary>
        /// 数据夹服务接口
        /// </summary>
        public IDataFolderService DataFolderService
        {
            // The most heavily used service here. It backs every data-folder helper:
            // MultiPluUpdate, InsertOrUpdateDataFolder, DeleteDataFolder, both paged folder
            // loaders, GetTableNameByModuleType, UpdateDataFolderMDatetime, IsExistFolder,
            // ExistFolder and MergeFolder.
            protected get;
            set;
        }

        /// <summary>
        /// ScaleType服务接口
        /// </summary>
        public IScaleTypeService ScaleTypeService
        {
            // Within this class it is read only by LoadAllScaleType, which lists every scale type
            // ordered by Id.
            protected get;
            set;
        }

        /// <summary>
        /// PskKeyboardType服务接口
        /// </summary>
        public IPskKeyboardTypeService PskKeyboardTypeService
        {
            // Within this class it is read by GetSubType, which filters by scale type, and by
            // LoadAllPskKeyboardType. Both queries keep only enabled rows and order them by
            // TypeOrder.
            protected get;
            set;
        }

        /// <summary>
        /// ImportAdaptor服务接口
        /// </summary>
        public IImportAdaptorService ImportAdaptorService
        {
            // Within this class it is read only by LoadAllImportAdaptor.
            protected get;
            set;
        }

        /// <summary>
        /// DataOption服务接口
        /// </summary>
        public IDataOptionService DataOptionService
        {
            // Within this class it is read only by LoadAllDataOption, which forwards its string
            // parameter unchanged to the service's List call.
            protected get;
            set;
        }

        /// <summary>
        /// 预览服务接口
        /// </summary>
        public IPreviewService PreviewService
        {
            // Within this class it is read only by GetOreviewData, which passes the data type,
            // folder number and content number straight through.
            protected get;
            set;
        }

        /// <summary>
        /// PskKeyboard服务接口
        /// </summary>
        public IPskKeyboardService PskKeyboardService
        {
            // Within this class it is read by LoadPskKeyboardByID, DeletePskKeyboard,
            // InsertOrUpdatePskKeyboard, LoadAllPskKeyboard and LoadPskKeyboard.
            protected get;
            set;
        }

        /// <summary>
        /// ScaleKeyConfig服务接口
        /// </summary>
        public IScaleKeyConfigService ScaleKeyConfigService
        {
            // Within this class it is read by LoadAllScaleKeyConfig, SaveScaleKeyConfig and
            // SavePresetKey. The last two make the same Update call.
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by LoadImportTemplateFieldByModule.
        /// </summary>
        public IImportTemplateFieldService ImportTemplateFieldService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read by every method that lists import/export transaction types.
        /// These differ only in the flag field they filter on, or use no filter at all.
        /// </summary>
        public IImportTransTypeService ImportTransTypeService
        {
            protected get;
            set;
        }

        public IDataConfigService DataConfigService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by GetPrivateTrace, which filters on TraceNo.
        /// </summary>
        public IPrivateTraceService PrivateTraceService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read by GetLang, GetLocaleIp and SetLocaleIp. Each of them uses
        /// a fixed configuration key or the object passed in.
        /// </summary>
        public ISystemConfigService SystemConfigService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read by LoadAllImportRecent, InsertOrUpdateImportRecent and
        /// DeleteImportRecent.
        /// </summary>
        public IImportRecentService ImportRecentService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by LoadAllRoles.
        /// </summary>
        public IRoleService RoleService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by GetAllStores, which orders the stores by StoreNo
        /// ascending.
        /// </summary>
        public IStoreService StoreService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by LoadAllFirmwareCountry.
        /// </summary>
        public IFirmwareCountryService FirmwareCountryService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by LoadAllFirmwareCountryGeo.
        /// </summary>
        public IFirmwareCountryGeoService FirmwareCountryGeoService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by LoadAllFirmwareCountryLang.
        /// </summary>
        public IFirmwareCountryLangService FirmwareCountryLangService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read by GetAllReportScript, InsertOrUpdateReportScript and
        /// DeleteScriptByIds.
        /// </summary>
        public IReportScriptService ReportScriptService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read only by LoadAllLicFeatures, which keeps enabled features
        /// ordered by FeatureOrder.
        /// </summary>
        public ILicFeatureService LicFeatureService
        {
            protected get;
            set;
        }
        /// <summary>
        /// Within this class it is read only by LoadAllRegionByScaleType.
        /// </summary>
        public IScaleAdvConfigTypeService ScaleAdvConfigTypeService
        {
            protected get;
            set;
        }

        /// <summary>
        /// Within this class it is read by GetEnabledPackage and InsertOrUpdateMotaPckage.
        /// </summary>
        public IMotaPackageService MotaPackageService
        {
            protected get;
            set;
        }
        #endregion

        /// <summary>
        /// Returns the object that OnRegister stored. It is null before registration, and it keeps
        /// returning that object after OnRemove, because OnRemove does not clear the static field.
        /// </summary>
        public static MyModule Instance
        {
            get { return module; }
        }

        #region 模块内对窗体的引用
        /// <summary>
        /// The waiting dialog targeted by DATABASE_TEST_CONNECTION_RESULT, EXPORT_PRESETKEY_RESULT,
        /// IMPORT_PRESETKEY_RESULT and MOTA_PATHS_UPDATE. UI code assigns it when the dialog opens.
        /// If it is null or disposed, those notifications are dropped.
        /// </summary>
        public frmTestWaiting m_frmWaiting = null;

        /// <summary>
        /// The scale selector that receives online/offline updates from SCALE_ONLINE_MONITOR. An
        /// update is delivered only while m_isOpen is also true.
        /// </summary>
        public ctlScaleSelect m_ctlDepScaleSelect = null;
        /// <summary>
        /// An extra gate for SCALE_ONLINE_MONITOR. Even a live m_ctlDepScaleSelect gets no updates
        /// unless UI code has set this to true.
        /// </summary>
        public bool m_isOpen = false;
        /// <summary>
        /// The progress form driven by MERGE_PROGRESS. The handler returns early while this is null
        /// or disposed.
        /// </summary>
        public frmMultiEditProgress m_frmMerger = null;
        /// <summary>
        /// Receives the Control body of GET_MODULE_CONTROL through ShowFieldEdit.
        /// </summary>
        public ctlTemplateWizard m_ctlTemplateWizard = null;
        public ctlBaseView1 m_ctlBaseView1 = null;
        /// <summary>
        /// Receives the ExportStatusBean body of EXPORT_REPORT_UPDATE through
        /// ExportGridViewByJstar.
        /// </summary>
        public TransactionReportModule.ctlExportWizard m_ctlExportWizard = null;

        /// <summary>
        /// Must be true for FTP_TEST_CONNECTION_RESULT to reach any control in m_ctlFtpList.
        /// </summary>
        public bool m_isOpenFtp = false;
        #endregion
        /// <summary>
        /// Updated by TASKS_UPDATE. That handler calls UpdateTask directly on the notifying thread,
        /// without BeginInvoke.
        /// </summary>
        public ctlSendProgress ctlSendProgress1;
        /// <summary>
        /// Holds the log window that ShowLogMsg creates and that GET_TRANSACTION_LOG appends to.
        /// Keeping the reference is how ShowLogMsg avoids opening a second window.
        /// </summary>
        public ctlLogMsg ctlLogMsg1;
        /// <summary>
        /// Hosts the preview Control delivered in the body of SEND_PREVIEW_UI.
        /// </summary>
        public ctlPreview current_ctlPreview;
        /// <summary>
        /// Shared by IMPORT_UPDATE and EXPORT_UPDATE. Both post to it with BeginInvoke but call
        /// different methods: UpdateProgress for import and UpdateExportResult for export.
        /// </summary>
        public ctlImportProgress ctlImportProgress1;

        /// <summary>
        /// Reads the configuration entry under the key _SYS_LANGUAGE. There is no try/catch here,
        /// so a service exception reaches the caller. If Find returns null, reading ConfigValue
        /// throws NullReferenceException.
        /// </summary>
        public string GetLang()
        {
            return SystemConfigService.Find("_SYS_LANGUAGE").ConfigValue;
        }

        /// <summary>
        /// Opens the task log window at most once. A live, undisposed window makes this return at
        /// once, and that window is left as it is.
        /// </summary>
        public void ShowLogMsg()
        {
            if (ctlLogMsg1 != null && !ctlLogMsg1.IsDisposed)
            {
                return;
            }
            // The new control is stored before the form is built, so GET_TRANSACTION_LOG
            // notifications can reach it as soon as the form exists.
            ctlLogMsg1 = new ctlLogMsg();
            Form form = CommonMethods.CreateForm(ctlLogMsg1,LanguageTranslate.GetText("ui_task_log"));
            // The window is fixed at 600×500 with no maximise or minimise buttons and stays above
            // other windows.
            form.Size = new Size(600, 500);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.TopMost = true;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Show is not modal, so the caller continues while log lines keep arriving through
            // HandleNotification.
            form.Show();
        }
        #region IModel接口实现

        /// <summary>
        /// The fixed name CommonControl identifies this module to the module framework.
        /// </summary>
        public override string ModuleName
        {
            get { return "CommonControl"; }
        }
        /// <summary>
        /// 感兴趣的消息
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            // Builds a new list on every call. Each name here has a matching case in
            // HandleNotification, so adding a case there and a name here have to go together.
            return new List<string>()
			{
                "SCALE_ONLINE_MONITOR",
                "TASKS_UPDATE",
                "IMPORT_UPDATE",
                "IMPORT_PARSE_UPDATE",
                "GET_TRANSACTION_LOG",
                "SEND_PREVIEW_UI",
                "EXPORT_UPDATE",
                "DATABASE_TEST_CONNECTION_RESULT",
                "FTP_TEST_CONNECTION_RESULT",
                "MERGE_PROGRESS",
                "GET_MODULE_CONTROL",
                "EXPORT_REPORT_UPDATE",
                "EXPORT_PRESETKEY_RESULT",
                "IMPORT_PRESETKEY_RESULT",
                "MOTA_PATHS_UPDATE"
			};
        }

        /// <summary>
        /// 处理消息通知
        /// </summary>
        /// <param name="notification"></param>
        public override void HandleNotification(Landavio.Store.Foundation.Observer.INotification notification)
        {

            // Names without a case fall to default and are ignored. A return inside a case leaves
            // the whole method, which has the same effect as break because nothing follows the
            // switch.
            switch (notification.Name)
            {
                case "SCALE_ONLINE_MONITOR":
                    #region

                    // All three conditions must hold: the selector exists, it is not disposed, and
                    // UI code has marked it open with m_isOpen.
                    if (m_ctlDepScaleSelect != null && !m_ctlDepScaleSelect.IsDisposed && m_isOpen == true)
                    {
                        // The lock is held only while the delegate is queued. UpdateList runs
                        // later on the control's UI thread, outside this lock.
                        lock (CommonMethods.ScaleMonitorLock)
                        {
                            // BeginInvoke returns at once and runs the lambda on the selector's UI
                            // thread. The body is cast there, so a body that is not a List<Scale>
                            // reaches UpdateList as null.
                            m_ctlDepScaleSelect.BeginInvoke(new ThreadStart(() =>
                            {
                                List<Scale> data = notification.Body as List<Scale>;
                                //修改标签是否在线状态
                                m_ctlDepScaleSelect.UpdateList(data);
                            }));
                        }

                    }
                    #endregion
                    break;
                case "TASKS_UPDATE":
                    #region
                    // A body that is not a TransStatusBean ends the handler, and no progress
                    // update is made.
                    TransStatusBean currentlog = notification.Body as TransStatusBean;
                    if (currentlog == null)
                        return;
                    if (ctlSendProgress1 != null && !ctlSendProgress1.IsDisposed)
                        ctlSendProgress1.UpdateTask(currentlog);
                    #endregion
                    break;
                case "IMPORT_UPDATE":
                    #region
                    // The empty catch also covers BeginInvoke failing, for example when the
                    // control's window handle has not been created yet. In that case the import
                    // update is lost without any trace.
                    try
                    {
                        ImportStatusBean data = notification.Body as ImportStatusBean;
                        if (data == null)
                            return;
                        if (ctlImportProgress1 != null && !ctlImportProgress1.IsDisposed)
                        {
                            // The ImportStatusBean is captured by the lambda and applied on the
                            // progress control's UI thread.
                            ctlImportProgress1.BeginInvoke(new ThreadStart(() =>
                            {
                                ctlImportProgress1.UpdateProgress(data);
                            }));
                        }

                    }
                    catch
                    {

                    }
                    #endregion
                    break;
                case "EXPORT_UPDATE":
                    #region
                    try
                    {
                        // The export branch uses the same progress control as import and also
                        // drops bodies of the wrong type.
                        ExportStatusBean data = notification.Body as ExportStatusBean;
                        if (data == null)
                            return;
                        if (ctlImportProgress1 != null && !ctlImportProgress1.IsDisposed)
                        {
                            ctlImportProgress1.BeginInvoke(new ThreadStart(() =>
                            {
                                ctlImportProgress1.UpdateExportResult(data);
                            }));
                        }

                    }
                    catch
                    {
                    }
                    #endregion
                    break;
                case "GET_TRANSACTION_LOG":
                    #region
                    // The body is cast with as and passed on even when the cast gives null.
                    // ShowCtlLog is called on the notifying thread, not through BeginInvoke.
                    if (ctlLogMsg1 != null && !ctlLogMsg1.IsDisposed)
                    {
                        MonitorMessage taskStatus = notification.Body as MonitorMessage;
                        ctlLogMsg1.ShowCtlLog(taskStatus);
                    }
                    #endregion
                    break;
                case "SEND_PREVIEW_UI":
                    #region
                    // The body is a ready-built Control. It is shown only when it is non-null and
                    // a live preview host exists.
                    Control ctlPreview = notification.Body as Control;
                    if (ctlPreview != null && current_ctlPreview != null && !current_ctlPreview.IsDisposed)
                    {
                        current_ctlPreview.ShowPreview(ctlPreview);
                    }
                    #endregion
                    break;
                case "DATABASE_TEST_CONNECTION_RESULT":
                    #region
                    if (m_frmWaiting != null && !m_frmWaiting.IsDisposed)
                    {
                        try
                        {
                            //判断frmWaiting窗体已经是创建，如果没有，则等待
                            while (m_frmWaiting.FindForm() == null || !m_frmWaiting.FindForm().IsHandleCreated) { ; }
                            // Convert.ToBoolean turns a boxed bool or a string such as "True" into
                            // a bool. A null body gives false. Any other type that cannot convert
                            // throws, and the catch below swallows it.
                            bool isSuccess = Convert.ToBoolean(notification.Body);
                            m_frmWaiting.UpdateStatus(isSuccess);
                        }
                        catch
                        {

                        }
                    }
                    #endregion
                    break;
                case "FTP_TEST_CONNECTION_RESULT":
                    #region
                    // The loop goes through every registered FTP selector and stops at the first
                    // one whose popup is visible and that is not disposed, while m_isOpenFtp is
                    // true.
                    foreach (ctlFtpDropDownSelect ctlFtp in m_ctlFtpList)
                    {
                        if (ctlFtp != null && ctlFtp.popupContainerControl1 != null && ctlFtp.popupContainerControl1.Visible
                            && !ctlFtp.IsDisposed && m_isOpenFtp == true)
                        {
                            ctlFtp.BeginInvoke(new ThreadStart(() =>
                            {
                                // The body is read inside the lambda on the UI thread. Its Detail
                                // is used as a translation key, and the translated text is shown
                                // as the tip.
                                FtpConnectionResultBean body = notification.Body as FtpConnectionResultBean;
                                ctlFtp.ShowTip(LanguageTranslate.GetText(body.Detail));
                            }));
                            // This break leaves only the foreach, so at most one selector gets the
                            // result. The break after the region then leaves the switch.
                            break;
                        }
                    }
                     
                    
                    #endregion
                    break;
                case "MERGE_PROGRESS":
                    #region
                    {
                        // An as cast to int? gives null for any body that is not a boxed int.
                        // SetProgress then receives null.
                        int? data = notification.Body as int?;
                        if (m_frmMerger == null || m_frmMerger.IsDisposed)
                            return;
                        try
                        {
                            if (m_frmMerger != null)
                            {
                                // Progress is posted to the merge form's UI thread. Any exception
                                // from posting is swallowed by the catch.
                                m_frmMerger.BeginInvoke(new ThreadStart(() =>
                                {
                                    m_frmMerger.SetProgress(data);
                                }));
                            }

                        }
                        catch
                        {

                        }
                        #endregion
                        break;
                    }
                case "GET_MODULE_CONTROL":
                    #region
                    {
                        // The Control body is handed to the template wizard's field editor only
                        // when both the body and a live wizard are present.
                        Control control = notification.Body as Control;
                        if (control != null && m_ctlTemplateWizard != null && !m_ctlTemplateWizard.IsDisposed)
                        {
                            m_ctlTemplateWizard.ShowFieldEdit(control);
                        }
                        #endregion
                        break;
                    }
                case "EXPORT_REPORT_UPDATE":
                    #region
                    {
                        // Despite its name, this local holds the ExportStatusBean body. It is
                        // passed on only when the cast succeeds and the export wizard is still
                        // alive.
                        ExportStatusBean control = notification.Body as ExportStatusBean;
                        if (control != null && m_ctlExportWizard != null && !m_ctlExportWizard.IsDisposed)
                        {
                            m_ctlExportWizard.ExportGridViewByJstar(control);
                        }
                        #endregion
                        break;
                    }
                case "EXPORT_PRESETKEY_RESULT":
                    #region
                    if (m_frmWaiting != null && !m_frmWaiting.IsDisposed)
                    {
                        try
                        {
                            //判断frmWaiting窗体已经是创建，如果没有，则等待
                            while (m_frmWaiting.FindForm() == null || !m_frmWaiting.FindForm().IsHandleCreated) { ; }
                            // A body of the wrong type reaches UpdatePskExportStatus as null. The
                            // call runs on the notifying thread.
                            PresetKeyExportedBean presetKeyExportedBean = notification.Body as PresetKeyExportedBean;
                            m_frmWaiting.UpdatePskExportStatus(presetKeyExportedBean);
                        }
                        catch
                        {

                        }
                    }
                    #endregion
                    break;

                case "IMPORT_PRESETKEY_RESULT":
                    #region
                    if (m_frmWaiting != null && !m_frmWaiting.IsDisposed)
                    {
                        try
                        {
                            //判断frmWaiting窗体已经是创建，如果没有，则等待
                            while (m_frmWaiting.FindForm() == null || !m_frmWaiting.FindForm().IsHandleCreated) { ; }

                            if (m_frmWaiting != null)
                            {
                                // Unlike the export result, the import result is applied on the
                                // waiting dialog's UI thread. Inside that delegate,
                                // PSKKEYBOARD_RELOAD is sent only after the status update.
                                m_frmWaiting.BeginInvoke(new ThreadStart(() =>
                                {
                                    PresetKeyExportedBean presetKeyImportedBean = notification.Body as PresetKeyExportedBean;
                                    m_frmWaiting.UpdatePskExportStatus(presetKeyImportedBean);
                                    // Sent through the static Instance, so it depends on
                                    // OnRegister having run.
                                    Instance.SendNotification("PSKKEYBOARD_RELOAD"); //通知预置键盘重读
                                }));
                            }
                            
                        }
                        catch
                        {

                        }
                    }
                    #endregion
                    break;
                case "MOTA_PATHS_UPDATE":
                    #region
                    if (m_frmWaiting != null && !m_frmWaiting.IsDisposed)
                    {
                        // The cast result, possibly null, goes straight to UpdateMotaStatus on the
                        // notifying thread.
                        MotaPathsOperateBean motabean= notification.Body as MotaPathsOperateBean;
                        m_frmWaiting.UpdateMotaStatus(motabean);
                    }
                    #endregion
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 模块注册，根据需要编写
        /// This method is called after this Module is registered
        /// </summary>
        public override void OnRegister()
        {
            // Publishes this object through Instance. If another MyModule is registered later, it
            // replaces this one there.
            module = this;
        }

        /// <summary>
        /// 模块移除，根据需要编写
        /// This method is called before this Module is removed
        /// </summary>
        public override void OnRemove()
        {
            // Only the view reference is cleared. The static field behind Instance and the UI
            // reference fields keep their values.
            ViewComponent = null;
        }

        #endregion
        /// <summary>
        /// UI code adds FTP selectors here for FTP_TEST_CONNECTION_RESULT. Nothing in this class
        /// removes entries, so disposed selectors stay in the list and are skipped by the
        /// IsDisposed check.
        /// </summary>
        public List<ctlFtpDropDownSelect> m_ctlFtpList = new List<ctlFtpDropDownSelect>();

        #region 通用方法
        /// <summary>
        /// 取得所有店铺 若失败，返回null，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="errorText"></param>
        /// <returns>店铺信息List</returns>
        public List<Landavio.Store.Domain.Entity.Store> GetAllStores(out string errorText)
        {
            // errorText is reset first, so an empty value after the call means the list came back
            // without an exception.
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto()
                {
                    ColumnName = "StoreNo",
                    IsDesc = false
                };

                // No filter is passed. The single sort is StoreNo ascending, and the result is
                // copied into a List<T>.
                var storeList = StoreService.List(null, new List<OrderByDto> { dto }).ToList();
                return storeList;
            }
            catch (Exception ex)
            {
                // Every failure gets the same generic main-error text. The exception itself is
                // only logged.
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获得门店秤的树
        /// </summary>
        /// <param name="errorText"></param>
        public List<Landavio.Store.Domain.Entity.Store> GetStoreScales(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Returns stores as tree roots, as given by the scale service. Failure gives null
                // plus the generic error text.
                var list = ScaleService.GetStoreTreeList().ToList();
                return list;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 获得门店部门树或门店分组树
        /// </summary>
        /// <param name="errorText"></param>
        public List<Landavio.Store.Domain.Entity.Store> GetStoreDeptGroupScales(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // The INI setting decides the tree shape: stores with their scale groups when it
                // is true, stores with their departments otherwise.
                if (IniSetting.IsByGroup())
                {
                    var list = ScaleService.GetStoreGroupTreeList().ToList();
                    return list;
                }
                else
                {
                    var list = ScaleService.GetStoreDeptTreeList().ToList();
                    return list;
                }
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="ids"></param>
        /// <param name="errorText"></param>
        public List<DataFolder> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            // The method both writes and reads. After Update, the same ids are read back so the
            // caller receives the stored folders rather than its own input.
            errorText = string.Empty;
            try
            {
                //执行更新
                DataFolderService.Update(fields, ids);
                //重新取出目标
                return DataFolderService.Find(ids).ToList();
            }
            catch (DuplicateKeyException duex)
            {
                // A duplicate key gets its own translated text about a repeated folder number.
                // Other data-access failures get the generic text, and every failure path returns
                // null.
                errorText = LanguageTranslate.GetText("message_error_folder_same_no");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {

                log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 加载所有秤列表
        /// </summary>
        /// <returns>List<Scale>.</returns>
        public List<Scale> LoadDatasByCondition(string storeID, string zoneID, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // An empty ScaleFilter is passed, with ScaleNo ascending as the only sort.
                ScaleFilter filter = new ScaleFilter();

                OrderByDto dto = new OrderByDto()
                {
                    ColumnName = "ScaleNo",
                    IsDesc = false
                };

                var data = ScaleService.List(filter, new List<OrderByDto> { dto }).ToList();

                return data;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }


        /// <summary>
        /// 加载Import所需的字段信息 若失败，返回null
        /// </summary>
        /// <returns>字段信息列表</returns>
        public List<DataFields> LoadAllImportPluFields()
        {
            try
            {
                // Calls LoadAllPluFields and turns any exception from it into a logged null.
                return LoadAllPluFields();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 加载Plu的所有字段信息（当前固定返回null）
        /// </summary>
        public List<DataFields> LoadAllPluFields()
        {

            return null;

        }

        /// <summary>
        /// 导入标签内容
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="errorText"></param>
        public void ImportPlu(List<Plu> lst, out string errorText)
        {
            // Inserts the whole list with one Create call. The only result is errorText: empty
            // when no exception was raised, and otherwise the translated duplicate-PLU text or the
            // generic error.
            errorText = string.Empty;
            try
            {
                //执行插入
                PluService.Create(lst);
            }
            catch (DuplicateKeyException duex)
            {
                errorText = LanguageTranslate.GetText("message_error_plu_same_no");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
        }

        /// <summary>
        /// 按ID查询预约任务信息
        /// </summary>
        /// <param name="taskID"></param>
        /// <param name="errorText"></param>
        public Landavio.Store.Domain.Entity.Task LoadDetailTaskByID(string taskID, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Returns whatever Find gives for the id. A failure becomes null with the generic
                // error text, so callers check errorText to tell a failure apart from a null
                // result.
                return TaskService.Find(taskID);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 取得使用USB导出的业务类型列表
        /// </summary>
        public List<ImportTransType> GetEnabledExportTypeUsb()
        {
            try
            {
                // The filter carries two equality conditions, IsEnabled = 1 and ExportUsbFlag = 1.
                // In this file FieldType 0 always goes with a short value, 1 with an int and 4
                // with a string, so the (short) casts keep the value type in line with FieldType
                // 0.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "IsEnabled",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "ExportUsbFlag",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                // No sort is passed, so the order is whatever the service returns. On failure,
                // null is returned without error text.
                var transTypeList = ImportTransTypeService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {

                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得使用Remote导出的业务类型列表
        /// </summary>
        public List<ImportTransType> GetEnabledRemoteType()
        {
            try
            {
                // Same pattern as the USB list, but the second condition is RemoteDataFlag = 1.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "IsEnabled",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "RemoteDataFlag",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                var transTypeList = ImportTransTypeService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {

                log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 取得使用Recover导出的业务类型列表
        /// </summary>
        public List<ImportTransType> GetEnabledRecoverType()
        {
            try
            {
                // Same pattern again, with RetrieveScaleFlag = 1 as the second condition.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "IsEnabled",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "RetrieveScaleFlag",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                var transTypeList = ImportTransTypeService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {

                log.Error(ex);
            }
            return null;
        }

        #endregion

        #region 组合标签管理
        /// <summary>
        /// 编辑对象内的字段信息 若失败，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="filedList">字段列表</param>
        /// <param name="errorText"></param>
        public void UpdateDataFields(List<DataFields> filedList, out string errorText)
        {
            // Sends the whole list in one Update call. Any exception gives the generic error text.
            errorText = "";
            try
            {
                DataFieldsService.Update(filedList);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
        }

        /// <summary>
        /// 按对象类型编号加载字段信息 若失败，返回null
        /// </summary>
        /// <param name="moduleName">对象类型 DataTypeEnum</param>
        /// <returns>字段信息DataFields列表</returns>
        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            try
            {
                // Fields are sorted by FieldOrder ascending. The filter holds three conditions:
                // DataType equal to the given name (as a string), IsEnabled = 1 and IsCustomizable
                // = 1.
                OrderByDto dto = new OrderByDto()
                {
                    ColumnName = "FieldOrder",
                    IsDesc = false
                };

                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>()
                                          {
                                              new DataFieldDto()
                                              {
                                                  FieldName = "DataType",
                                                  DataValue = moduleName,
                                                  SearchMethod = FieldsSearchMode.Equal,
                                                  FilterType = FieldsFilterInfo.ByCondition,
                                                  FieldType = 4
                                              }
                                          };
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsCustomizable",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                // The returned list is modified in place below. CaptionName holds a translation
                // key when it arrives and display text afterwards.
                var dataFieldsList = DataFieldsService.List(filter, new List<OrderByDto>() { dto }).ToList();

                if (dataFieldsList != null && dataFieldsList.Count > 0)
                {
                    foreach (var dt in dataFieldsList)
                    {
                        // Each CaptionName is replaced by its translation. Translating the same
                        // objects a second time would look up the display text as if it were a
                        // key.
                        dt.CaptionName = LanguageTranslate.GetText(dt.CaptionName);
                    }
                }

                return dataFieldsList;
            }
            catch (Exception ex)
            {

                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// LoadDataFieldsByModule 获得特定的条件下的数据
        /// </summary>
        /// <param name="moduleType"></param>
        public List<DataFields> LoadDataFieldsByModule(DataTypeEnum moduleType)
        {
            // Passes the enum member's name through ToString, so the DataType condition compares
            // against that name.
            return LoadDataFieldsByModule(moduleType.ToString());
        }

        /// <summary>
        /// 更新或者新增数据夹信息 若失败，返回null，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="data">数据文件夹信息</param>
        /// <param name="errorText"></param>
        /// <returns>数据文件夹信息</returns>
        public DataFolder InsertOrUpdateDataFolder(DataFolder data, out string errorText)
        {
            errorText = string.Empty;
            // data must not be null. Id is read before the try block, so a null argument throws to
            // the caller instead of setting errorText.
            string id = data.Id;
            try
            {
                //id存在，则更新
                if (!string.IsNullOrEmpty(id))
                {
                    DataFolderService.Update(data);
                }
                else
                {
                    // Before creation, TableName is copied from the folder numbered 0 that has the
                    // same ContentType, found through GetTableNameByModuleType. If no such folder
                    // exists, it becomes an empty string.
                    data.TableName = GetTableNameByModuleType(data.ContentType);
                    // Create returns the new id, and that id is used for the read-back below.
                    id = DataFolderService.Create(data);
                }

                //重新取出目标
                return DataFolderService.Find(id);
            }
            catch (DuplicateKeyException duex)
            {
                errorText = LanguageTranslate.GetText("message_error_folder_same_no");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 删除数据夹 若失败，将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="errorText"></param>
        public void DeleteDataFolder(List<DataFolder> lst, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Deletes the whole list in one call. An optimistic-lock failure is only logged
                // and leaves errorText empty, so the caller cannot tell it apart from success.
                DataFolderService.Delete(lst);
            }
            catch (ObjectOptimisticLockingFailureException idbex)
            {
                log.Error(idbex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
        }

        /// <summary>
        /// 根据PskKeyboard ID获得PskKeyboardInfo
        /// </summary>
        /// <param name="pskID"></param>
        /// <param name="errText"></param>
        public PskKeyboard LoadPskKeyboardByID(string pskID, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Returns null with the generic error text on failure.
                return PskKeyboardService.Find(pskID);
            }
            catch (Exception ex)
            {
                errText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// 删除预置键盘 若失败，将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="lst"></param>
        /// <param name="errorText"></param>
        public void DeletePskKeyboard(PskKeyboard lst, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Uses the same error pattern as DeleteDataFolder: lock conflicts leave errorText
                // empty, and other failures get the generic text.
                PskKeyboardService.Delete(lst);
            }
            catch (ObjectOptimisticLockingFailureException idbex)
            {
                log.Error(idbex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
        }

        /// <summary>
        /// 默认加载数据夹信息
        /// </summary>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="errText"></param>
        public List<DataFolder> LoadDataFolderByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string moduleType, out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto
                {
                    ColumnName = "FolderNo",
                    IsDesc = false
                };


                // beginIndex and endIndex go straight into PageCtrlDto. How they bound the rows is
                // up to the service's paging.
                PageCtrlDto page = new PageCtrlDto(beginIndex, endIndex);

                CommonFilter commonFilter = new CommonFilter();
                // A null list becomes an empty list, so the ContentType condition alone filters
                // the page.
                if (lstDataFieldsDto == null)
                {
                    lstDataFieldsDto = new List<DataFieldDto>();
                }
                // The condition is added to the caller's own list, not to a copy. A caller that
                // reuses one list across calls gets one more ContentType condition on each call.
                lstDataFieldsDto.Add(new DataFieldDto()
                {
                    FieldName = "ContentType",
                    DataValue = moduleType.ToString(),
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });
                commonFilter.FieldList = lstDataFieldsDto;
                // Rows are sorted by FolderNo ascending inside the requested page.
                List<DataFolder> data = DataFolderService.List(commonFilter, new List<OrderByDto> { dto }, page).ToList();
                return data;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }


        public List<DataFolder> LoadDataFolderAndTotByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string moduleType, out string errText)
        {
            errText = string.Empty;
            try
            {
                // The table name is looked up first. A failed lookup gives an empty string, and
                // that empty string is then used as the TableName value in the filter.
                string tableName = GetTableNameByModuleType(moduleType);
                OrderByDto dto = new OrderByDto
                {
                    ColumnName = "FolderNo",
                    IsDesc = false
                };

                PageCtrlDto page = new PageCtrlDto(beginIndex, endIndex);

                CommonFilter commonFilter = new CommonFilter();
                if (lstDataFieldsDto == null)
                {
                    lstDataFieldsDto = new List<DataFieldDto>();
                }
                lstDataFieldsDto.Add(new DataFieldDto()
                {
                    FieldName = "ContentType",
                    DataValue = moduleType.ToString(),
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });
                // This second condition limits the page to folders whose TableName matches the one
                // stored for folder 0 of the same content type. Like ContentType, it is appended
                // to the caller's list.
                lstDataFieldsDto.Add(new DataFieldDto()
                {
                    FieldName = "TableName",
                    DataValue = tableName,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });
                commonFilter.FieldList = lstDataFieldsDto;
                List<DataFolder> data = DataFolderService.List(commonFilter, new List<OrderByDto> { dto }, page).ToList();
                return data;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }


        /// <summary>
        /// Finds the folder numbered 0 for a content type and returns its TableName. Example: if
        /// ContentType "X" has a folder 0 whose TableName is "T", the result is "T". No match, or
        /// any exception, gives an empty string.
        /// </summary>
        public string GetTableNameByModuleType(string moduleType)
        {
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "FolderNo";
                dto.IsDesc = false;

                // Asks for a page from 0 to 10 sorted by FolderNo; only the first row returned is
                // used.
                PageCtrlDto page = new PageCtrlDto(0, 10);

                CommonFilter commonFilter = new CommonFilter();

                List<DataFieldDto> lstDataFieldsDto = new List<DataFieldDto>();
                lstDataFieldsDto.Add(new DataFieldDto()
                {
                    FieldName = "ContentType",
                    DataValue = moduleType.ToString(),
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });

                // FolderNo is matched as an int with FieldType 1, in line with the numeric pairing
                // used elsewhere in this file.
                lstDataFieldsDto.Add(new DataFieldDto()
                {
                    FieldName = "FolderNo",
                    DataValue = 0,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 1
                });


                commonFilter.FieldList = lstDataFieldsDto;
                List<DataFolder> data = DataFolderService.List(commonFilter, new List<OrderByDto> { dto }, page).ToList();
                if (data == null || data.Count <= 0)
                {
                    return "";
                }
                else
                {
                    return data[0].TableName;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return "";

        }
        /// <summary>
        /// 更新数据夹更新时间
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="errText"></param>
        public void UpdateDataFolderMDatetime(DataFolder folder, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Failures set the generic error text. Nothing is returned.
                DataFolderService.UpdateMDatetime(folder);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
        }

        /// <summary>
        /// 判断MODULE+文件夹号是否重复定义
        /// </summary>
        /// <param name="folderNo">文件夹号</param>
        /// <param name="moduleName">moduleName</param>
        public bool IsExistFolder(int folderNo, string moduleName)
        {
            try
            {
                // Any exception is logged and turned into false, so a failed check reads the same
                // as "no such folder".
                return DataFolderService.Exist(moduleName, folderNo);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// 判断MODULE+文件夹号是否重复定义
        /// </summary>
        /// <param name="df">数据夹</param>
        /// <returns>DataFolderExistEnum</returns>
        public DataFolderExistEnum ExistFolder(DataFolder df)
        {
            try
            {
                // Unlike IsExistFolder, a failure here gives DataFolderExistEnum.MAJOR_ERROR, so
                // callers can tell an error apart from a real answer.
                return DataFolderService.Exist(df);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return DataFolderExistEnum.MAJOR_ERROR;
            }
        }

        /// <summary>
        /// 按秤类型取得可用的预置键盘子类型
        /// </summary>
        /// <param name="scaleType"></param>
        /// <param name="errorText"></param>
        public List<PskKeyboardType> GetSubType(string scaleType, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto
                {
                    ColumnName = "TypeOrder",
                    IsDesc = false
                };

                // The two conditions are IsEnabled = 1 and the field ScaleType_ equal to the given
                // scale type. Results are sorted by TypeOrder ascending.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "ScaleType_",
                    DataValue = scaleType,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });
                // Because of the as cast, the result is null with errorText still empty whenever
                // the service returns an IList that is not a List<PskKeyboardType>.
                var data = PskKeyboardTypeService.List(filter, new List<OrderByDto> { dto }) as List<PskKeyboardType>;
                return data;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
                return null;
            }
        }
        #endregion

        #region 预置键盘管理
        /// <summary>
        /// 更新或者新增预置键盘信息，返回ID，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errorText"></param>
        public string InsertOrUpdatePskKeyboard(PskKeyboard data, out string errorText)
        {
            errorText = string.Empty;
            // data must not be null, because Id is read before the try block.
            string id = data.Id;
            try
            {
                //id存在，则更新
                if (!string.IsNullOrEmpty(id))
                {
                    PskKeyboardService.Update(data);
                }
                else
                {
                    id = PskKeyboardService.Create(data);
                }
                // On success the result is the existing id after an update, or the id from Create
                // for a new keyboard.
                return id;
            }
            catch (DuplicateKeyException duex)
            {
                // On failure the original Id is still returned: null or empty for a new keyboard,
                // the old id for an update. Callers should therefore check errorText rather than
                // the returned id.
                errorText = LanguageTranslate.GetText("message_error_presetkey_same_no");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return id;
        }
        #endregion

        #region 基础参数管理
        /// <summary>
        /// 取得所有种类的称的数据
        /// </summary>
        /// <param name="errorText"></param>
        public List<ScaleType> LoadAllScaleType(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Lists every scale type with no filter, sorted by Id ascending.
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;               
                IList<ScaleType> reportScript = ScaleTypeService.List(null, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得所有种类的角色的数据
        /// </summary>
        public List<Role> LoadAllRoles()
        {
            try
            {
                // Same as the other load-all helpers, but without an error text parameter. A
                // failure shows up only as null.
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;                
                IList<Role> reportScript = RoleService.List(null, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得所有种类的PskKeyboardType的数据
        /// </summary>
        /// <param name="errorText"></param>
        public List<PskKeyboardType> LoadAllPskKeyboardType(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "TypeOrder";
                dto.IsDesc = false;

                // Only enabled keyboard types are listed, sorted by TypeOrder.
                CommonFilter filter = new CommonFilter() {
                    FieldList = new List<DataFieldDto>()
                    {
                        new DataFieldDto()
                        {
                            FieldName = "IsEnabled",
                            DataValue = (short)1,
                            SearchMethod = FieldsSearchMode.Equal,
                            FilterType = FieldsFilterInfo.ByCondition,
                            FieldType = 0
                        }
                    }
                };
                var reportScript = PskKeyboardTypeService.List(filter, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得所有导入适配器信息
        /// </summary>
        /// <param name="errorText"></param>
        public List<ImportAdaptor> LoadAllImportAdaptor(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Lists every import adaptor with no filter, sorted by Id ascending. Failure gives
                // null and the generic error text.
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;              
                IList<ImportAdaptor> reportScript = ImportAdaptorService.List(null, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 取得所有国家的数据
        /// </summary>
        /// <param name="errorText"></param>
        public List<FirmwareCountry> LoadAllFirmwareCountry(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // The three firmware loaders below work the same way: no filter, sorted by Id
                // ascending, and null with the generic error text on failure.
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;
             
                IList<FirmwareCountry> reportScript = FirmwareCountryService.List(null, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得所有地区的数据
        /// </summary>
        /// <param name="errorText"></param>
        public List<FirmwareCountryGeo> LoadAllFirmwareCountryGeo(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;
             
                IList<FirmwareCountryGeo> reportScript = FirmwareCountryGeoService.List(null, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得所有语言的数据
        /// </summary>
        /// <param name="errorText"></param>
        public List<FirmwareCountryLang> LoadAllFirmwareCountryLang(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;
             
                IList<FirmwareCountryLang> reportScript = FirmwareCountryLangService.List(null, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 取得所有配置数据
        /// </summary>
        /// <param name="param"></param>
        public List<DataOption> LoadAllDataOption(string param)
        {
            try
            {
                OrderByDto dto = new OrderByDto();
              
                // The string parameter is the only query input. A failure gives null without any
                // error text.
                IList<DataOption> result = DataOptionService.List(param);
                return result.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得文件夹0下的所有PSK数据
        /// </summary>
        /// <param name="errorText"></param>
        public List<PskKeyboard> LoadAllPskKeyboard(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "KeyboardName";
                dto.IsDesc = false;

                CommonFilter commonFilter = new CommonFilter();
                // Limits the result to keyboards with FolderNo 0, matched as an int, sorted by
                // KeyboardName ascending.
                commonFilter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = 0,
                    FieldName = "FolderNo",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 1
                });
                var reportScript = PskKeyboardService.List(commonFilter, new List<OrderByDto>() {dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得所有导入类型
        /// </summary>
        /// <param name="errorText"></param>
        public List<ImportTransType> LoadAllImportType(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Import types offered for customer import need both IsEnabled = 1 and
                // ImportCustomerFlag = 1.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "IsEnabled",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "ImportCustomerFlag",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                var transTypeList = ImportTransTypeService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }


        /// <summary>
        /// 取得所有导出类型
        /// </summary>
        /// <param name="errorText"></param>
        public List<ImportTransType> LoadAllExportType(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Export types use the same shape with ExportCustomerFlag = 1.
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "IsEnabled",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "ExportCustomerFlag",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                var transTypeList = ImportTransTypeService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 取得可以发送给秤的的类型列表
        /// </summary>
        /// <param name="errorText"></param>
        public List<ImportTransType> LoadAllSendType(out string errorText)
        {
            errorText = string.Empty;
            try
            {
                CommonFilter filter = new CommonFilter();
                // FieldList is given a new list here before the two conditions are added:
                // IsEnabled = 1 and SendScaleFlag = 1.
                filter.FieldList = new List<DataFieldDto>();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "IsEnabled",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = (short)1,
                    FieldName = "SendScaleFlag",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 0
                });

                var transTypeList = ImportTransTypeService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 根据名称加载预置键盘信息
        /// </summary>
        /// <param name="pskName"></param>
        /// <param name="errorText"></param>
        public PskKeyboard LoadPskKeyboard(string pskName, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "Id";
                dto.IsDesc = false;

                CommonFilter commonFilter = new CommonFilter();
                // Looks a keyboard up by exact KeyboardName, with rows sorted by Id so the lowest
                // id comes first.
                commonFilter.FieldList = new List<DataFieldDto>()
                                             {
                                                 new DataFieldDto()
                                                     {
                                                         FieldName = "KeyboardName",
                                                         DataValue = pskName,                                 
                                                         SearchMethod = FieldsSearchMode.Equal,
                                                         FilterType = FieldsFilterInfo.ByCondition,
                                                         FieldType = 4
                                                     }
                                             };

                var reportScript = PskKeyboardService.List(commonFilter, new List<OrderByDto>() {dto});
                // An empty result gives null with errorText empty, while a failure gives null with
                // error text. The first row is taken when there are several.
                return reportScript.Count == 0 ? null : reportScript[0];
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        #region 基础参数 - 加载部、组名、店铺名
        /// <summary>
        /// 加载部门信息
        /// </summary>
        /// <param name="errText">错误信息</param>
        public List<Dept> LoadDeptDatasByCondition(out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "DeptNo";
                dto.IsDesc = false;

                // Both arguments are null. The department tree is whatever the scale service
                // returns for that call.
                List<Dept> data = ScaleService.GetDeptTreeList(null, null).ToList();

                return data;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

       

        /// <summary>
        /// 加载组信息
        /// </summary>
        /// <param name="errText">错误信息</param>
        public List<PluGroup> LoadGroupDatasByCondition(out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "GroupNo";
                dto.IsDesc = false;

                // Like the department loader, this passes null for both arguments and returns the
                // group tree.
                List<PluGroup> data = ScaleService.GetGroupTreeList(null, null).ToList();

                return data;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        #endregion

        #region 通信高级设定相关
        /// <summary>
        /// 按机型取得通信高级设定的区域信息 若失败，返回null，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="scaleType">机型</param>
        /// <param name="errorText"></param>
        /// <returns>区域信息</returns>
        public List<ScaleAdvConfigType> LoadAllRegionByScaleType(string scaleType, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "RegionInfo";
                dto.IsDesc = false;

                // A single condition matches ScaleType as a string. Regions are sorted by
                // RegionInfo ascending.
                CommonFilter cf = new CommonFilter();
                cf.FieldList = new List<DataFieldDto>()
                                   {
                                       new DataFieldDto()
                                       {
                                           FieldName = "ScaleType",
                                           DataValue = scaleType,
                                           SearchMethod = FieldsSearchMode.Equal,
                                           FilterType = FieldsFilterInfo.ByCondition,
                                           FieldType = 4
                                       }
                                   };
                var reportScript = ScaleAdvConfigTypeService.List(cf, new List<OrderByDto>() { dto });
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 按机型信息取得LpsTps类型
        /// </summary>
        /// <param name="scaleType"></param>
        public List<string> LoadAllLpsTpsByScaleType(string scaleType, out string errorText)
        {
            errorText = string.Empty;
            try
            {
              
                return null;
                
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 按机型信息取得OmCs类型
        /// </summary>
        /// <param name="scaleType"></param>
        public List<string> LoadAllOmCsByScaleType(string scaleType, out string errorText)
        {
            errorText = string.Empty;
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }
        #endregion
        #endregion

        #region 用于鼠标点击后的导航功能

        /// <summary>
        /// 拿到该模块下的所有子菜单 若失败，返回null
        /// </summary>
        /// <returns>子菜单Page列表</returns> 
        public List<Page> GetModulePages(string moduleUrl)
        {
            try
            {
                // Returns the function pages under the given parent URL. A failure gives null, and
                // there is no error text.
                var pagesList = PageService.ListFunctionByParentUrl(moduleUrl).ToList();
                return pagesList;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return null;
            }
        }

        #endregion

        #region 查看预览

        /// <summary>
        /// 根据DATA_TYPE取得对应的URL
        /// </summary>
        /// <param name="dataType"></param>
        public string GetModuleNameByDataType(string dataType)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = dataType,
                    FieldName = "DataType",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });
                // A null or empty URL and any exception all end up as an empty string, so callers
                // test for an empty string.
                string url = PageService.GetUrlByDataType(dataType);
                if (string.IsNullOrEmpty(url))
                    return "";
                else
                    return url;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                return "";
            }
        }


        /// <summary>
        /// GetOreviewData
        /// </summary>
        /// <param name="dataType">所属模块</param>
        /// <param name="folderNo">文件夹号</param>
        /// <param name="dataNo">内容号</param>
        /// <returns>预览信息实体对象</returns>
        public object GetOreviewData(string dataType, int folderNo, object dataNo)
        {
            try
            {
                // dataNo is passed as an object, so its type has to suit whatever FindPreview
                // expects for the given data type.
                return PreviewService.FindPreview(dataType, folderNo, dataNo);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }
        #endregion

        #region 发送预览
        /// <summary>
        /// GetPrivateTrace
        /// </summary>
        /// <param name="traceNo">traceNo</param>
        /// <param name="errText"></param>
        /// <returns>PrivateTrace列表</returns>
        public List<PrivateTrace> GetPrivateTrace(string traceNo, out string errText)
        {
            errText = string.Empty;
            try
            {
                CommonFilter filter = new CommonFilter();
                // Lists trace rows whose TraceNo equals the given string, with no sort.
                filter.FieldList = new List<DataFieldDto>()
                                       {
                                           new DataFieldDto()
                                           {
                                               FieldName = "TraceNo",
                                               DataValue = traceNo,
                                               SearchMethod = FieldsSearchMode.Equal,
                                               FilterType = FieldsFilterInfo.ByCondition,
                                               FieldType = 4
                                           }
                                       };
                var data = PrivateTraceService.List(filter, null);
                return data.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        #endregion

        #region 合并数据库
        /// <summary>
        /// 合并文件夹
        /// </summary>
        /// <param name="folder1">保留</param>
        /// <param name="folder2">删除</param>
        /// <param name="folder3">处理后3</param>
        public void MergeFolder(DataFolder folder1, DataFolder folder2, DataFolder folder3, out string errText)
        {
            errText = "";
            try
            {
                // Per the parameter docs, folder1 is kept, folder2 is removed and folder3
                // describes the result. The whole merge is one service call.
                DataFolderService.MergeFolder(folder1, folder2, folder3);

            }
            catch (DuplicateKeyException duex)
            {
                errText = LanguageTranslate.GetText("message_error_folder_same_no");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = LanguageTranslate.GetText("message_error_folder_same_no");
                // For an unexpected exception, the text handed back is the exception's own
                // Message, not translated text.
                errText = ex.Message;
            }
        }
        #endregion

        #region 生成快捷菜单
        public string CreateTask(Landavio.Store.Domain.Entity.Task task, out string errText)
        {
            errText = "";
            try
            {
                // Returns the id from Create. On failure it returns null, and errText holds the
                // exception's Message.
                string id = TaskService.Create(task);
                return id;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = LanguageTranslate.GetText("message_error_folder_same_no");
                errText = ex.Message;
                return null;
            }
        }
        #endregion

        #region Import
        /// <summary>
        /// 获得取类型导入的字段信息
        /// </summary>
        /// <param name="moduleName"></param>
        public List<ImportTemplateField> LoadImportTemplateFieldByModule(string moduleName)
        {
            try
            {
                // Template fields are listed by the module name they belong to.
                var list = ImportTemplateFieldService.ListByBelongs(moduleName).ToList();
                if (list != null && list.Count > 0)
                {
                    foreach (var dt in list)
                    {
                        // The translation is written into CaptionName from FieldCaption, which
                        // stays unchanged, so translating the same list again gives the same text.
                        dt.CaptionName = LanguageTranslate.GetText(dt.FieldCaption);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
         
        }


        /// <summary>
        /// LoadAllImportType .
        /// </summary>
        /// <returns>List<ImportTransType>.</returns>
        public List<ImportTransType> LoadAllImportType()
        {
            try
            {
                // Unlike the out-parameter overload, there is no filter here, so disabled types
                // are included too.
                var transTypeList = ImportTransTypeService.List(null, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {

                log.Error(ex);
            }
            return null;
        }

        #endregion

        #region 标签Key设定

        /// <summary>
        /// 取得所有的KeyConfig设定
        /// </summary>
        /// <param name="type">:操作员键或者设定键</param>
        public List<ScaleKeyConfig> LoadAllScaleKeyConfig(int type)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                // ConfigType is matched as an int with FieldType 1. Per the parameter doc, it
                // selects operator keys or setting keys.
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = type,
                    FieldName = "ConfigType",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 1
                });

                var scaleKeyConfigs = ScaleKeyConfigService.List(filter, null);
                return scaleKeyConfigs.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 保存标签Key设定
        /// </summary>
        /// <param name="lst">对象信息集合</param>
        /// <param name="errorText">错误信息</param>
        public void SaveScaleKeyConfig(List<ScaleKeyConfig> lst, out string errorText)
        {
            errorText = "";
            try
            {
                // Saves the whole list with one Update call. Any exception gives the generic error
                // text.
                ScaleKeyConfigService.Update(lst);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
        }
        #endregion

        #region 导入快捷菜单

        /// <summary>
        /// 加载导入快捷菜单
        /// </summary>
        public List<ImportRecent> LoadAllImportRecent()
        {
            try
            {
                // Lists every recent-import entry with no filter or sort.
                var list = ImportRecentService.List(null,null);
                return list.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
            
        }

        /// <summary>
        /// 更新或者新增导入快捷菜单，返回ID，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errorText"></param>
        public string InsertOrUpdateImportRecent(ImportRecent data, out string errorText)
        {
            errorText = string.Empty;
            // data must not be null. A null or empty Id leads to Create, otherwise Update. On
            // failure the original Id is returned with errorText set.
            string id = data.Id;
            try
            {
                //id存在，则更新
                if (!string.IsNullOrEmpty(id))
                {
                    ImportRecentService.Update(data);
                    return id;
                }
                else
                {
                    id = ImportRecentService.Create(data);
                    return id;
                }
                
            }
            catch (DuplicateKeyException duex)
            {
                // A duplicate key gets a translated text about a repeated quick-menu script.
                errorText = LanguageTranslate.GetText("message_error_import_quick_same_script");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return id;
        }

        /// <summary>
        /// 删除导入快捷菜单信息 若失败，将错误信息返回错误传out参数：errorText
        /// </summary>
        public void DeleteImportRecent(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Deletes by id list. Optimistic-lock failures are only logged, as in the other
                // delete helpers.
                ImportRecentService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException idbex)
            {
                log.Error(idbex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
        }

        #endregion

        #region 预约任务

        /// <summary>
        /// 设定失效还有有效
        /// </summary>
        /// <param name="lstIds"></param>
        /// <param name="enabled"></param>
        /// <param name="errText"></param>
        public void EnabledTask(List<string> lstIds, short enabled, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Passes the flag and the ids to the service in reverse order of this method's
                // parameters. Any exception gives the generic error text.
                TaskService.EnableDisable(enabled, lstIds);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
        }

        /// <summary>
        /// 加载导入作业明细
        /// </summary>
        /// <param name="id"></param>
        public TaskTransLog LoadImportLogDetail(string id)
        {
            try
            {
                // Returns the log row with this id, or null after logging a failure.
                return TaskTransLogService.Find(id);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
            
        }
        #endregion

        #region 取得所有的报表脚本
        public List<ReportScript> GetAllReportScript(string reportType)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                // ScriptType is matched against reportType as a string, with no sort.
                filter.FieldList.Add(new DataFieldDto()
                {
                    DataValue = reportType,
                    FieldName = "ScriptType",
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.ByCondition,
                    FieldType = 4
                });
                var data = ReportScriptService.List(filter, null);
                return data.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 更新或者新增报表脚本 若失败，返回null，并将错误信息返回错误传out参数：errorText
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errorText"></param>
        public ReportScript InsertOrUpdateReportScript(ReportScript data, out string errorText)
        {
            errorText = "";
            try
            {
                string id = data.Id;
                //id不存在，则新增
                if (string.IsNullOrEmpty(id))
                {
                    id = ReportScriptService.Create(data);
                }
                else
                {
                    ReportScriptService.Update(data);
                }


                return ReportScriptService.Find(data.Id);
            }
            catch (DuplicateKeyException duex)
            {
                // A duplicate key reuses the quick-menu same-script text. Other failures get the
                // generic text, and null is returned on every failure path.
                errorText = LanguageTranslate.GetText("message_error_import_quick_same_script");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// 删除报表脚本 若失败，将错误信息返回错误传out参数：errorText
        /// </summary>
        public void DeleteScriptByIds(List<string> lstIds, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Deletes by id list. Only integrity violations and unexpected exceptions set
                // errorText; lock conflicts are only logged.
                ReportScriptService.Delete(lstIds);
            }
            catch (ObjectOptimisticLockingFailureException idbex)
            {
                log.Error(idbex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(ex);
            }
        }
        #endregion

        #region frmEditTask 预约任务对话框

        /// <summary>
        /// 把task转化为TaskBean
        /// </summary>
        /// <param name="task"></param>
        public TaskBean TranferToTaskBean(Landavio.Store.Domain.Entity.Task task)
        {
            // A null task gives null without any further work.
            if (task == null)
            {
                return null;
            }
            // Copies the task field by field into a new TaskBean. The task's RepeatedInteval and
            // RepeatedIntevalType are copied into RepeatedInterval and RepeatedIntervalType, and
            // Creator comes from the current user's id rather than from the task.
            var taskBean = new TaskBean()
            {
                Id = task.Id,
                TaskNo = task.TaskNo,
                TaskName = task.TaskName,
                TaskType = task.TaskType,
                TriggerType = task.TriggerType,
                ExecMode = task.ExecMode,
                FixedDatetime = task.FixedDatetime,
                RepeatedStart = task.RepeatedStart,
                RepeatedEnd = task.RepeatedEnd,
                RepeatedInterval = task.RepeatedInteval,
                RepeatedIntervalType = task.RepeatedIntevalType,
                IntervalUnit = task.IntervalUnit,
                EveryDays = task.EveryDays,
                DaysOfWeek = task.DaysOfWeek,
                Months = task.Months,
                MonthsDateType = task.MonthsDateType,
                DaysOfMonth = task.DaysOfMonth,
                WeekdaysIndexOfMonth = task.WeekdaysIndexOfMonth,
                WeekdaysOfMonth = task.WeekdaysOfMonth,
                ScheduleStartDate = task.ScheduleStartDate,
                ScheduleEndDate = task.ScheduleEndDate,
                MDatetime = task.MDatetime,
                SourceDatafilePath = task.SourceDatafilePath,
                SourceDatafileUrlType = task.SourceDatafileUrlType,
                RemoteLoginName = task.RemoteLoginName,
                RemoteLoginPwd = task.RemoteLoginPwd,
                RemoteTransMode = task.RemoteTransMode,
                SourceDatafileVersion = task.SourceDatafileVersion,
                Creator =CurrentUser.Id
            };
            return taskBean;
        }
        #endregion
        #region 授权功能管理
        public List<LicFeature> LoadAllLicFeatures()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                // Only enabled features are listed, sorted by FeatureOrder ascending.
                filter.FieldList = new List<DataFieldDto>()
                {
                    new DataFieldDto()
                    {
                        FieldName = "IsEnabled",
                        DataValue = (short)1,
                        SearchMethod = FieldsSearchMode.Equal,
                        FilterType = FieldsFilterInfo.ByCondition,
                        FieldType = 0
                    }
                };
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "FeatureOrder";
                dto.IsDesc = false;

                IList<LicFeature> reportScript = LicFeatureService.List(filter, new List<OrderByDto>(){dto});
                return reportScript.ToList();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }
        #endregion
        #region 预置键盘
        /// <summary>
        /// 保存标签Key设定
        /// </summary>
        /// <param name="lst">对象信息集合</param>
        /// <param name="errorText">错误信息</param>
        public void SavePresetKey(List<ScaleKeyConfig> lst, out string errorText)
        {
            errorText = "";
            try
            {
                // Makes the same Update call as SaveScaleKeyConfig, with the same error handling.
                ScaleKeyConfigService.Update(lst);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
        }
        #endregion

        #region MessageList
        /// <summary>
        /// 取得可用的Mota包
        /// </summary>
        public List<MotaPackage> GetEnabledPackage()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                // A fresh FieldList holds the single condition IsEnabled = 1, and no sort is
                // passed.
                filter.FieldList = new List<DataFieldDto>();
                filter.FieldList.Add(new DataFieldDto()
                                          {
                                              DataValue = (short) 1,
                                              FieldName = "IsEnabled",
                                              SearchMethod = FieldsSearchMode.Equal,
                                              FilterType = FieldsFilterInfo.ByCondition,
                                              FieldType = 0
                                          });

                var transTypeList = MotaPackageService.List(filter, null).ToList();
                return transTypeList;
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }
        public MotaPackage InsertOrUpdateMotaPckage(MotaPackage motaPackage, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // A null or empty Id means a new package, which is forced to enabled before Create
                // so that GetEnabledPackage lists it.
                if (string.IsNullOrEmpty(motaPackage.Id))
                {
                    motaPackage.IsEnabled = (short)1;
                    MotaPackageService.Create(motaPackage);
                }
                else
                {
                    MotaPackageService.Update(motaPackage);
                }
            }
            catch (DuplicateKeyException duex)
            {
               // A duplicate key reuses the PLU duplicate-number text. Other failures get the
               // generic text.
               errorText = LanguageTranslate.GetText("message_error_plu_same_no");
                log.Error(duex);
            }
            catch (DataIntegrityViolationException dix)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                log.Error(dix);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        #endregion

        #region 秤IP
        public SystemConfig GetLocaleIp()
        {
            try
            {
                // Reads the configuration entry under the key _LOCALE_IP. A failure is logged and
                // gives null.
                return SystemConfigService.Find("_LOCALE_IP");
                
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            return null;
        }


        public void SetLocaleIp(SystemConfig systemConfig)
        {
            try
            {
                // Failures are only logged, so the caller gets no sign that the update did not
                // happen.
                SystemConfigService.Update(systemConfig);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            
        }
        #endregion
        /// <summary>
        /// A single static logger shared by every instance. Each catch block in this class writes
        /// its exception here.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// The backing field for Instance. It is set only in OnRegister.
        /// </summary>
        private static MyModule module = null;
    }
}
