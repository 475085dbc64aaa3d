/*
 * Registers the MOTA upgrade screen as a module and keeps the registered instance in a static
 * field, so the view and detail controls can reach their data through MyModule.Instance.
 * OnRegister must run before any view code touches Instance, because Instance is null until then.
 * Incoming notifications are passed to the current view control only while it exists and is not
 * disposed. The load methods wrap the injected device and upgrade services, log any exception and
 * return null instead of throwing, so callers must treat null as a failed or empty load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Filter;
using log4net;
using System.Linq;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.MotaUpgradeModule {
    public class MyModule : Module {

        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        private object m_ViewComponent;

        /// <summary>
        /// Assigned in OnRegister; stays null until the module is registered.
        /// </summary>
        private static MyModule m_Module = null;

        /// <summary>
        /// The live view control; HandleNotification and the ViewComponent getter check it for
        /// disposal before using it.
        /// </summary>
        public ctlMotaUpgradeView ctlMotaUpgradeView1;

        public IMotaDeviceService MotaDeviceService { protected get; set; }
        public IMotaUpgradeService MotaUpgradeService { protected get; set; }

        /// <summary>
        /// 模块的实例（单例）
        /// </summary>
        public static MyModule Instance {
            get {
                return m_Module;
            }
        }

        /// <summary>
        /// 提供模块的URL
        /// </summary>
        public override string ModuleName {
            get {
                return "MotaUpgradeModule";
            }
        }

        /// <summary>
        /// Only these two notification names reach HandleNotification, where each is matched by
        /// exact string.
        /// </summary>
        public override IList<string> ListNotificationInterests() {
            return new List<string>{"UPGRADE_MOTA_DEVICE", "UPGRADE_MOTA_STATUS"};
        }

        public override void HandleNotification(INotification notification) {
            // The device notification's body becomes a device id through ToString; notifications
            // that arrive before the view exists or after it is disposed are dropped.
            if (notification.Name == "UPGRADE_MOTA_DEVICE") {
                if (notification.Body != null)
                    if (ctlMotaUpgradeView1 != null && !ctlMotaUpgradeView1.IsDisposed) {
                        ctlMotaUpgradeView1.UpdateDevice(notification.Body.ToString());  //界面显示数据
                    }
            }
            else if (notification.Name == "UPGRADE_MOTA_STATUS") {
                if (notification.Body != null)
                    if (ctlMotaUpgradeView1 != null && !ctlMotaUpgradeView1.IsDisposed) {
                        // The as cast yields null when the body is not a MotaStatusBean, and that
                        // null is passed on unchanged.
                        MotaStatusBean bean = notification.Body as MotaStatusBean;
                        ctlMotaUpgradeView1.UpdateStatus(bean);  //界面显示数据
                    }
            }
        }

        public override void OnRegister() {
            m_Module = this;
        }

        /// <summary>
        /// 提供实现用户界面的对象
        /// </summary>
        public override object ViewComponent {
            get {
                // m_ViewComponent is tested first, so the first access never reads IsDisposed on a
                // null control; a disposed control, or a read after OnRemove, causes a fresh view
                // to be built.
                if (m_ViewComponent == null || ctlMotaUpgradeView1.IsDisposed) {
                    ctlMotaUpgradeView1 = new ctlMotaUpgradeView();
                    m_ViewComponent = ctlMotaUpgradeView1;
                }
                return m_ViewComponent;
            }
            set {
                // The setter stores the value only in the base class; the getter keeps returning
                // its own field.
                base.ViewComponent = value;
            }
        }

        public override void OnRemove() {
            // Clearing the field makes the next ViewComponent read construct a new view.
            m_ViewComponent = null;
        }


        #region 公共方法
        /// <summary>
        /// 根据条件加载数据
        /// </summary>
        /// <param name="lstDataFieldsDto">查询字段</param>
        /// <returns>数据</returns>
        public List<MotaDevice> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto,
            string sortColumn, bool isDescending, out long totCount, out string errText) {
            // FolderNo conditions are removed from the filter before it reaches the device
            // service.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0) {
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }
            errText = string.Empty;
            totCount = 0;
            try {
                OrderByDto orderByDto = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn)) {
                    // Underscores are stripped from the grid's sort column, so C_Datetime would
                    // sort on CDatetime; with no sort column, records come newest first by
                    // CDatetime.
                    orderByDto.ColumnName = sortColumn.Replace("_", "");
                    orderByDto.IsDesc = isDescending;
                }
                else {
                    orderByDto.ColumnName = "CDatetime";
                    orderByDto.IsDesc = true;
                }
                // Callers pass 1-based inclusive row positions and the page object takes them
                // 0-based, so rows 1 to 1000 become 0 to 999.
                PageCtrlDto page = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                List<MotaDevice> result = MotaDeviceService.List(filter, new List<OrderByDto> { orderByDto }, page).ToList();
                // The total is read back from the page object after List runs, so it reflects what
                // the query recorded there rather than the size of this page.
                totCount = page.RecordAmount;
                return result;
            }
            catch (Exception ex) {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        /// <summary>
        /// Returns null when the service throws; the detail control treats that as nothing to show.
        /// </summary>
        public List<MotaUpgrade> LoadMotaUpgrade(string deviceId) {
            try {
                return MotaUpgradeService.FindByDeviceId(deviceId);
            }
            catch(Exception ex) {
                m_Log.Error(ex);
                return null;
            }
        }

        public MotaDevice LoadMotaDevice(string id) {
            try {
                return this.MotaDeviceService.Find(id);
            }
            catch(Exception ex) {
                m_Log.Error(ex);
                return null;
            }
        }
        #endregion
    }
}
