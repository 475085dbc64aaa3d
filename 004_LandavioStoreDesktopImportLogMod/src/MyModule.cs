/*
 * Serves import-log data to the desktop shell: OnRegister stores this module in a static Instance,
 * the host reads ViewComponent to get a lazily built ctlImportLogView, and that view and the
 * detail control call back through Instance for data. The load methods wrap the injected
 * IImportLogService, turn the view's one-based row range and sort column into filter, sort and
 * page objects, and catch every exception into a logged null result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;

using DevExpress.XtraEditors;

using log4net;

namespace Landavio.Store.Desktop.ImportLogModule {
    //模块入口类
    public class MyModule : Foundation.Module.Module {
        /// <summary>
        /// 需要加载的小模块用户控件
        /// </summary>
        private ctlImportLogView ctlImportLogView1 = null;
        /// <summary>
        /// mainform加载的时能拿到视图组件
        /// </summary>
        private object m_ViewComponent;
        /// <summary>
        /// 当前模块使用日志
        /// </summary>
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// 该模块公共对象
        /// </summary>
        private static MyModule module = null;
        /// <summary>
        /// service  文件
        /// </summary>
        private IImportLogService m_service;
        /// <summary>
        /// 导入日志 service
        /// </summary>
        public IImportLogService ImportLogService {
            // The getter is protected and the setter public, so the host injects the service and
            // only the module's own members read it.
            protected get { return m_service; }
            set { m_service = value; }
        }
        /// <summary>
        /// Main回调方法
        /// </summary>
        public static MyModule Instance {
            get {
                // Null until OnRegister runs, so the view and detail control can only load data
                // after registration.
                return module;
            }
        }

        public override string ModuleName {
            get { return "ImportLogModule"; }
        }

        public override IList<string> ListNotificationInterests() {
            // Returning null here and leaving HandleNotification empty means the module reacts to
            // no notifications.
            return null;
        }

        public override void HandleNotification(INotification notification) {
        }

        public override void OnRegister() {
            module = this;
        }

        public override object ViewComponent {
            get {
                // When m_ViewComponent is null the check short-circuits, so ctlImportLogView1 is
                // never read while still null; a disposed view is replaced by a new one.
                if (null == m_ViewComponent || ctlImportLogView1.IsDisposed) {
                    ctlImportLogView1 = new ctlImportLogView();
                    m_ViewComponent = ctlImportLogView1;
                }
                return m_ViewComponent;
            }
            set {
                base.ViewComponent = value;
            }
        }

        public override void OnRemove() {
            // Dropping the cached view makes the next ViewComponent read build a fresh control.
            m_ViewComponent = null;
        }


        #region Log相关界面数据获取（查询）
        /// <summary>
        /// Log相关界面数据获取
        /// </summary>
        /// <param name="beginIndex">beginIndex为当前页开始一条记录号</param>
        /// <param name="endIndex">endIndex为当前页最后一条记录号</param>
        /// <param name="lstDataFieldsDto">筛选条件</param>
        /// <param name="sortColumn">字段名</param>
        /// <param name="isDescending">是否降序</param>
        /// <param name="totCount">结果集条数(out参数，用于界面分页控件显示)</param>
        /// <returns></returns>
        public List<ImportLog> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string sortColumn, bool isDescending, out long totCount, out string errText) {
            //不显示Label
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            // Outputs are set before the try, so on failure totCount stays 0 and errText holds
            // only the MainError text.
            errText = string.Empty;
            totCount = 0;
            try {
                OrderByDto sort = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn)) {
                    // Underscores are stripped from the grid's sort field, e.g. "B_Datetime"
                    // becomes "BDatetime".
                    sort.ColumnName = sortColumn.Replace("_", "");
                    sort.IsDesc = isDescending;
                } else {
                    // With no sort column, the newest BDatetime comes first.
                    sort.ColumnName = "BDatetime";
                    sort.IsDesc = true;
                }

                // The view passes one-based row numbers; subtracting 1 gives the zero-based range,
                // e.g. rows 1..1000 become 0..999.
                PageCtrlDto page = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter common = new CommonFilter();
                common.FieldList = lstDataFieldsDto;

                List<ImportLog> importLog = ImportLogService.List(common, new List<OrderByDto>() { sort }, page).ToList();
                // The total is read from the page object after List has run.
                totCount = page.RecordAmount;
                return importLog;
            } catch (Exception ex) {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        #endregion
        #region 任务详细设置
        /// <summary>
        /// 获取导入日志详细
        /// </summary>
        /// <param name="id"></param>
        public ImportLog LoadImportLogDetail(string id) {
                try {
                    // On an exception this returns null, which FillData still passes to
                    // ImportHelper.
                    return ImportLogService.Find(id);
                } catch (Exception ex) {
                    m_Log.Error(ex);
                    return null;
                }


        }
        #endregion
    }
}
