/*
 * Serves the scale screen as a module in the notification framework. OnRegister stores the
 * instance in a static so controls can reach it through Instance. ViewComponent builds the screen
 * on first use, and HandleNotification routes broker messages to the controls that are still
 * alive. Most other methods wrap the injected services: they catch exceptions, log them and report
 * failure through an errorText out parameter with a null or empty result. Scale detection goes
 * from SendMsgToMonitor through a DETECT_SCALES_RESULT reply and SaveDetectedScales back to the
 * list view. Settings rows per scale type go through LoadConfig and SaveConfig, which pick the
 * service by entity type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using log4net;
using Spring.Dao;
using Spring.Data;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// Module of the scale screen: the scale list with its online status, the scale grid and its
    /// scale functions, and the data of the per-scale configuration panels.
    /// </summary>
    public class MyModule : Landavio.Store.Foundation.Module.Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Set by OnRegister. Instance returns null until the module has been registered.
        /// </summary>
        private static MyModule m_Module = null;

        /// <summary>
        /// The services are assigned from outside through the public setters, and only this class
        /// and its subclasses can read them.
        /// </summary>
        public IScaleService ScaleService { protected get; set; }
        public IScaleOnlineLogService ScaleOnlineLogService { protected get; set; }
        public IPskKeyboardTypeService PskKeyboardTypeService { protected get; set; }
        public IStoreMarkService StoreMarkService { protected get; set; }
        public IMarketService MarketService { protected get; set; }
        public IQrFormatService QrFormatService { protected get; set; }
        public IScaleAdvConfigValueService ScaleAdvConfigValueService { protected get; set; }
        public IScaleConfigService ScaleConfigService { protected get; set; }
        public IScaleAdvConfigMenuService ScaleAdvConfigMenuService { protected get; set; }
        public IStoreInfoService StoreInfoService { protected get; set; }
        public IRunningMessageService RunningMessageService { protected get; set; }
        public IHeadingFootService HeadingFootService { protected get; set; }
        public IGeneralLabelFormatService GeneralLabelFormatService { protected get; set; }
        public IPasswordService PasswordService { protected get; set; }
        public IAdvertisementService AdvertisementService { protected get; set; }
        public IMarkDownService MarkDownService { protected get; set; }
        public IPlayListService PlayListService { protected get; set; }

        /// <summary>
        /// The scale grid, created by ctlScaleListView once the list sits in its panel.
        /// </summary>
        public ctlScaleView ctlScaleView1;

        /// <summary>
        /// The open scale user-rights editor, which retrieved rights fill.
        /// </summary>
        public ctlRoleMain m_ctlRoleMain;

        private ctlScaleListView m_ctlScaleListView;

        /// <summary>
        /// The root of the built screen. OnRemove clears it so that the next read builds a fresh
        /// screen.
        /// </summary>
        private object m_ViewComponent;

        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }

        public override string ModuleName
        {
            get
            {
                return "ScaleModule";
            }
        }

        public override IList<string> ListNotificationInterests()
        {
            // Each of these names has a branch in HandleNotification.
            return new List<string> { "SCALE_ONLINE_MONITOR", "DETECT_SCALES_RESULT", "RETRIEVE_SCALE_ROLE", "CLOSE_SCALE_VIEW", "SAVE_SCALE_LIST" };
        }

        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == "SCALE_ONLINE_MONITOR")
            {
                // The list view may already be closed while the module stays registered, so a
                // disposed view is skipped.
                if (m_ctlScaleListView != null && !m_ctlScaleListView.IsDisposed)
                {
                    m_ctlScaleListView.OnlineMonitorUpdate(notification.Body as ScaleUpdatedBean);
                }
            }
            else if (notification.Name == "DETECT_SCALES_RESULT")
            {
                // The detected scales are saved first, so the bean handed to the view carries
                // stored scales, including any newly created ones, all marked online.
                ScaleUpdatedBean bean = SaveDetectedScales(notification.Body as List<Scale>);
                if (m_ctlScaleListView != null && !m_ctlScaleListView.IsDisposed)
                {
                    m_ctlScaleListView.OnlineMonitorUpdate(bean);
                }
            }
            else if (notification.Name == "RETRIEVE_SCALE_ROLE")
            {
                AccessRights data = notification.Body as AccessRights;
                // BeginInvoke needs a window handle. It marshals FillData onto the editor's UI
                // thread, because the notification may arrive on another thread.
                if (m_ctlRoleMain != null && !m_ctlRoleMain.IsDisposed && m_ctlRoleMain.IsHandleCreated)
                {
                    m_ctlRoleMain.BeginInvoke(new Action(() => m_ctlRoleMain.FillData(data)));
                }
            }
            else if (notification.Name == "CLOSE_SCALE_VIEW")
            {
                if (ctlScaleView1 != null && !ctlScaleView1.IsDisposed)
                {
                    ctlScaleView1.Visible = false;
                }
            }
            else if (notification.Name == "SAVE_SCALE_LIST")
            {
                if (m_ctlScaleListView != null && !m_ctlScaleListView.IsDisposed && m_ctlScaleListView.IsHandleCreated)
                {
                    // The list reloads on its own UI thread after the scale list has been saved
                    // elsewhere.
                    m_ctlScaleListView.BeginInvoke(new Action(m_ctlScaleListView.LoadData));
                }
            }
        }

        public override void OnRegister()
        {
            m_Module = this;
        }

        /// <summary>
        /// The screen: the scale list sits two containers inside the panel that ctlScaleListView
        /// hosts the scale grid in.
        /// </summary>
        public override object ViewComponent
        {
            get
            {
                // The screen is built on first read, or again once the list view has been
                // disposed. Because m_ViewComponent is checked first, m_ctlScaleListView is never
                // dereferenced while it is still null. ctlScaleView1 is reset so the grid of the
                // old screen is not reused.
                if (m_ViewComponent == null || m_ctlScaleListView.IsDisposed)
                {
                    ctlScaleView1 = null;
                    m_ctlScaleListView = new ctlScaleListView();
                    m_ctlScaleListView.Dock = DockStyle.Fill;
                    SplitContainer split = new SplitContainer();
                    split.Dock = DockStyle.Fill;
                    // Panel1 is fixed so that resizing keeps the list at its width and only the
                    // grid side grows. The size is set before SplitterDistance because a distance
                    // of 360 does not fit the default SplitContainer size and would be rejected.
                    split.FixedPanel = FixedPanel.Panel1;
                    split.Size = new System.Drawing.Size(1280, 800);
                    split.SplitterDistance = 360;
                    split.Panel1.Controls.Add(m_ctlScaleListView);
                    PanelControl panel = new PanelControl();
                    panel.Dock = DockStyle.Fill;
                    panel.Controls.Add(split);
                    XtraUserControl view = new XtraUserControl();
                    view.Controls.Add(panel);
                    m_ViewComponent = view;
                }
                return m_ViewComponent;
            }
            set
            {
                // The setter passes the value to the base, but the getter always returns
                // m_ViewComponent.
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            // The next read of ViewComponent builds a new screen.
            m_ViewComponent = null;
        }

        #region scales
        public List<Scale> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Rows come back ordered by ScaleNo ascending, limited to the beginIndex..endIndex
                // page.
                OrderByDto orderByDto = new OrderByDto { ColumnName = "ScaleNo", IsDesc = false };
                CommonFilter filter = new CommonFilter();
                // A null field list means no filter conditions at all.
                filter.FieldList = lstDataFieldsDto ?? new List<DataFieldDto>();
                return ScaleService.List(filter, new List<OrderByDto> { orderByDto }, new PageCtrlDto(beginIndex, endIndex)).ToList();
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            // Null together with a set errText signals failure.
            return null;
        }

        /// <summary>
        /// An empty Id creates the scale, anything else updates it; the stored scale is returned,
        /// or null with errorText set.
        /// </summary>
        public Scale InsertOrUpdate(Scale scale, out string errorText)
        {
            errorText = string.Empty;
            string id = scale.Id;
            try
            {
                if (string.IsNullOrEmpty(id))
                {
                    // Create returns the new id, which the Find below uses. The caller therefore
                    // gets the stored record rather than the object it passed in.
                    id = ScaleService.Create(scale);
                }
                else
                {
                    ScaleService.Update(scale);
                }
                return ScaleService.Find(id);
            }
            catch (DuplicateKeyException dexc)
            {
                errorText = LanguageTranslate.GetText("message_error_scale_same_no");
                m_Log.Error(dexc);
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = LanguageTranslate.GetText("message_error_scale_same_no");
                m_Log.Error(dive);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        public List<Scale> MultiScaleUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // The same field values are written to every listed id, and then all of those
                // scales are read back.
                ScaleService.Update(fields, ids);
                return ScaleService.Find(ids).ToList();
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = LanguageTranslate.GetText("message_error_scale_same_no");
                m_Log.Error(dive);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        public void DeleteScale(List<string> lstIds, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                ScaleService.Delete(lstIds);
            }
            catch (DataIntegrityViolationException dierr)
            {
                // An integrity violation on delete is reported as "cannot delete" rather than as a
                // general error.
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dierr);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        /// <summary>
        /// Saves the departments or PLU groups that ctlGroupByDept assigned to each scale.
        /// </summary>
        public void ScaleDeptUpdate(List<Scale> lstScales, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                ScaleService.Update(lstScales);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        public List<Dept> LoadDeptDatasByCondition(string storeNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // An empty store number is passed on as null.
                List<Dept> lstDepts = ScaleService.GetDeptTreeList(CurrentUser.Id, string.IsNullOrEmpty(storeNo) ? null : storeNo).ToList();
                // Each department's scales are set from the scales' own departments: the lists that
                // come back are left unloaded where no scale is assigned.
                List<Scale> lstScales = LoadDatasByCondition(0, 10000, null, out errorText) ?? new List<Scale>();
                // Example: departments D1 and D2 and a scale S with FolderNo 0 whose Depts holds
                // D1 give D1.Scales = [S] and D2.Scales = []. Scales with any other FolderNo are
                // left out.
                lstDepts.ForEach(dept => dept.Scales = lstScales.Where(p => p.FolderNo == 0 && p.Depts.Any(d => d.Id == dept.Id)).ToList());
                return lstDepts;
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        public List<PluGroup> LoadGroupDatasByCondition(string storeNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                List<PluGroup> lstGroups = ScaleService.GetGroupTreeList(CurrentUser.Id, string.IsNullOrEmpty(storeNo) ? null : storeNo).ToList();
                List<Scale> lstScales = LoadDatasByCondition(0, 10000, null, out errorText) ?? new List<Scale>();
                // Same assignment as for departments, matched on each scale's Groups, and again
                // only for scales with FolderNo 0.
                lstGroups.ForEach(group => group.Scales = lstScales.Where(p => p.FolderNo == 0 && p.Groups.Any(g => g.Id == group.Id)).ToList());
                return lstGroups;
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        /// <summary>
        /// The keyboard (sub) types of a scale type.
        /// </summary>
        public List<PskKeyboardType> GetSubType(string scaleTypeId, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "ScaleType_", DataValue = scaleTypeId, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                // Ordered by TypeOrder, so SaveDetectedScales picks the first sub type in that
                // order.
                return PskKeyboardTypeService.List(filter, new List<OrderByDto> { new OrderByDto { ColumnName = "TypeOrder", IsDesc = false } }).ToList();
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        /// <summary>
        /// Asks the task service to check the scales (all of them when scaleIdList is null, which
        /// also detects the scales on the network).
        /// </summary>
        public void SendMsgToMonitor(List<string> scaleIdList, bool isDeleted, bool isDisabled, bool isSyncWithScaleKey)
        {
            // The bean carries the ids and the three flags. A null id list stands for all scales.
            SendNotification("CHANGE_SCALE", new ScaleListChangedBean { ScaleIdList = scaleIdList, IsDeleted = isDeleted, IsDisabled = isDisabled, IsSyncWithScaleKey = isSyncWithScaleKey });
            if (scaleIdList == null)
            {
                // Only a check of all scales also asks for network detection, whose result comes
                // back as DETECT_SCALES_RESULT.
                SendNotification("DETECT_SCALES");
            }
        }

        public void SendMsgToReloadMainMenu()
        {
            SendNotification("RELOAD_MAIN_MENU");
        }

        /// <summary>
        /// A detected scale that is saved under the same address is marked online; one that is
        /// not is added to the scale list.
        /// </summary>
        public ScaleUpdatedBean SaveDetectedScales(List<Scale> lstDetected)
        {
            // The bean is never null. A null input gives an empty scale list.
            ScaleUpdatedBean bean = new ScaleUpdatedBean { ScaleList = new List<Scale>() };
            if (lstDetected == null)
            {
                return bean;
            }
            string errorText;
            List<Scale> lstScales = LoadDatasByCondition(0, 10000, null, out errorText) ?? new List<Scale>();
            foreach (Scale detected in lstDetected)
            {
                // A detected scale matches a saved scale with FolderNo 0 at the same IP address
                // and port.
                Scale scale = lstScales.FirstOrDefault(p => p.FolderNo == 0 && p.ScaleIp == detected.ScaleIp && p.ScalePort == detected.ScalePort);
                if (scale == null)
                {
                    scale = detected;
                    scale.FolderNo = 0;
                    scale.IsEnabled = 1;
                    scale.IsTransmit = 1;
                    // A new scale is enabled and set to transmit. Without a connection type it
                    // gets Network, and without a sub type it gets the first keyboard type of its
                    // scale type.
                    scale.ConnType = scale.ConnType ?? new ScaleConnType { Id = "Network" };
                    if (scale.ScaleType != null && scale.SubType == null)
                    {
                        scale.SubType = (GetSubType(scale.ScaleType.Id, out errorText) ?? new List<PskKeyboardType>()).FirstOrDefault();
                    }
                    // Example: saved numbers 1, 2 and 5 and a detected scale reporting 2 give
                    // number 6. The maximum is taken over the whole loaded list, which grows as
                    // scales are added.
                    if (lstScales.Any(p => p.FolderNo == 0 && p.ScaleNo == scale.ScaleNo))
                    {
                        scale.ScaleNo = lstScales.Max(p => p.ScaleNo) + 1;
                    }
                    scale.CDatetime = scale.MDatetime = DateTime.Now;
                    scale.Creator = scale.Modifier = CurrentUser.Id;
                    // A scale whose save fails is skipped and is not reported online.
                    scale = InsertOrUpdate(scale, out errorText);
                    if (scale == null)
                    {
                        continue;
                    }
                    // Adding the saved scale to the list lets later scales in the same batch match
                    // its address and see its number.
                    lstScales.Add(scale);
                }
                // The online status is set on the returned objects only. This method does not save
                // it.
                scale.OnlineStatus = (int)ScaleOnlineStatusEnum.Online;
                bean.ScaleList.Add(scale);
            }
            return bean;
        }

        public List<ScaleOnlineLog> LoadAllScaleOnlineLog()
        {
            try
            {
                // Ordered by CheckDatetime ascending. A failure returns null with no error text.
                return ScaleOnlineLogService.List(new CommonFilter(), new List<OrderByDto> { new OrderByDto { ColumnName = "CheckDatetime", IsDesc = false } }).ToList();
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);
            }
            return null;
        }
        #endregion

        #region scale configuration
        /// <summary>
        /// The configuration values of a scale type (its region, label mode and market), under the
        /// menu configId, or all of them when configId is empty.
        /// </summary>
        public List<ScaleAdvConfigValue> LoadScaleAdvConfigValueList(string storeNo, string configId, string scaleType, string regionInfo, string lpsTps, string openmarketChainstore)
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "ScaleType_", DataValue = scaleType, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                // Region, label mode and market are matched exactly, and a null value is matched
                // as an empty string.
                filter.FieldList.Add(new DataFieldDto { FieldName = "RegionInfo", DataValue = regionInfo ?? "", SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                filter.FieldList.Add(new DataFieldDto { FieldName = "LpsTps", DataValue = lpsTps ?? "", SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                filter.FieldList.Add(new DataFieldDto { FieldName = "OpenmarketChainstore", DataValue = openmarketChainstore ?? "", SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                // The store filter is added only when a store number is given.
                if (!string.IsNullOrEmpty(storeNo))
                {
                    filter.FieldList.Add(new DataFieldDto { FieldName = "StoreNo", DataValue = storeNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                }
                List<ScaleAdvConfigValue> lstValues = ScaleAdvConfigValueService.List(filter).ToList();
                // Values without a menu are dropped. With a configId, only values whose menu's
                // parent id equals configId are kept. A failure also returns an empty list, which
                // looks the same as having no values.
                return lstValues.Where(p => p.Menu != null && (string.IsNullOrEmpty(configId) || p.Menu.Pid == configId))
                    .OrderBy(p => p.Menu.MenuOrder).ToList();
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);
            }
            return new List<ScaleAdvConfigValue>();
        }

        public List<ScaleAdvConfigMenu> LoadScaleAdvConfigMenuTreeList(List<ScaleAdvConfigMenu> lstMenu)
        {
            try
            {
                return ScaleAdvConfigMenuService.GetTreeList(lstMenu).ToList();
            }
            catch (Exception exc)
            {
                m_Log.Error(exc);
            }
            return null;
        }

        public void UpdateScaleAdvConfigValue(List<ScaleAdvConfigValue> lstValues, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                ScaleAdvConfigValueService.Update(lstValues);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        /// <summary>
        /// Writes the values into the live settings of the scale type (scaleTypeInfo, as the task
        /// service matches them) that carry the same setting names, and returns the ids of those
        /// settings, which a DEVICE_CONFIG send names.
        /// </summary>
        public string UpdateDeviceConfig(List<ScaleAdvConfigValue> lstValues, string scaleTypeInfo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "ScaleTypeInfo", DataValue = scaleTypeInfo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                // Only settings with FolderNo 0 are updated.
                filter.FieldList.Add(new DataFieldDto { FieldName = "FolderNo", DataValue = 0, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And, FieldType = 1 });
                // Example: values A=1 and B=2 against stored settings A and C update only A to 1
                // and return "idA,". Each id is followed by a comma, the last one too. With
                // duplicate setting names the first value wins.
                List<ScaleConfig> lstConfigs = ScaleConfigService.List(filter).Where(p => lstValues.Any(v => v.ConfigName == p.ConfigName)).ToList();
                lstConfigs.ForEach(p => p.ConfigValue = lstValues.First(v => v.ConfigName == p.ConfigName).ConfigValue);
                ScaleConfigService.Update(lstConfigs);
                // Returns an empty string on failure, and also when no setting name matched.
                return string.Join("", lstConfigs.Select(p => p.Id + ","));
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return string.Empty;
        }

        /// <summary>
        /// The eight store marks of a scale type, whose ids are "&lt;type&gt;_&lt;n&gt;".
        /// </summary>
        public List<StoreMark> LoadStoreMark(string scaleType, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                CommonFilter filter = new CommonFilter();
                // Matches every id that starts with the scale type followed by "_".
                filter.FieldList.Add(new DataFieldDto { FieldName = "Id", DataValue = scaleType + "_", SearchMethod = FieldsSearchMode.StartWith, FilterType = FieldsFilterInfo.And, FieldType = 4 });
                // Ordering by length before text keeps numeric suffixes in order. For example,
                // T_10, T_2 and T_1 come back as T_1, T_2, T_10.
                return StoreMarkService.List(filter).OrderBy(p => p.Id.Length).ThenBy(p => p.Id).ToList();
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        public void UpdateStoreMark(List<StoreMark> lstStoreMark, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                StoreMarkService.Update(lstStoreMark);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        public Market LoadMarket(string scaleType, out string errorText)
        {
            return LoadConfig<Market>(scaleType, out errorText);
        }

        public void UpdateMarket(Market market, out string errorText)
        {
            SaveConfig(market, out errorText);
        }

        public List<QrFormat> LoadAllQrFormat(string scaleType, out string errorText)
        {
            QrFormat qrFormat = LoadConfig<QrFormat>(scaleType, out errorText);
            // The single settings row is wrapped in a list. The result is null when the row is not
            // found or the load failed.
            return qrFormat == null ? null : new List<QrFormat> { qrFormat };
        }

        public void UpdateQrFormat(QrFormat qrFormat, out string errorText)
        {
            SaveConfig(qrFormat, out errorText);
        }

        /// <summary>
        /// The settings row of a scale type: its id is the type's id.
        /// </summary>
        public T LoadConfig<T>(string scaleType, out string errorText) where T : class
        {
            errorText = string.Empty;
            try
            {
                // The id of a settings row equals the scale type, so Find looks it up directly.
                // The service is the one GetConfigService picks for T.
                return ((IService<T, IDataFilter, string>)GetConfigService(typeof(T))).Find(scaleType);
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
            return null;
        }

        /// <summary>
        /// Updates a settings row, or creates it when its type has none yet.
        /// </summary>
        public void SaveConfig<T>(T config, out string errorText) where T : class
        {
            errorText = string.Empty;
            try
            {
                IService<T, IDataFilter, string> service = (IService<T, IDataFilter, string>)GetConfigService(typeof(T));
                // The config's own Id decides between insert and update, which takes a lookup
                // before every save.
                if (service.Find(DataConvert.DataConvertGet(config, "Id")) == null)
                {
                    service.Create(config);
                }
                else
                {
                    service.Update(config);
                }
            }
            catch (Exception exc)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exc);
            }
        }

        private object GetConfigService(Type type)
        {
            // The service is chosen by exact type. Any type not listed here falls through to
            // PlayListService.
            if (type == typeof(Market)) return MarketService;
            if (type == typeof(QrFormat)) return QrFormatService;
            if (type == typeof(StoreInfo)) return StoreInfoService;
            if (type == typeof(RunningMessage)) return RunningMessageService;
            if (type == typeof(HeadingFoot)) return HeadingFootService;
            if (type == typeof(GeneralLabelFormat)) return GeneralLabelFormatService;
            if (type == typeof(Password)) return PasswordService;
            if (type == typeof(Advertisement)) return AdvertisementService;
            if (type == typeof(MarkDown)) return MarkDownService;
            return PlayListService;
        }
        #endregion
    }
}
