/*
 * Gives the desktop role screen its data operations, and tracks the registered module instance
 * that the view reaches through the static Instance. OnRegister stores the instance and the view
 * is built lazily on first access. Each data method calls RoleService or PageService inside a try
 * block. A caught exception is logged and mapped to localized text in an out parameter, so callers
 * test that text or a null result instead of catching exceptions themselves. Roles are written
 * first and then re-read from the service, so the caller gets the stored state back rather than
 * its own input.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using log4net;
using Landavio.Store.Desktop.RoleModule;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using System.Linq;
using Landavio.Store.Desktop.Common;
using System.Collections;

namespace Landavio.Store.Desktop.RoleModule
{
    public class MyModule : Module
    {
        /// <summary>
        /// Shared by all instances; every caught exception below goes through it before the method
        /// returns.
        /// </summary>
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only in OnRegister, so Instance returns null until the module has been registered.
        /// </summary>
        private static MyModule m_Module = null;
        /// <summary>
        /// Injected from outside; every role operation below dereferences it without a null check.
        /// </summary>
        public IRoleService RoleService { protected get; set; }

        public IPageService PageService { protected get; set; }

        public static MyModule Instance
        {
            get { return m_Module; }
        }

        public override string ModuleName
        {
            get
            {
                return "RoleModule";
            }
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
            m_Module = this;
        }

        private object m_ViewComponent = null;
        public override object ViewComponent
        {
            get
            {
                // Built on first read and cached; OnRemove clears the cache so the next read
                // builds a fresh view.
                if (m_ViewComponent == null)
                {
                    m_ViewComponent = new ctlRoleView();
                }

                return m_ViewComponent;
            }
            set
            {
                // Stores on the base class only, while the getter above reads its own cached
                // field.
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            m_ViewComponent = null;
        }

        #region 数据服务

        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public Role InsertOrUpdate(Role data, out string errorText)
        {
            errorText = string.Empty;
            var id = data.Id;
            try
            {
                // An empty or null Id marks a role that has not been saved yet; any other Id is
                // treated as an existing row.
                if (!string.IsNullOrEmpty(id))
                {
                    RoleService.Update(data);
                }
                else
                {
                    RoleService.Create(data);
                }
                // Re-reads by data.Id after the write, so a successful call returns the stored
                // role rather than the caller's object.
                return RoleService.Find(data.Id);
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                // A key clash on create or update is reported with the duplicate-role message.
                errorText = LanguageTranslate.GetText("message_error_role_same_role");

                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }

            // Reached only through one of the catch blocks, so null always comes with a non-empty
            // errorText.
            return null;
        }

        /// <summary>
        /// Applies one set of field changes to every role in ids in a single service call, then
        /// reloads those roles so the view can merge them into its list.
        /// </summary>
        public List<Role> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                RoleService.Update(fields, ids);

                return RoleService.Find(ids).ToList<Role>();
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_role_same_role");

                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.CanNotDelete);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }

            return null;
        }

        public void DeleteRole(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                // An optimistic-lock failure below is only logged and leaves errorText empty, so
                // the caller treats that case as a successful delete.
                RoleService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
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

        /// <summary>
        /// Fetches one page of roles between beginIndex and endIndex, sorted by RoleName ascending
        /// and filtered by the given fields.
        /// </summary>
        public List<Role> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                // Drops any FolderNo condition from the search fields. Where and ToList build a
                // new list, so the caller's list is left unchanged.
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }
            errText = string.Empty;
            try
            {
                OrderByDto orderbydto = new OrderByDto();
                orderbydto.ColumnName = "RoleName";
                orderbydto.IsDesc = false;

                PageCtrlDto pageCtrlDto = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter roleFilter = new CommonFilter();
                roleFilter.FieldList = lstDataFieldsDto;
                List<Role> listOrganizations = RoleService.List(roleFilter, new List<OrderByDto> { orderbydto }, pageCtrlDto).ToList();

                return listOrganizations;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);

                // Unlike the write methods, a failed load returns null, and errText carries the
                // general error text.
                return null;
            }
        }

        /// <summary>
        /// Deletes every role stored under folderNo; the view passes 0 when no folder is selected.
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                // As in DeleteRole, an optimistic-lock failure is logged without setting
                // errorText.
                RoleService.DeleteByFolder(folderNo);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                m_Log.Error(ex);
            }
            catch (Spring.Dao.DataIntegrityViolationException ex)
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

        public Role LoadRoleById(string id)
        {
            try
            {
                // Only DuplicateKeyException is caught here; any other exception from Find reaches
                // the caller.
                return RoleService.Find(id);
            }
            catch (Spring.Data.DuplicateKeyException ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Lists pages whose IsEnabled, IsCommonVisible and IsRoleVisible flags all equal 1. These
        /// are the pages offered when a role is configured.
        /// </summary>
        public List<Page> GetAllPages() {
            try
            {
                var filter = new CommonFilter();
                // The three conditions are AND-combined equality tests on short values.
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AndFilter,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsCommonVisible",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AndFilter,
                    FieldType = 0
                });
                filter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsRoleVisible",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AndFilter,
                    FieldType = 0
                });
                // Null is passed for the ordering, so the pages come back in whatever order the
                // service uses.
                var pages = PageService.List(filter, null).ToList<Page>();
                return pages;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }

        #endregion
    }
}
