/*
 * Wraps the discount service for the desktop discount screen. Each data method calls the service,
 * logs any failure and turns it into a message in an out parameter, returning null or stopping
 * instead of throwing. OnRegister stores the registered module in a static field, and the view
 * controls reach these methods through Instance, so registration must happen before any view call.
 * The view property builds the discount list control on first use and again after it has been
 * disposed, while OnRemove drops the cached control.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using log4net;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Spring.Data;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using System.Linq;

namespace Landavio.Store.Desktop.DiscountModule
{
    public class MyModule:Landavio.Store.Foundation.Module.Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only by OnRegister; Instance returns null until the module has been registered.
        /// </summary>
        private static MyModule m_Module = null;
        private object m_ViewComponent = null;
        private ctlDiscountView ctlDiscountView1;

        /// <summary>
        /// Can be read only inside this class and its subclasses. It must be assigned from outside
        /// before any data method runs, since each one calls it directly.
        /// </summary>
        public IDiscountService DiscountService
        {
            protected get;
            set;
        }

        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }
        public override string ModuleName
        {
            get { return "DiscountModule"; }
        }
        /// <summary>
        /// Subscribes to no notifications, and HandleNotification is left empty to match.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string>();
        }
        public override void HandleNotification(INotification notification)
        {

        }

        public override void OnRegister()
        {
            m_Module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // The IsDisposed check is reached only when a control is already cached, so a
                // closed view gets a fresh control on the next access.
                if (m_ViewComponent == null || ctlDiscountView1.IsDisposed)
                {
                    ctlDiscountView1 = new ctlDiscountView();
                    m_ViewComponent = ctlDiscountView1;
                }

                return m_ViewComponent;
            }
            set
            {
                // The setter goes to the base and leaves m_ViewComponent untouched, so the getter
                // keeps returning its own cached control.
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            m_ViewComponent = null;
        }
        /// <summary>
        /// A null or empty Id means a new record and goes to Create; any other Id goes to Update.
        /// The result is re-read with Find by data.Id, so callers get the stored state rather than
        /// the object they passed in. On failure it returns null with errorText set: a duplicate
        /// key gets the discount-number message, and everything else gets the general error text.
        /// </summary>
        public Discount InsertOrUpdate(Discount data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    DiscountService.Update(data);
                }
                else
                {
                    DiscountService.Create(data);
                }

                return DiscountService.Find(data.Id);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_discount_same_no");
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
        /// Applies the same field changes to every listed Id in one service call and returns those
        /// records re-read. On failure it returns null, with errorText set as in InsertOrUpdate.
        /// </summary>
        public List<Discount> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                DiscountService.Update(fields, ids);
                return DiscountService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_discount_same_no");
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

        public void DeleteDiscount(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                DiscountService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic-lock failure is only logged and errorText stays empty, so the
                // caller takes the same path as after a successful delete.
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                // Integrity violations get the cannot-delete text rather than the general error.
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns one page of discounts that match the caller's field filters, sorted ascending by
        /// DiscountNo; the page bounds go straight to PageCtrlDto. Any failure yields null and the
        /// general error text.
        /// </summary>
        public List<Discount> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto order = new OrderByDto();
                order.ColumnName = "DiscountNo";
                order.IsDesc = false;
                PageCtrlDto pageCtrl = new PageCtrlDto(beginIndex,endIndex);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                List<Discount> datas = DiscountService.List(filter, new List<OrderByDto> { order }, pageCtrl).ToList();
                return datas;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        /// <summary>
        /// Removes the discounts of the given folder number through the service; the view passes 0
        /// when no folder is selected.
        /// </summary>
        public void DeleteAll(int folderNo,out string errorText)
        {
            errorText = string.Empty;
            try
            {
                DiscountService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }
    }
}
