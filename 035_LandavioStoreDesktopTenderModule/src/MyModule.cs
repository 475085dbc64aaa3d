/*
 * Gives the tender screens access to the tender service: saving, bulk updates, deletes and paged
 * loading. Each of these methods reports failure by returning null or leaving the grid alone, and
 * sets errorText to a translated message while logging the exception. None of them rethrows.
 * OnRegister stores the module in a static slot so the view controls can reach it through
 * Instance. Registration must therefore happen before any view calls these methods. The view
 * control is built lazily and rebuilt when it has been disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using log4net;
using Spring.Data;
using Spring.Dao;

using Landavio.Store.Foundation.Module;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.TenderModule
{
    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Static slot read through Instance. It stays null until OnRegister runs, and the view
        /// dereferences it directly.
        /// </summary>
        private static MyModule module = null;

        private Object m_ViewComponent = null;

        private ctlTenderView ctlTenderView1 = null;

        /// <summary>
        /// Injected from outside. Every data method below calls it without a null check, so it must
        /// be set before use.
        /// </summary>
        public ITenderService TenderService
        {
            protected get;
            set;
        }

        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }

        public override string ModuleName
        {
            get { return "TenderModule"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return null;
        }

        public override void HandleNotification(INotification notification)
        {

        }

        public override void OnRegister()
        {
            module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // A new control is created on first access, after OnRemove has cleared the field,
                // or when the previous control was disposed (for example when its host closed).
                if (m_ViewComponent == null || ctlTenderView1.IsDisposed)
                {
                    ctlTenderView1 = new ctlTenderView();
                    m_ViewComponent = ctlTenderView1;
                }
                return m_ViewComponent;
            }
            set
            {
                // The setter writes only to the base property. The getter returns its own field,
                // so a value assigned here is not what the getter hands back.
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            m_ViewComponent = null;
        }

        /// <summary>
        /// Returns the freshly read record on success, or null with errorText set. An empty Id
        /// means a new record: Create is used; otherwise Update.
        /// </summary>
        public Tender InsertOrUpdate(Tender data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;

            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    TenderService.Update(data);
                }
                else
                {
                    TenderService.Create(data);
                }

                // The result is read back by data.Id after the write, so the caller gets the
                // stored state rather than its own edited object.
                return TenderService.Find(data.Id);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_tender_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

            return null;
        }

        /// <summary>
        /// Applies the same field values to every id in one service call, then reloads those
        /// records. On failure it returns null and sets errorText.
        /// </summary>
        public List<Tender> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                TenderService.Update(fields,ids);

                return TenderService.Find(ids).ToList();
              
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_tender_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.MainError);
            }

            return null;
        }


        public void DeleteTender(List<String> lstIDs, out string errorText)
        {
            errorText = string.Empty;            

            try
            {                
                TenderService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                m_Log.Error(ex);

            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);

            }
            catch (Exception ex)
            {
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

        }

        /// <summary>
        /// Fetches one page of tenders matching the field filter, sorted by TenderNo ascending.
        /// Returns null with errText set on any error.
        /// </summary>
        public List<Landavio.Store.Domain.Entity.Tender> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;

            try
            {
                OrderByDto Order = new OrderByDto();
                Order.ColumnName = "TenderNo";
                Order.IsDesc = false;

                // The caller's indexes are 1-based and the page object takes 0-based ones:
                // beginIndex 1 and endIndex 50 become PageCtrlDto(0, 49).
                PageCtrlDto page = new PageCtrlDto(beginIndex - 1, endIndex - 1);

                CommonFilter filer = new CommonFilter();                

             
                filer.FieldList = lstDataFieldsDto;
                var lstData = TenderService.List(filer, new List<OrderByDto>() { Order }, page).ToList();

                return lstData;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = Desktop.Common.CommonText.GetCommonText(TextType.MainError);
            }

            return null;
        }

        /// <summary>
        /// Deletes every tender in the given folder. The view passes 0 when no folder is selected.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                TenderService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = Desktop.Common.CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

        }
    }
}
