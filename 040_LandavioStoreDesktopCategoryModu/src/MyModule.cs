/*
 * Acts as the category module's bridge between the desktop framework and the category service. It
 * registers itself as a static instance, supplies a lazily built category view, and answers
 * preview requests with a fresh view. The view code calls back through Instance to reach the
 * service methods, so OnRegister must have run first. Each service wrapper catches exceptions,
 * logs them and reports a user-facing message through an out parameter instead of throwing,
 * returning null for the data on failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;

using Landavio.Store.Common;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using System.Linq;

namespace Landavio.Store.Desktop.CategoryModule
{
    public class MyModule : Foundation.Module.Module
    {
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only in OnRegister and never cleared, so Instance stays null until the framework
        /// registers the module.
        /// </summary>
        private static MyModule module = null;

        #region Module属性
        private object m_ViewComponent;
        private ctlCategoryView ctlCategoryView1;

        /// <summary>
        /// Must be assigned before any service wrapper runs; the getter is protected, so outside
        /// code can set it but not read it.
        /// </summary>
        public ICategoryService CategoryService { protected get; set; }

        public static MyModule Instance
        {
            get { return module; }
        }

        public override string ModuleName
        {
            get { return "CategoryModule"; }
        }

        /// <summary>
        /// Only preview requests are subscribed, and HandleNotification ignores any other name.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            List<string> l = new List<string>();

            l.Add("REQUEST_PREVIEW_UI");

            return l;
        }

        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == "REQUEST_PREVIEW_UI")
            {
                string str = notification.Body.ToString();

                // The body is compared by its string form, so only the Category enum name triggers
                // a reply; other data types get no answer from this module.
                if (str == DataTypeEnum.Category.ToString())
                {
                    // A separate view is built for the preview rather than reusing the cached
                    // ViewComponent, so preview setup leaves the module's main view untouched.
                    ctlCategoryView view = new ctlCategoryView();

                    view.SetPreView();

                    Instance.SendNotification("SEND_PREVIEW_UI", view);

                }
            }
        }

        public override void OnRegister()
        {
           

            module = this;
        }

        public override object ViewComponent
        {
            get
            {
                // Rebuilds the view when nothing is cached or the cached control was disposed;
                // otherwise every get returns the same instance.
                if (m_ViewComponent == null || ctlCategoryView1.IsDisposed)
                {
                    ctlCategoryView1 = new ctlCategoryView();

                    m_ViewComponent = ctlCategoryView1;
                }

                return m_ViewComponent;
            }
            set
            {
                // The setter forwards to the base class and does not replace m_ViewComponent, so
                // the getter keeps returning its own cached control.
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            // Dropping the reference makes the next ViewComponent read build a new control.
            m_ViewComponent = null;
        }
        #endregion

        #region 相关服务层

        public Category InsertOrUpdate(Category data, out string errorText)
        {
            errorText = string.Empty;

            string id = data.Id;
            try
            {
                // A non-empty Id marks an existing record to update; a null or empty Id means a
                // new record is created.
                if (!string.IsNullOrEmpty(id))
                {
                    CategoryService.Update(data);
                }
                else
                {
                    CategoryService.Create(data);
                }

                // The record is read back from the service, so the caller gets the stored state
                // rather than the object it passed in.
                return CategoryService.Find(data.Id);
            }
            catch (Spring.Data.DuplicateKeyException sdke)
            {
                // The specific Spring exceptions are caught before the general one, so duplicate
                // numbers and integrity violations each get their own message. Every failure ends
                // at return null with errorText set.
                errorText = LanguageTranslate.GetText("message_error_category_same_no");
                m_Log.Error(sdke);
            }
            catch (Spring.Dao.DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(dive);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

            return null;
        }

        public List<Category> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                CategoryService.Update(fields, ids);

                // Returns the updated rows re-read by id, so the view can merge them into its grid
                // in place.
                return CategoryService.Find(ids).ToList();
            }
            catch (Spring.Data.DuplicateKeyException sdke)
            {
                errorText = LanguageTranslate.GetText("message_error_category_same_no");
                m_Log.Error(sdke);
            }
            catch (Spring.Dao.DataIntegrityViolationException dive)
            {
                errorText = CommonText.GetCommonText(TextType.DataIntegrityViolation);
                m_Log.Error(dive);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }

            return null;
        }

        public void DeleteCategory(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                CategoryService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException oole)
            {
                m_Log.Error(oole);
            }
            catch (Spring.Dao.DataIntegrityViolationException dive)
            {
                // An integrity violation during delete is reported with the cannot-delete text
                // rather than the integrity text used when saving.
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(dive);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        public List<Category> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Results are always ordered ascending by CategoryNo, and the page window comes
                // from beginIndex and endIndex.
                OrderByDto dto = new OrderByDto();
                dto.ColumnName = "CategoryNo";
                dto.IsDesc = false;

                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex, endIndex);

                CommonFilter filter = new CommonFilter();
                // The caller's field list is passed unchanged as the filter conditions.
                filter.FieldList = lstDataFieldsDto;

                IList<Category> datas = CategoryService.List(filter,new List<OrderByDto>() { dto }, pageCtrlDto);

                return datas.ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                // Deletes by folder number; the view passes 0 when no folder is open.
                CategoryService.DeleteByFolder(folderNo);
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
