/*
 * Wraps tax-rule storage for the VAT screen and answers preview requests that arrive as
 * notifications. OnRegister saves the registered instance in a static field so that ctlVatView can
 * reach it through Instance; until then Instance is null. Each data method calls VatService and
 * catches exceptions, turning them into a translated errorText and a log entry and returning null
 * or nothing instead of throwing. The view component is a ctlVatView that is created on first read
 * and created again once the cached one has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.VatModule
{
    public class MyModule : Module
    {
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only by OnRegister and not cleared by OnRemove, so Instance keeps pointing at the
        /// last registered module.
        /// </summary>
        private static MyModule m_Module = null;
        private object m_ViewComponent;
        private ctlVatView ctlVatView1;
        /// <summary>
        /// Must be assigned before any data method runs; if it is null, the call fails inside the
        /// try and surfaces as the generic error text.
        /// </summary>
        public Landavio.Store.Service.ITaxRuleService VatService { protected get; set; }

        #region 公有方法
        public static MyModule Instance
        {
            get { return m_Module; }
        }

        public override string ModuleName
        {
            get { return "VatModule"; }
        }
        #endregion

        #region IBusinessModule 成员

        /// <summary>
        /// Only preview requests are subscribed; every other notification name never reaches
        /// HandleNotification.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            List<string> list = new List<string>();
            list.Add("REQUEST_PREVIEW_UI");
            return list;
        }

        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == "REQUEST_PREVIEW_UI")
            {
                // The body must be non-null. Its string form is compared with the TaxRule enum
                // name, and other bodies are ignored so other modules can answer them.
                var strFlag = notification.Body.ToString();
                if (strFlag == DataTypeEnum.TaxRule.ToString())
                {
                    // A fresh control in preview mode is built for each request and sent back as
                    // SEND_PREVIEW_UI, separate from the cached ViewComponent.
                    ctlVatView ctlView = new ctlVatView();
                    ctlView.SetPreView();
                    Instance.SendNotification("SEND_PREVIEW_UI", ctlView);
                    return;
                }

            }
        }
        #endregion

        public override void OnRegister()
        {
            m_Module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // A new control is built on first read, after OnRemove cleared the cache, or once
                // the cached control was disposed. ctlVatView1 is checked only when
                // m_ViewComponent is non-null.
                if (m_ViewComponent == null || ctlVatView1.IsDisposed)
                {
                    ctlVatView1 = new ctlVatView();
                    m_ViewComponent = ctlVatView1;

                }
                return m_ViewComponent;
            }
            set
            {
                // Assigned values go to the base property; the getter reads only m_ViewComponent,
                // so it does not return them.
                base.ViewComponent = value;

            }

        }
        public override void OnRemove()
        {
            // Clearing the cache makes the next ViewComponent read build a new control.
            m_ViewComponent = null;
        }
        #region 操作模块数据
        /// <summary>
        /// An empty Id means a new rule, and Create returns its id; otherwise Update is called.
        /// Either way the row is read back with Find, so the caller gets the stored state. On
        /// failure it returns null with errorText set.
        /// </summary>
        public TaxRule InsertOrUpdate(TaxRule data, out string errorText)
        {

            errorText = string.Empty;
            string id = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    VatService.Update(data);
                }
                else
                {
                    id = VatService.Create(data);
                }
                return VatService.Find(id);
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                // A duplicate key gets its own translated message, which is about a repeated VAT
                // number; other database errors get the generic main-error text.
                errorText = LanguageTranslate.GetText("message_error_vat_same_no");
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Applies the same field values to every id in ids, then reloads exactly those rows for
        /// the view to merge.
        /// </summary>
        public List< TaxRule> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                VatService.Update(fields, ids);
                return VatService.Find(ids).ToList();
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_vat_same_no");
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }
        public void DeleteVat(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                VatService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic-lock failure is only logged and errorText stays empty, so the
                // caller treats the delete as successful.
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

        }

        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Removes every rule in the folder; the view passes 0 when no folder is selected.
                VatService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// 根据查询参数查询数据
        /// </summary>
        /// <param name="beginIndex">起始索引</param>
        /// <param name="endIndex">结束索引</param>
        /// <param name="lstDataFieldsDto">查询字段</param>
        /// <param name="errText">错误消息</param>
        /// <returns></returns>
        public List< TaxRule> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;

            try
            {
                // Results are always sorted by TaxNo ascending, and the page bounds are passed
                // through unchanged.
                var orderby = new OrderByDto();
                orderby.ColumnName = "TaxNo";
                orderby.IsDesc = false;

                var pagectrl = new PageCtrlDto(beginIndex, endIndex) ;
                CommonFilter filter = new CommonFilter();
                // The search fields from the view become the filter's field list.
                filter.FieldList = lstDataFieldsDto;
                return VatService.List(filter, new List<OrderByDto>() { orderby }, pagectrl).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        #endregion
    }

}
