/*
 * Acts as the desktop shell's main module: it receives named notifications from the module
 * framework and turns them into work on the UI, and it wraps a set of injected domain services in
 * simple load and save helpers for the forms. HandleNotification is the central dispatcher. Each
 * branch either forwards the notification body to a child control, provided that control is still
 * alive, or reloads parts of the main form through MainForm.Instanse and the tab and form
 * managers. The static Instance is filled by OnRegister, so other code reaches the helpers only
 * after registration. Most helpers catch and log exceptions with log4net and return null, an empty
 * string or an error enum value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Common;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Service;

using log4net;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraBars.Alerter;
using System.Threading;
using Landavio.Store.Desktop.CommonControl;
using Spring.Dao;
using Spring.Data;
using PRIRONOR.Common.Data;
using User = Landavio.Store.Domain.Entity.User;
using Scale = Landavio.Store.Domain.Entity.Scale;
using System.Data;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// Framework module that handles the notifications named in ListNotificationInterests and
    /// exposes data-access helpers for the desktop forms.
    /// </summary>
    public class MyModule : Foundation.Module.Module
    {
        #region Init
        /// <summary>
        /// Becomes true once an UPGRADE_NEWVERSION notification arrives, just before the main form
        /// is asked to update the software; nothing in this class resets it.
        /// </summary>
        public bool IsUpgrate = false;
        /// <summary>
        /// Shared logger; almost every helper below reports a caught exception here rather than
        /// passing it to the caller.
        /// </summary>
        public static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Set from outside while the license control is open; LICENSE_REGISTER_RESULT reaches it
        /// only if it is non-null and not disposed.
        /// </summary>
        public ctlLicense ctlLicense1;

        /// <summary>
        /// Created lazily inside the UI-thread delegate of the SHOW_TIP branch, then reused for
        /// later tips.
        /// </summary>
        AlertControl alertControl1;

        /// <summary>
        /// Receives GET_TRANSACTION_LOG messages and CHANGE_TRANSACTION_LOG_CONFIG switches while
        /// it is alive.
        /// </summary>
        public ctlLogChild ctlLogChild1;

        /// <summary>
        /// Also receives GET_TRANSACTION_LOG messages, but it is switched by
        /// CHANGE_RETRIEVEDATA_CONFIG instead of the transaction-log config.
        /// </summary>
        public ctlLogChild ctlLogChild2;

        /// <summary>
        /// Waiting form that receives DATABASE_UPDATE progress beans while it is open and not
        /// disposed.
        /// </summary>
        public frmWaiting m_frmWaiting;

        /// <summary>
        /// Receives the IP text carried by IP_RESULT notifications.
        /// </summary>
        public ctlGetIp ctlGetIp1;

        /// <summary>
        /// Collects the controls created for REQUEST_MODULE_CONTROL so ReLoadMainPage can dispose
        /// them; it is null until the first request and again after each reload.
        /// </summary>
        public List<Control> lstDataFieldCtl;
        #region Service

        /// <summary>
        /// Services are written from outside through the public setters, while the protected
        /// getters keep reads inside this class and its subclasses. Each helper below uses one or
        /// two of them.
        /// </summary>
        public IUserService UserService { protected get; set; }

        public IPageService PageService { protected get; set; }

        public IDataFieldsService DataFieldsService { protected get; set; }

        public IImportTemplateFieldService ImportTemplateFieldService { protected get; set; }

        public ITaskService TaskService { protected get; set; }

        public ISystemConfigService SystemConfigService { protected get; set; }

        public IZoneService ZoneService { protected get; set; }

        public IDataFolderService DataFolderService { protected get; set; }

        public IImportTransTypeService ImportTransTypeService { protected get; set; }

        public IScaleKeyRemoteDataConfigService ScaleKeyRemoteDataConfigService { protected get; set; }

        public IScaleKeyConfigService ScaleKeyConfigService { protected get; set; }

        public ILicFeatureService LicFeatureService { protected get; set; }

        public ILicInfoService LicInfoService { protected get; set; }

        public IReleaseDownloadService ReleaseDownloadService { protected get; set; }

        public IUpgradeAgentService UpgradeAgentService { protected get; set; }

        public IEvaluationService EvaluationService { protected get; set; }

        public ILoginLogService LoginLogService { protected get; set; }

        public IScaleService ScaleService { protected get; set; }

        public IScaleTypeService ScaleTypeService { protected get; set; }

        #endregion

        /// <summary>
        /// Backing field for Instance, assigned in OnRegister.
        /// </summary>
        private static MyModule m_Moudle = null;
        /// <summary>
        /// Global access point for the registered module; it stays null until OnRegister runs.
        /// </summary>
        public static MyModule Instance
        {
            get
            {
                return m_Moudle;
            }
            set
            {
                m_Moudle = value;
            }
        }

        /// <summary>
        /// Shortcut to the main form singleton, used as the owner of alert windows and as the
        /// target of BeginInvoke.
        /// </summary>
        public static System.Windows.Forms.Form GetMainFormInstance
        {
            get
            {
                return MainForm.Instanse;
            }
        }

        /// <summary>
        /// Fixed name under which this module identifies itself to the framework.
        /// </summary>
        public override string ModuleName
        { get { return "DesktopMainModule"; } }

        /// <summary>
        /// Each of the 18 names added here has a matching branch in HandleNotification. A new
        /// notification needs both an entry here and a branch there.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            IList<string> list = new List<string>();
            list.Add("SHOW_TIP");
            list.Add("CHANGE_SCALE_KEY_STATUS");
            list.Add("RELOAD_MAIN_MENU");
            list.Add("GET_TRANSACTION_LOG");
            list.Add("RELOAD_MAIN_FORM");
            list.Add("RELOAD_CURRENT_PAGE");
            list.Add("CHANGE_TRANSACTION_LOG_CONFIG");
            list.Add("CHANGE_RETRIEVEDATA_CONFIG");
            list.Add("LICENSE_REGISTER_RESULT");
            list.Add("UPGRADE_NEWVERSION");
            list.Add("DATABASE_UPDATE");
            list.Add("SHOW_MAIN");
            list.Add("CLOSE_MAIN_FORM");
            list.Add("SCHDULE_TASK_RELOAD"); 
            list.Add("IP_RESULT");
            list.Add("REQUEST_MODULE_CONTROL");
            list.Add("RELOAD_MAIN_PAGE_SCALE");
            list.Add("PSKKEYBOARD_RELOAD");
            return list;
        }

        /// <summary>
        /// Dispatches on notification.Name with exact string comparison. Only the SHOW_TIP branch
        /// switches to the UI thread itself; the other branches call forms and controls directly on
        /// the calling thread.
        /// </summary>
        public override void HandleNotification(Foundation.Observer.INotification notification)
        {
            // Shows a transient info alert in the bottom-right corner of the main form.
            if (notification.Name == "SHOW_TIP")
            {
                string str_Text = notification.Body.ToString();
                // Suppressed when the text equals either of two common texts, or when success
                // notes are turned off globally.
                if (str_Text == CommonText.GetCommonText(TextType.text_34)
                    || str_Text == CommonText.GetCommonText(TextType.text_24)
                    || CommonMethods.IsShowSucceedNote == false
                    )
                {
                    return;
                }

                Form frmMain = MyModule.GetMainFormInstance;
                // The alert is built and shown inside a delegate that is queued onto the main
                // form's thread with BeginInvoke, so this method returns without waiting for it.
                ThreadStart starter = delegate
                {
                    if (alertControl1 == null)
                        alertControl1 = new AlertControl();
                    alertControl1.AutoFormDelay = 3000;
                    alertControl1.FormLocation = AlertFormLocation.BottomRight;
                    string texttype = "";
                    TextType tType;
                    // The body may be a TextType, in which case its common text is shown. Any
                    // other body makes the cast throw, and then its ToString() is shown instead.
                    try
                    {
                        tType = (TextType)notification.Body;
                        texttype = CommonText.GetCommonText(tType);
                    }
                    catch
                    {
                        texttype = notification.Body.ToString();
                    }
                    var com = new AlertInfo(LanguageTranslate.GetText("ui_common_info"), texttype);
                    alertControl1.Show(MyModule.GetMainFormInstance, com);
                };
                frmMain.BeginInvoke(starter);
            }
            else if (notification.Name == "CHANGE_SCALE_KEY_STATUS")
            {
                // A non-empty list of scale key configs means the key is present. In that case the
                // status is SAS_SCHUSEOFF, SasIsOk becomes true and the log socket is started. A
                // null or empty list gives SAS_SCHINGENOUGH and SasIsOk false.
                List<ScaleKeyConfigBean> list = notification.Body as List<ScaleKeyConfigBean>;
                ScaleKeyStatusEnum e;
                if (list != null && list.Count > 0)
                {
                    e = ScaleKeyStatusEnum.SAS_SCHUSEOFF;
                    CommonMethods.SasIsOk = true;
                }
                else
                {
                    e = ScaleKeyStatusEnum.SAS_SCHINGENOUGH;
                    CommonMethods.SasIsOk = false;
                }

                MainForm.Instanse.SetSas(e);
                // The socket message is sent only after SetSas has updated the main form for the
                // new status.
                if (CommonMethods.SasIsOk)
                {
                    GetAllLogs.Instance.SocketMsg();
                }
            }
            else if (notification.Name == "RELOAD_MAIN_MENU")
            {
                MainForm.Instanse.LoadMain();
            }
            else if (notification.Name == "RELOAD_MAIN_FORM")
            {
                // Rebuilds both the page area and the main menu; see ReloadAll.
                ReloadAll();
            }
            else if (notification.Name == "RELOAD_MAIN_PAGE_SCALE")
            {
                // Rebuilds only the page area, leaving the menu as it is.
                ReLoadMainPage();
            }           
            else if (notification.Name == "GET_TRANSACTION_LOG")
            {
                // The same MonitorMessage is passed to both log controls, and each one gets it
                // only if it still exists and is not disposed.
                if (ctlLogChild1 != null && !ctlLogChild1.IsDisposed)
                {
                    MonitorMessage logbean = notification.Body as MonitorMessage;
                    ctlLogChild1.ShowTransactionLog(logbean);
                }
                if (ctlLogChild2 != null && !ctlLogChild2.IsDisposed)
                {
                    MonitorMessage logbean = notification.Body as MonitorMessage;
                    ctlLogChild2.ShowTransactionLog(logbean);
                }
            }
            else if (notification.Name == "RELOAD_CURRENT_PAGE")
            {
                LandavioTabManager.ReloadCurrentPage();
                
            }
            else if (notification.Name == "CHANGE_TRANSACTION_LOG_CONFIG")
            {
                if (ctlLogChild1 != null && !ctlLogChild1.IsDisposed)
                {
                    ctlLogChild1.UpdateOnoff();
                }
            }
            else if (notification.Name == "CHANGE_RETRIEVEDATA_CONFIG")
            {
                if (ctlLogChild2 != null && !ctlLogChild2.IsDisposed)
                {
                    ctlLogChild2.UpdateOnoff();
                }
            }
            else if (notification.Name == "LICENSE_REGISTER_RESULT")
            {
                if (ctlLicense1 != null && !ctlLicense1.IsDisposed)
                {
                    LicenseBean license = notification.Body as LicenseBean;
                    ctlLicense1.DisposeRegister(license);
                }
            }
            else if (notification.Name == "UPGRADE_NEWVERSION")
            {
                // The flag is set before UpdateSoft so that code run by the update can already see
                // it.
                IsUpgrate = true;
                MainForm.Instanse.UpdateSoft();
            }
            else if (notification.Name == "DATABASE_UPDATE")
            {
                if (m_frmWaiting != null && !m_frmWaiting.IsDisposed)
                {
                    DatabaseOperateBean irs = notification.Body as DatabaseOperateBean;
                    m_frmWaiting.UpdateStatus(irs);
                }
            }
            else if (notification.Name == "SHOW_MAIN")
            {
                // A null body, or text that bool.TryParse rejects, leaves flag false. For example
                // "True" gives true and "1" gives false.
                bool flag = false;
                if (notification.Body != null)
                {
                    bool.TryParse(notification.Body.ToString(), out flag);
                }
                MainForm.Instanse.ShowMain(flag);
            }
            else if (notification.Name == "CLOSE_MAIN_FORM")
            {
                MainForm.Instanse.Close();
            }
            else if (notification.Name == "SCHDULE_TASK_RELOAD")
            {
                LandavioMainFormManager.ReloadSchduleTask();
            }
            else if (notification.Name == "PSKKEYBOARD_RELOAD")
            {
                LandavioMainFormManager.ReloadPskKeyboard();
            }
            else if (notification.Name == "IP_RESULT")
            {
                if (notification.Body != null && ctlGetIp1 != null && !ctlGetIp1.IsDisposed)
                {
                    ctlGetIp1.SetIP(notification.Body.ToString());
                }
            }
            else if (notification.Name == "REQUEST_MODULE_CONTROL")
            {
                // Resolves the data type in the body to a control name, loads that control through
                // a new tab manager and replies with GET_MODULE_CONTROL carrying it. When no name
                // is found, the reply carries null.
                string dataType = notification.Body.ToString();
                string moduleName = GetModuleNameByDataType(dataType);
                UserControl cty = null;
                if (!string.IsNullOrEmpty(moduleName))
                {
                    LandavioTabManager cTabManager = new LandavioTabManager();
                    cty = (UserControl)cTabManager.LoadControl(moduleName);
                }
                // Every reply control is kept in lstDataFieldCtl so that ReLoadMainPage can
                // dispose it later.
                if (lstDataFieldCtl == null)
                {
                    lstDataFieldCtl = new List<Control>();
                }
                lstDataFieldCtl.Add(cty);

                Instance.SendNotification("GET_MODULE_CONTROL", cty);
            }
        }

        /// <summary>
        /// Publishes this object as the static Instance. Code that uses MyModule.Instance must run
        /// after registration.
        /// </summary>
        public override void OnRegister()
        {
            MyModule.m_Moudle = this;
        }

        /// <summary>
        /// Drops the framework's view reference when the module is removed.
        /// </summary>
        public override void OnRemove()
        {
            this.ViewComponent = null;
        }

        /// <summary>
        /// Returns the control name stored for a data type by the page service. Both a missing
        /// mapping and an exception produce an empty string, which the REQUEST_MODULE_CONTROL
        /// branch treats as "load nothing".
        /// </summary>
        public string GetModuleNameByDataType(string dataType)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "DataType", DataValue = dataType, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.String });
                string userControlName = PageService.GetUrlByDataType(dataType);
                if (string.IsNullOrEmpty(userControlName))
                {
                    return string.Empty;
                }
                return userControlName;
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return "";
            }
        }

        /// <summary>
        /// Fetches the user on the calling thread and starts LoadSystemConfig on a new thread, then
        /// loads the remote data config synchronously. The user can therefore be returned before
        /// IniSetting.IsStoreMode and SystemConfigDic have been filled.
        /// </summary>
        public User Login(string loginName)
        {
            User userRe = UserService.GetByLoginName(loginName);
            System.Threading.Thread threadTemp = new Thread(LoadSystemConfig);
            threadTemp.Start();
            LoadScaleKeyRemoteDataConfig();
            return userRe;
        }

        /// <summary>
        /// Asks the system-config service to load its configs, and logs a failure instead of
        /// throwing it.
        /// </summary>
        private void LoadConfig()
        {

            try
            {
                SystemConfigService.LoadConfigs();
            }
            catch (Exception exp)
            { m_Log.Error(exp); }
        }

        /// <summary>
        /// Returns the translated text for a resource key. If the translation is empty or the
        /// lookup throws, the key itself comes back, so "ui_x" with no translation yields "ui_x".
        /// </summary>
        public string GetResourceByName(string name)
        {
            try
            {
                string resources = LanguageTranslate.GetText(name);
                if (!string.IsNullOrEmpty(resources))
                {
                    return resources;
                }
                return name;
            }
            catch
            {
                return name;
            }
        }

        /// <summary>
        /// Disposes every control created for REQUEST_MODULE_CONTROL and resets the list, then
        /// saves and clears the tab pages before the main form reloads them. The save runs before
        /// the clear so the open pages are stored first.
        /// </summary>
        public void ReLoadMainPage()
        {

            if (lstDataFieldCtl != null && lstDataFieldCtl.Count > 0)
            {
                foreach (Control temP in lstDataFieldCtl)
                {
                    // A table view also owns a linked control in m_nextControl, which is disposed
                    // here together with it.
                    if (temP is ctlTableView)
                    {
                        ctlTableView temC = temP as ctlTableView;
                        ((System.ComponentModel.Component)temC.m_nextControl).Dispose();
                    }
                    temP.Dispose();
                }
                lstDataFieldCtl = null;
            }

            LandavioTabManager.SavePages();
            LandavioTabManager.ClearTabPages();
            MainForm.Instanse.LoadForm();
        }

        /// <summary>
        /// Rebuilds the page area first and then the main menu.
        /// </summary>
        public void ReloadAll()
        {
            ReLoadMainPage();
            MainForm.Instanse.LoadMain();
        }

        /// <summary>
        /// Runs on a background thread started by Login. It sets IniSetting.IsStoreMode from the
        /// customizable pages and then refills IniSetting.SystemConfigDic from the system config
        /// table.
        /// </summary>
        public void LoadSystemConfig()
        {
            List<Page> pages = GetCustomizablePages();
            bool isStoreMode = false;

            if (pages != null && pages.Count > 0)
            {
                // Store mode is on when any customizable page has a child whose Id is "P1080". The
                // break leaves only the inner loop, so the outer loop keeps scanning, but the
                // result cannot change back to false.
                foreach (Page p in pages)
                {
                    foreach (Page child in p.Children)
                    {
                        if (child.Id == "P1080")
                        {
                            isStoreMode = true;
                            IniSetting.IsStoreMode = true;
                            break;
                        }
                    }
                }
            }
            // Store mode is reset explicitly, which also covers a null page list after a failed
            // query.
            if (!isStoreMode)
            {
                IniSetting.IsStoreMode = false;
            }
            //更改系统配置
            List<SystemConfig> systemConfigs = GetSystemConfigList();

            // The dictionary is replaced only when configs were read. A failed or empty read keeps
            // the previous dictionary, and duplicate ids end up with the value of the last row.
            if (systemConfigs != null && systemConfigs.Count > 0)
            {
                IniSetting.SystemConfigDic = new Dictionary<string, string>();

                foreach (SystemConfig sConfig in systemConfigs)
                {
                    if (IniSetting.SystemConfigDic.ContainsKey(sConfig.Id))
                    {
                        IniSetting.SystemConfigDic[sConfig.Id] = sConfig.ConfigValue;
                    }
                    else
                    {
                        IniSetting.SystemConfigDic.Add(sConfig.Id, sConfig.ConfigValue);
                    }
                }
            }
        }

        /// <summary>
        /// Returns every scale key config, or null after a logged failure.
        /// </summary>
        public List<ScaleKeyConfig> LoadAllScaleKeyConfig()
        {
            try
            {
                return ScaleKeyConfigService.List().ToList();
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
                return null;
            }
        }

        /// <summary>
        /// Caches the filtered remote data configs in IniSetting; the cached value can be null, as
        /// described in GetAllScaleKeyRemoteDataConfig.
        /// </summary>
        public void LoadScaleKeyRemoteDataConfig()
        {
            IniSetting.ListScaleKeyRemoteDataConfig = GetAllScaleKeyRemoteDataConfig();

        }

        /// <summary>
        /// Keeps only the remote data configs whose Id matches the Id of an enabled remote import
        /// type. It returns null when there are no enabled types, no configs, or an exception
        /// occurs.
        /// </summary>
        public List<ScaleKeyRemoteDataConfig> GetAllScaleKeyRemoteDataConfig()
        {
            try
            {
                List<ImportTransType> lstIT = CommonControl.MyModule.Instance.GetEnabledRemoteType();
                if (lstIT == null || lstIT.Count <= 0)
                {
                    return null;
                }

                List<ScaleKeyRemoteDataConfig> list = ScaleKeyRemoteDataConfigService.List().ToList();
               
                if (list == null || list.Count <= 0)
                {
                    return null;
                }

                int i;
                bool isHave;
                // The loop walks backwards so that RemoveAt does not shift items that have not
                // been checked yet. For ids [A,B,C] and enabled types [A,C]: i=2 keeps C, i=1
                // removes B and i=0 keeps A, which leaves [A,C].
                for (i = list.Count - 1; i >= 0; i--)
                {
                    isHave = false;
                    foreach (ImportTransType temp in lstIT)
                    {
                        if (temp.Id == list[i].Id)
                        {
                            isHave = true;
                            break;
                        }
                    }
                    if (!isHave)
                    {
                        list.RemoveAt(i);
                    }
                }
                return list;
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
                return null;
            }
        }

        /// <summary>
        /// Writes the configs through the service, and logs a failure without reporting it to the
        /// caller.
        /// </summary>
        public void SaveScaleKeyRemoteDataConfig(List<ScaleKeyRemoteDataConfig> lst)
        {
            try
            {
                ScaleKeyRemoteDataConfigService.Update(lst);
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
            }

        }

        /// <summary>
        /// Returns every system config row, or null after a logged failure; LoadSystemConfig relies
        /// on that null to keep the old dictionary.
        /// </summary>
        public List<SystemConfig> GetSystemConfigList()
        {
            try
            {
                return SystemConfigService.List().ToList();
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
                return null;
            }
        }

        /// <summary>
        /// Persists edited system configs. A failure is only logged, so callers cannot tell whether
        /// the save happened.
        /// </summary>
        public void SaveSystemConfig(List<SystemConfig> lst)
        {
            try
            {
                SystemConfigService.Update(lst);
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
            }
        }

        /// <summary>
        /// Delegates to the CommonControl module and discards the error message that it reports.
        /// </summary>
        public List<ImportTransType> GetEnabledImportType()
        {
            string errorMsg = "";
            return CommonControl.MyModule.Instance.LoadAllImportType(out errorMsg);
        }

        /// <summary>
        /// Lists import types whose IsEnabled and ImportUsbFlag fields both equal 1. It returns
        /// null on failure.
        /// </summary>
        public List<ImportTransType> GetEnabledImportTypeUsb()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>();
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });
                filter.FieldList.Add(new DataFieldDto { FieldName = "ImportUsbFlag", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });

                return ImportTransTypeService.List(filter).ToList();
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
            }

            return null;
        }

        /// <summary>
        /// Lists pages that are enabled, customizable and visible in the menu. The three field
        /// filters are combined, and LoadSystemConfig searches the children of these pages for
        /// store mode.
        /// </summary>
        public List<Page> GetCustomizablePages()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsCustomizable", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });

                filter.FieldList.Add(new DataFieldDto { FieldName = "IsMenuVisible", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });

                return PageService.List(filter).ToList();
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// Lists enabled pages that are commonly visible and shown in the menu. Users whose
        /// AccessAllB is 0 are also restricted to their role through filter.RoleId, while other
        /// users see every matching page.
        /// </summary>
        public List<Page> GetEnabledPages()
        {
            try
            {
                PageFilter filter = new PageFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsCommonVisible", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });

                filter.FieldList.Add(new DataFieldDto { FieldName = "IsMenuVisible", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.Bool });
                if (CurrentUser.AccessAllB == 0)
                {
                    filter.RoleId = CurrentUser.RoleId;
                }

                List<Page> pages = PageService.List(filter).ToList();

                return pages;
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);

            }
            return null;
        }

        /// <summary>
        /// Counts the zones. This helper does not catch service exceptions, so they reach the
        /// caller.
        /// </summary>
        public int GetZoneCounts()
        {
            List<Zone> list = new List<Zone>();

            list = ZoneService.List().ToList();

            if (list != null)
            {
                return list.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves the page list through the service without any exception handling.
        /// </summary>
        public void SavePages(List<Page> lstPages)
        {
            PageService.Update(lstPages);
        }

        /// <summary>
        /// Applies the same price precision to the data fields and to the import template fields,
        /// so the two stay consistent. The second update still runs after the first only if the
        /// first does not throw.
        /// </summary>
        public void SaveDigist(int num)
        {
            DataFieldsService.UpdatePricePrecision(num);
            ImportTemplateFieldService.UpdatePricePrecision(num);
        }

        /// <summary>
        /// Reports whether the folder exists. Any exception is turned into MAJOR_ERROR, so callers
        /// need to check for that value.
        /// </summary>
        public DataFolderExistEnum ExistFolder(DataFolder df)
        {
            try
            {
                return DataFolderService.Exist(df);

            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return DataFolderExistEnum.MAJOR_ERROR;
            }
        }

        /// <summary>
        /// A folder with an Id is updated and keeps that Id; one without an Id is created and gets
        /// the Id returned by the service. On failure errorText is filled and the method returns
        /// the Id the folder had before, so callers should check errorText first.
        /// </summary>
        public string InsertOrUpdateDataFolder(DataFolder data, out string errorText)
        {
            errorText = string.Empty;
            string folderId = data.Id;

            try
            {
                if (!string.IsNullOrEmpty(folderId))
                {
                    DataFolderService.Update(data);
                    return (folderId);
                }
                else
                {
                    folderId = DataFolderService.Create(data);
                    return folderId;
                }
            }
            catch (DuplicateKeyException mdk)
            {
                // The duplicate message starts with the menu text for extended tables or PLUs,
                // depending on the content type. Other types get no prefix, followed by the shared
                // folder-exists and same-number texts.
                if (data.ContentType == DataTypeEnum.EXTENDED_TABLE.ToString())
                {
                    errorText = LanguageTranslate.GetText("ui_menu_item_et");
                }
                else if (data.ContentType == DataTypeEnum.PLU.ToString())
                {
                    errorText = LanguageTranslate.GetText("ui_menu_item_plu");
                }
                errorText = errorText + LanguageTranslate.GetText("retrieve_msg_ExsitFolder") + LanguageTranslate.GetText("message_error_folder_same_no");
                m_Log.Error(mdk);
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(dive);
            }
            catch (Exception e)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(e);
            }
            return folderId;
        }

        /// <summary>
        /// Loads the data fields of one data type, ordered by FieldOrder ascending. Each
        /// CaptionName is replaced in place by its translated text, so the returned objects already
        /// hold display captions; the result is null on failure.
        /// </summary>
        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            try
            {
                OrderByDto tempDto = new OrderByDto { ColumnName = "FieldOrder", IsDesc = false };
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>() { 
                    new DataFieldDto{FieldName="DataType",DataValue=moduleName ,SearchMethod=FieldsSearchMode.EqualTo,FilterType=FieldsFilterInfo.FIELD,FieldType=(short)DataType.String}};

                List<DataFields> lisDataFields = DataFieldsService.List(filter, new List<OrderByDto>() { tempDto }).ToList();
                if (lisDataFields != null && lisDataFields.Count > 0)
                {
                    foreach (DataFields datafield in lisDataFields)
                    {
                        datafield.CaptionName = LanguageTranslate.GetText(datafield.CaptionName);
                    }
                }
                return lisDataFields;
            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
                return null;
            }
        }

        /// <summary>
        /// Uses the enum member name as the data type string.
        /// </summary>
        public List<DataFields> LoadDataFieldsByModule(DataTypeEnum moduleType)
        {
            return LoadDataFieldsByModule(moduleType.ToString());
        }

        /// <summary>
        /// Returns the enabled license features ordered by FeatureOrder ascending, or null on
        /// failure.
        /// </summary>
        public List<LicFeature> LoadAllLicFeatures()
        {
            try
            {
                //具体查询
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>()
                { 
                    new DataFieldDto
                    {FieldName="IsEnabled",
                     DataValue=(Int16)1,
                     SearchMethod=FieldsSearchMode.EqualTo,
                     FilterType=FieldsFilterInfo.FIELD,
                     FieldType=(short)DataType.Bool}
                };
                //排序
                OrderByDto temDto = new OrderByDto();
                temDto.ColumnName = "FeatureOrder";
                temDto.IsDesc = false;

                return LicFeatureService.List(filter, new List<OrderByDto>() { temDto }).ToList();
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// Returns the first license info row, or null when there is none or the query fails.
        /// </summary>
        public LicInfo LoadLicInfo()
        {
            try
            {
                List<LicInfo> lstLicInfo = LicInfoService.List().ToList();
                if (lstLicInfo == null || lstLicInfo.Count <= 0)
                {
                    return null;
                }
                return lstLicInfo[0];
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// Sorting by ReleaseDate in descending order and filtering on IsFinished = 1 makes the
        /// first row the newest finished release, which is the one returned.
        /// </summary>
        public ReleaseDownload LoadReleaseDownload()
        {
            try
            {
                //排序
                OrderByDto temDto = new OrderByDto();
                temDto.ColumnName = "ReleaseDate";
                temDto.IsDesc = true;

                //过滤
                PageFilter filter = new PageFilter();
                filter.FieldList.Add(new DataFieldDto
                {
                    FieldName = "IsFinished",
                    DataValue = (Int16)1,
                    SearchMethod = FieldsSearchMode.EqualTo,
                    FilterType = FieldsFilterInfo.FIELD,
                    FieldType = (short)DataType.Bool
                });

                //获取数据
                IList<ReleaseDownload> lstReleaseDownload = ReleaseDownloadService.List(filter, new List<OrderByDto>() { temDto });
                if (lstReleaseDownload == null || lstReleaseDownload.Count <= 0)
                {
                    return null;
                }
                return lstReleaseDownload[0];
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// Saves the release record, and logs a failure without reporting it.
        /// </summary>
        public void SaveReleaseDownload(ReleaseDownload data)
        {
            try
            {
                ReleaseDownloadService.Update(data);
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
            }
        }

        /// <summary>
        /// Returns every upgrade agent, or null on failure.
        /// </summary>
        public List<UpgradeAgent> GetAllUpgradeAgent()
        {
            try
            {
                return UpgradeAgentService.List().ToList();
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// Returns every scale type, or null on failure.
        /// </summary>
        public List<ScaleType> GetAllScaleTypeList()
        {
            try
            {
                return ScaleTypeService.List().ToList();
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// lst1 holds agents to update. Only the first entry of lst2 is used: it is created when it
        /// has no Id and is otherwise added to the update batch.
        /// </summary>
        public void SaveUpgradeAgent(List<UpgradeAgent> lst1, List<UpgradeAgent> lst2)
        {

            try
            {
                List<UpgradeAgent> lst = new List<UpgradeAgent>();
                if (lst1 != null && lst1.Count > 0)
                {
                    // From here lst refers to the caller's lst1 itself, so adding lst2[0] below
                    // also appends it to that list.
                    lst = lst1;
                }
                if (lst2 != null && lst2.Count > 0)
                {
                    if (string.IsNullOrEmpty(lst2[0].Id))
                    {
                        UpgradeAgentService.Create(lst2[0]);
                    }
                    else
                    {
                        lst.Add(lst2[0]);
                    }
                }

                // The batch update runs only when at least one agent was collected.
                if (lst.Count > 0)
                {
                    UpgradeAgentService.Update(lst);
                }

            }
            catch (Exception exp)
            {
                m_Log.Error(exp);
            }
        }

        /// <summary>
        /// Creates the login log entry. Each kind of failure is logged and none is thrown, so a
        /// failed log write never stops the caller.
        /// </summary>
        public void InsertLoginLog(LoginLog loginLog)
        {
            try
            {
                LoginLogService.Create(loginLog);
            }
            catch (DuplicateKeyException mdk)
            {
                m_Log.Error(mdk);
            }
            catch (DataIntegrityViolationException dive)
            {
                m_Log.Error(dive);
            }
            catch (Exception e)
            {
                m_Log.Error(e);
            }
        }

        #region 用户评价

        /// <summary>
        /// Finds the evaluation that the current user wrote for the running software version and
        /// returns the first match, or null when there is none or the query fails.
        /// </summary>
        public Evaluation LoadEvaluationByVersion()
        {
            try
            {
                PageFilter filter = new PageFilter();
                filter.FieldList.Add(new DataFieldDto
                {
                    FieldName = "SoftwareVersion",
                    DataValue = IniSetting.SoftVersion(),
                    SearchMethod = FieldsSearchMode.EqualTo,
                    FilterType = FieldsFilterInfo.FIELD,
                    FieldType = (short)DataType.String
                });
                filter.FieldList.Add(new DataFieldDto
                {
                    FieldName = "Creator",
                    DataValue = CurrentUser.Id,
                    SearchMethod = FieldsSearchMode.EqualTo,
                    FilterType = FieldsFilterInfo.FIELD,
                    FieldType = (short)DataType.String
                });

                IList<Evaluation> lstEvaluation = EvaluationService.List(filter);
                if (lstEvaluation == null || lstEvaluation.Count <= 0)
                {
                    return null;
                }
                return lstEvaluation[0];
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);
                return null;
            }
        }

        /// <summary>
        /// Updates the evaluation when it has an Id and creates it otherwise. Failures fill
        /// errorText with a data-integrity or general message instead of throwing.
        /// </summary>
        public void InsertOrUpdateEvaluation(Evaluation data, out string errorText)
        {
            errorText = string.Empty;
            string evalId = data.Id;

            try
            {
                if (!string.IsNullOrEmpty(evalId))
                {
                    EvaluationService.Update(data);
                }
                else
                {
                    EvaluationService.Create(data);
                }
                EvaluationService.Find(data.Id);
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(dive);
            }
            catch (Exception e)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(e);
            }
        }
        #endregion

        /// <summary>
        /// Lists scales with FolderNo 0 that are not marked deleted and are enabled. It returns
        /// null on failure.
        /// </summary>
        public List<Scale> LoadScaleList()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList = new List<DataFieldDto>() {
                    new DataFieldDto { FieldName = "FolderNo", DataValue = 0, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (int)DataType.Int },
                    new DataFieldDto { FieldName = "DeleteFlag", DataValue = (Int16)0, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (int)DataType.Bool },
                    new DataFieldDto { FieldName = "IsEnabled", DataValue = (Int16)1, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (int)DataType.Bool },
                };

                List<Scale> listScale = ScaleService.List(filter).ToList();

                return listScale;
            }
            catch (Exception exa)
            {
                m_Log.Error(exa);

            }

            return null;
        }

        #endregion
    }
}
