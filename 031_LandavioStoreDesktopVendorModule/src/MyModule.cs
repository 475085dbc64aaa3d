/*
 * Wraps the vendor service for the vendor screen: the view reaches this module through the static
 * Instance and forwards create, update, bulk update, delete and paged list requests to
 * VendorService. Each data method catches exceptions, logs them and reports a translated message
 * through its errorText or errText out parameter, and the methods that return data return null
 * instead of throwing. OnRegister must run before Instance is used, because it is what sets the
 * static reference. ViewComponent builds the vendor view control on demand and builds a new one
 * once the old one has been disposed.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using log4net;
using Landavio.Store.Common;
using Spring.Data;
using Spring.Dao;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using System.Linq;

namespace Landavio.Store.Desktop.VendorModule
{
    public class MyModule : Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        private object m_ViewComponent = null;
        /// <summary>
        /// Set only in OnRegister, so it is null until registration has run and every
        /// MyModule.Instance caller depends on that order.
        /// </summary>
        private static MyModule m_Module = null;
        private ctlVendorView ctlVendorView1;

        /// <summary>
        /// Supplied from outside through the setter; every data method calls it without a null
        /// check.
        /// </summary>
        public IVendorService VendorService { protected get; set; }

        public static MyModule Instance
        {
            get { return m_Module; }
        }

        #region IModule 成员

        public override string ModuleName
        {
            get { return "VendorModule"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            // An empty list, so the module registers interest in no notification names.
            var lstNot = new List<string>();
            return lstNot;
        }

        public override void HandleNotification(INotification notification)
        {
        }

        public override void OnRegister()
        {
            var m = this;
            m_Module = m;
        }

        public override object ViewComponent
        {
            get
            {
                // A new view is built on first access or when the previous one was disposed; when
                // m_ViewComponent is null the || short-circuits, so ctlVendorView1 is not read
                // before it exists.
                if (m_ViewComponent == null || ctlVendorView1.IsDisposed)
                {
                    ctlVendorView1 = new ctlVendorView();
                    m_ViewComponent = ctlVendorView1;
                }
                return m_ViewComponent;
            }
            set { base.ViewComponent = value; }
        }

        public override void OnRemove()
        {
            // Clearing the cached view makes the next ViewComponent read build a fresh control.
            m_ViewComponent = null;
        }

        public Vendor InsertOrUpdate(Vendor data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;
            try
            {
                // An empty Id marks a new vendor: Create returns the generated id, which replaces
                // the empty one so the Find below can load the saved record.
                if (string.IsNullOrEmpty(id))
                {
                    id = VendorService.Create(data);
                }
                else
                {
                    VendorService.Update(data);
                }
                // Reloads from the service, so the caller gets the stored record rather than the
                // object it passed in.
                data = VendorService.Find(id);
                return data;
            }
            catch (DuplicateKeyException de)
            {
                // A duplicate key gets the vendor-number message; every catch returns null, so
                // callers must check errorText or the result.
                errorText = LanguageTranslate.GetText("message_error_vendor_same_no");
                m_Log.Error(de);
                return null;
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(dive);
                return null;
            }
            catch (Exception e)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(e);
                return null;
            }
        }

        public List<Vendor> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Applies the same field values to every id in one call, then reloads those
                // vendors so the view can replace their rows.
                VendorService.Update(fields, ids);
                return VendorService.Find(ids).ToList();
            }
            catch (DuplicateKeyException de)
            {
                errorText = LanguageTranslate.GetText("message_error_vendor_same_no");
                m_Log.Error(de);
                return null;
            }
            catch (DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(dive);
                return null;
            }
            catch (Exception e)
            {
                m_Log.Error(e);
                errorText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        public void DeleteVendor(List<String> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                VendorService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException oole)
            {
                // An optimistic-locking failure is only logged and leaves errorText empty, so the
                // caller proceeds as if the delete succeeded.
                m_Log.Error(oole);
            }
            catch (DataIntegrityViolationException dive)
            {
                // An integrity violation maps to the cannot-delete text rather than the general
                // error text.
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dive);
            }
            catch (Exception e)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(e);
            }
        }

        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Deletes by folder number; the view passes 0 when no folder is selected.
                VendorService.DeleteByFolder(folderNo);
            }
            catch (Exception e)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(e);
            }
        }

        public List<Vendor> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {

                // Results are sorted ascending by VendorNo and limited to the beginIndex to
                // endIndex window through PageCtrlDto.
                var orderby = new OrderByDto { ColumnName = "VendorNo", IsDesc = false };
                var page = new PageCtrlDto(beginIndex, endIndex);

                var filter = new CommonFilter { FieldList = lstDataFieldsDto };
                var lstvendor = VendorService.List(filter, new List<OrderByDto> { orderby }, page).ToList<Vendor>();

                foreach (var v in lstvendor)
                {
                    // "AD0|" is removed first and any remaining "AD0" after it, so "AD0|AD3"
                    // becomes "AD3" and "AD0" alone becomes an empty string.
                    if (!string.IsNullOrEmpty(v.AccessDomain))
                    {
                        v.AccessDomain = v.AccessDomain.Replace("AD0|", "");
                        v.AccessDomain = v.AccessDomain.Replace("AD0", "");
                    }
                }
                return lstvendor;
            }
            catch (Exception e)
            {
                m_Log.Error(e);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        #endregion

    }
}
