/*
 * Exposes the price change log view as a module and loads its rows page by page from the PLU
 * change log service. OnRegister stores the registered instance in a static field, and the view
 * reads it through Instance, so nothing reached through Instance works before registration.
 * ViewComponent builds the view lazily and builds it again once it has been disposed or OnRemove
 * has cleared it. LoadDatasByCondition turns a 1-based row range, filter fields and a sort column
 * into service DTOs. It returns the rows and the total count, or null with an error text when the
 * call throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Desktop.Common;
using log4net;
using Landavio.Store.Foundation.Module;
using System.Windows.Forms;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Service;

namespace Landavio.Store.Desktop.PriceChangeLogModule
{
    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        private static MyModule module = null;
        private Object m_ViewComponent;

        ctlPriceChangeLogView ctlPriceChangeLogView1 = null;

        #region Properties

        /// <summary>
        /// Must be assigned before LoadDatasByCondition runs; the protected getter limits reads to
        /// this class and its subclasses.
        /// </summary>
        public IPluChangeLogService PluChangeLogService
        {
            protected get;
            set;
        }

        public static MyModule Instance
        {
            get { return module; }
        }

        public override string ModuleName
        {
            get { return "PriceChangeLogModule"; }
        }

        #endregion

        #region Initialize

        public override IList<string> ListNotificationInterests()
        {
            // Returning null registers interest in no notifications, which fits the empty
            // HandleNotification.
            return null;
        }

        public override void HandleNotification(Landavio.Store.Foundation.Observer.INotification notification)
        {
        }

        public override void OnRegister()
        {
            module = this;
        }

        #endregion

        #region View components
        public override object ViewComponent
        {
            get
            {
                // m_ViewComponent is tested first because the control field is still null on the
                // first read, and the short-circuit skips its IsDisposed check.
                if (m_ViewComponent == null || ctlPriceChangeLogView1.IsDisposed)
                {
                    ctlPriceChangeLogView1 = new ctlPriceChangeLogView();
                    m_ViewComponent = ctlPriceChangeLogView1;
                }
                return m_ViewComponent;
            }
            // The setter writes to the base property and leaves m_ViewComponent alone, so the
            // getter keeps returning the control it built.
            set
            { base.ViewComponent = value; }
        }

        public override void OnRemove()
        {
            // Clearing the cached view makes the next ViewComponent read build a new control.
            m_ViewComponent = null;
        }
        #endregion

        /// <summary>
        /// 动态加载
        /// </summary>
        public List<PluChangeLog> LoadDatasByCondition(long beginIndex,
                                    long endIndex,
                                    List<DataFieldDto> lstDataFieldsDto,
                                    string sortColumn,
                                    bool isDescending,
                                    out long totCount,
                                    out string errText)
        {
            // FolderNo is dropped from the search fields before they reach the filter; a null or
            // empty list passes through unchanged.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }

            errText = string.Empty;
            totCount = 0;
            try
            {
                OrderByDto orderByDto = new OrderByDto();
                // Underscores are stripped from a given sort column, so A_B becomes AB; with no
                // column, rows come newest ChangeDatetime first.
                if (!string.IsNullOrEmpty(sortColumn))
                {

                    orderByDto.ColumnName = sortColumn.Replace("_","");
                    orderByDto.IsDesc = isDescending;
                }
                else
                {
                    orderByDto.ColumnName = "ChangeDatetime";
                    orderByDto.IsDesc = true;
                }
                // Callers pass a 1-based inclusive range, so rows 1..1000 become indexes 0..999
                // here.
                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                var trans = PluChangeLogService.List(filter, new List<OrderByDto>() { orderByDto }, pageCtrlDto).ToList();
                // The total is read from the page control object after the list call, so this line
                // must stay after it.
                totCount = pageCtrlDto.RecordAmount;
                return trans;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                // On any exception the caller gets null, totCount 0 and the common main error
                // text.
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
    }
}
