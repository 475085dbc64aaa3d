/*
 * Acts as a registered module that serves as a single shared entry point through which the
 * customer view creates, updates, bulk-edits, pages through and deletes customers via an injected
 * ICustomerService. OnRegister stores the instance in a static field exposed by Instance, so
 * Instance stays null until the framework registers the module. ViewComponent lazily builds the
 * customer view control and builds a new one once the old one is disposed or removed. Each data
 * method catches exceptions, logs them and hands back a localized message through its out
 * parameter instead of throwing, returning null where a result is expected.
 */
namespace Landavio.Store.Desktop.CustomerModule
{
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.Domain.Filter;
    using Landavio.Store.Foundation.Module;
    using Landavio.Store.Foundation.Observer;
    using Landavio.Store.Service;
    using log4net;
    using Spring.Data;
    using Spring.Dao;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only by OnRegister; callers of Instance get null before registration.
        /// </summary>
        private static MyModule m_Module = null;
        private object m_ViewComponent;
        private ctlCustomerView ctlCustomerView1;

    


        /// <summary>
        /// Assigned from outside; if it is never set, every data method fails inside its try block
        /// and reports the general error text.
        /// </summary>
        public ICustomerService CustomerService
        {
            protected get;
            set;
        }

        public static MyModule Instance
        {
            get { return m_Module; }
        }

        public override string ModuleName
        {
            get
            {
                return "CustomerModule";
            }
        }


        /// <summary>
        /// The empty list subscribes the module to no notifications, which matches the empty
        /// HandleNotification.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            List<string> list = new List<string>();

            return list;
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
                // The null check on m_ViewComponent runs first, so ctlCustomerView1 is only
                // dereferenced once it has been created; after OnRemove clears the field, the next
                // read builds a fresh control.
                if (m_ViewComponent == null || ctlCustomerView1.IsDisposed)
                {
                    ctlCustomerView1 = new ctlCustomerView();
                    m_ViewComponent = ctlCustomerView1;
                }
                return m_ViewComponent;
            }
            set
            {
                // Assigns to the base property, not m_ViewComponent, so the getter above never
                // returns a value set here.
                base.ViewComponent = value;
            }
        }
  

        public override void OnRemove()
        {
            m_ViewComponent = null;
        }
        #region 用于新数据列表

        public Customer InsertOrUpdate(Customer data, out string errorText)
        {
            errorText = string.Empty;
            string Id = data.Id;
            try
            {
                // A null or empty Id means a new record, so Create is called; otherwise Update is
                // called.
                if (!string.IsNullOrEmpty(Id))
                {
                    this.CustomerService.Update(data);
                }
                else
                {
                    this.CustomerService.Create(data);
                }

                // Returns the record re-read by Id rather than the object passed in; any failure
                // falls through to the catches and the method returns null.
                return this.CustomerService.Find(data.Id);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_customer_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }


        public List<Customer> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Applies the same field changes to every listed id, then reloads those ids so the
                // caller receives the stored values.
                this.CustomerService.Update(fields, ids);
                return this.CustomerService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_customer_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }


        public void DeleteCustomer(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.CustomerService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)
            {
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

        }

        public List<Customer> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto,
                                               out string errText)
        {
            errText = string.Empty;
            try
            {

                // Results are always sorted by CustomerNo in ascending order, and beginIndex and
                // endIndex are handed to PageCtrlDto to select the page.
                OrderByDto orderDto = new OrderByDto();
                orderDto.ColumnName = "CustomerNo";
                orderDto.IsDesc = false;

                var pageCtrl = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter commonFilter = new CommonFilter();
                // The caller's search fields become the only filter criteria.
                commonFilter.FieldList = lstDataFieldsDto;

                var lstResult = this.CustomerService.List(commonFilter, new List<OrderByDto>() { orderDto }, pageCtrl).ToList();

                return lstResult;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }

        }


        /// <summary>
        /// Deletes every customer in the given folder number; the view passes 0 when it has no
        /// current folder.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.CustomerService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        #endregion
    }
}
