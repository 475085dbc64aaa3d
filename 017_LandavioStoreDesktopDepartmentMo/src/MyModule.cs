/*
 * Department module for the notification-driven module framework. It keeps a static handle to its
 * registered instance, hands out the department list view, and answers preview requests with a
 * view in preview mode. It also wraps IDeptService calls for create, update, bulk field update,
 * paged query and delete. Each data method catches service exceptions, logs them, puts a localized
 * message in the out parameter and returns null or nothing, so callers check the result or an
 * empty error text rather than catching. The view class reaches these methods through Instance,
 * which is set only once OnRegister has run.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Spring.Dao;
using Spring.Data;
using log4net;
using System;
using Landavio.Store.Foundation.Module;
using System.Linq;

namespace Landavio.Store.Desktop.DepartmentModule
{
    public class MyModule : Module
    {
        /// <summary>
        /// Cached view returned by ViewComponent; OnRemove clears it so the next read builds a
        /// fresh control.
        /// </summary>
        private object m_ViewComponent;

        //日志
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Set by OnRegister and read through Instance; until the framework registers the module it
        /// stays null, so earlier use of Instance gets null.
        /// </summary>
        private static MyModule module = null;

        /// <summary>
        /// Same control as m_ViewComponent, kept with its real type so the getter can test
        /// IsDisposed.
        /// </summary>
        private ctlDeptView ctlDeptView1;


        /// <summary>
        /// Assigned from outside; every data method below calls it without a null check.
        /// </summary>
        public IDeptService DeptService { protected get; set; }

        /// <summary>
        /// 当前模块实例
        /// </summary>
        public static MyModule Instance
        {
            get { return module; }
        }


        /// <summary>
        /// 获取模块的名称
        /// </summary>
        public override string ModuleName
        {
            get
            {
                return "DepartmentModule";
            }
        }

        /// <summary>
        /// 注册感兴趣的消息
        /// </summary>
        /// <returns></returns>
        public override IList<string> ListNotificationInterests()
        {
            List<string> lst = new List<string>();
            // Preview requests are the only subscription, so HandleNotification never sees other
            // names from the framework.
            lst.Add("REQUEST_PREVIEW_UI");
            return lst;
        }

        /// <summary>
        ///  处理感兴趣的消息
        ///  处理获取浏览视图的请求
        /// </summary>
        public override void HandleNotification(INotification notification)
        {
            if (notification.Name == "REQUEST_PREVIEW_UI")
            {
                string str = notification.Body.ToString();

                // The body is compared by its string form, so only a body whose ToString equals
                // the Department enum name gets a reply; requests meant for other modules fall
                // through untouched.
                if (str == DataTypeEnum.Department.ToString())
                {
                    // A new control each time, separate from the cached ViewComponent, switched to
                    // preview mode before it is sent back.
                    ctlDeptView view = new ctlDeptView();
                    view.SetPreView();
                    Instance.SendNotification("SEND_PREVIEW_UI", view);
                }
            }
        }

        /// <summary>
        /// 注册模块时记录当前模块实例
        /// </summary>
        public override void OnRegister()
        {
            module = this;
        }

        /// <summary>
        /// 视图构件属性
        /// </summary>
        public override object ViewComponent
        {
            get
            {
                // The IsDisposed test is reached only when m_ViewComponent is set, and the only
                // place that sets it also sets ctlDeptView1, so a disposed view is replaced on the
                // next read instead of being handed out again.
                if (m_ViewComponent == null || ctlDeptView1.IsDisposed)
                {
                    ctlDeptView1 = new ctlDeptView();
                    m_ViewComponent = ctlDeptView1;
                }
                return m_ViewComponent;
            }
            set
            {
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// 移除或删除模块时调用。
        /// </summary>
        public override void OnRemove()
        {
            // Only the cached reference is dropped; the control itself is not disposed here.
            m_ViewComponent = null;
        }

        /// <summary>
        /// 插入或更新数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="errorText"></param>
        /// <returns></returns>
        public Dept InsertOrUpdate(Dept data, out string errorText)
        {
            errorText = string.Empty;
            // A null or empty Id marks a new department and goes to Create; any other Id goes to
            // Update.
            string id = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    DeptService.Update(data);
                }
                else
                {
                    DeptService.Create(data);
                }
                // Re-reads the record by data.Id after the write, so the caller gets what the
                // service finds rather than the object it passed in.
                return DeptService.Find(data.Id);
            }
            catch (DuplicateKeyException duplicateKey)
            {
                // A duplicate key is reported as a repeated department number; integrity
                // violations and all other failures get the shared common texts.
                errorText = LanguageTranslate.GetText("message_error_dept_same_no");
                m_Log.Error(duplicateKey);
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
            // Reached only after a caught exception, with errorText already set.
            return null;
        }

        /// <summary>
        /// Writes the same field values to every record in ids and returns those records freshly
        /// loaded; on failure returns null with errorText set.
        /// </summary>
        public List<Dept> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                DeptService.Update(fields, ids);
                return DeptService.Find(ids).ToList();
            }
            catch (DuplicateKeyException duplicateKey)
            {
                errorText = LanguageTranslate.GetText("message_error_dept_same_no");
                m_Log.Error(duplicateKey);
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

        /// <summary>
        /// 从数据库删除部门
        /// </summary>
        /// <param name="lstIDs"></param>
        /// <param name="errorText"></param>
        public void DeleteDept(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                DeptService.Delete(lstIDs);
            }
            catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
            {
                // An optimistic-lock failure is only logged; errorText stays empty, so callers go
                // on as if the delete succeeded.
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException badSqlex)
            {
                // Integrity violations here get the general error text, not the dedicated one used
                // by the update methods.
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(badSqlex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// 根据查询条件查询部门数据
        /// </summary>
        /// <param name="beginIndex"></param>
        /// <param name="endIndex"></param>
        /// <param name="lstDataFieldsDto"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public List<Dept> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto order = new OrderByDto();
                // Results are always sorted by DeptNo ascending; callers cannot choose another
                // order.
                order.ColumnName = "DeptNo";
                order.IsDesc = false;  //默认升序排列
                // beginIndex and endIndex go straight into the page window, so the caller's paging
                // decides which slice is loaded.
                PageCtrlDto ctrl = new PageCtrlDto(beginIndex, endIndex);

                CommonFilter filter = new CommonFilter();

                filter.FieldList = lstDataFieldsDto;

                List<Dept> lstRet = DeptService.List(filter, new List<OrderByDto> { order }, ctrl).ToList();

                return lstRet;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            // Null signals a failed load, with errText set.
            return null;
        }

        /// <summary>
        /// 删除当前文件夹所有部门数据
        /// </summary>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // Removes every department of one folder; the view passes 0 when it has no current
                // folder.
                DeptService.DeleteByFolder(folderNo);
            }
            catch (Exception exp)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(exp);
            }
        }
    }
}
