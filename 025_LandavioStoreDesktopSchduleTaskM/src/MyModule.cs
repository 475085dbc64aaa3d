/*
 * Acts as the schedule-task module of a notification-driven desktop shell and as a thin
 * error-handling layer over the task, task-log, sub-task-type and label-format services.
 * OnRegister stores the instance in a static field, and Instance then returns it. The
 * ViewComponent getter lazily creates the schedule-task view, and HandleNotification pushes
 * execution updates into that view on its UI thread. A request notification instead builds a
 * dialog form and sends it back in a GET_SCHDULE_TASK_CONTROL notification for another party to
 * show. The data methods catch service exceptions, log them and report failure through a null
 * result or an error-text out parameter rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using System.Windows.Forms;
using Landavio.Store.Foundation.Observer;
using System.Threading;
using Landavio.Store.Service;
using Spring.Data;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Spring.Dao;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    public class MyModule : Module
    {
        /// <summary>
        /// One logger shared by every instance; every catch block in the module writes its
        /// exception here.
        /// </summary>
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Set only by OnRegister, so Instance stays null until registration, and a later
        /// registration replaces the earlier instance.
        /// </summary>
        private static MyModule module = null;
        /// <summary>
        /// Cached view returned by ViewComponent; OnRemove clears it so that the next get builds a
        /// fresh control.
        /// </summary>
        private object m_ViewComponent;
        /// <summary>
        /// Holds the same control as m_ViewComponent, typed so HandleNotification can call
        /// NewTaskExec and UpdateTaskExec; it stays null until ViewComponent is first read.
        /// </summary>
        private ctlSchduleTaskView ctlSchduleTaskView1;
        #region 服务
        /// <summary>
        /// 任务Service
        /// </summary>
        public ITaskService TaskService
        {
            // Readable only inside the module or a subclass, but assignable from outside; it must
            // be set before any task method is called.
            protected get;
            set;
        }
        /// <summary>
        /// 任务执行日志Service
        /// </summary>
        public IGroupTaskLogService GroupTaskLogService
        {
            // Same access pattern; the log query and lookup methods need this service to be set
            // first.
            protected get;
            set;
        }
        /// <summary>
        /// 任务子类型Service
        /// </summary>
        public IGroupSubTaskTypeService GroupSubTaskTypeService
        {
            // Same access pattern; GetAllGroupSubTaskType reads it.
            protected get;
            set;
        }
        /// <summary>
        /// Service behind the load and update of the label format, with the same protected getter
        /// and public setter.
        /// </summary>
        public IGeneralLabelFormatService GeneralLabelFormatService
        {
            protected get;
            set;
        }
        #endregion

        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }

        public override string ModuleName
        {
            get
            {
                return "SchduleTaskModule";
            }
        }

        /// <summary>
        /// Builds a new list on each call; these three names are the only ones HandleNotification
        /// acts on.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            IList<string> interests = new List<string>();
            interests.Add("TASK_NEXTEXEC_UPDATED");
            interests.Add("TASK_EXEC_UPDATED");
            interests.Add("REQUEST_SCHDULE_TASK_CONTROL");
            return interests;
        }

        public override void HandleNotification(INotification notification)
        {
            // The body selects the dialog: "NewTask", "log", or any other string, which is passed
            // to the detail control. ToString is called on the body, so it must not be null.
            if (notification.Name == "REQUEST_SCHDULE_TASK_CONTROL")
            {
                string body = notification.Body.ToString();
                if (body == "NewTask")
                {
                    ctlNewSchduleTask ctlNewSchdule = new ctlNewSchduleTask();
                    Form form = CommonMethods.CreateForm(ctlNewSchdule, CommonText.GetCommonText(TextType.New));
                    form.ShowInTaskbar = true;
                    form.MinimizeBox = false;
                    form.MaximizeBox = false;
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.Size = new System.Drawing.Size(1100, 650);
                    // The form is not shown here; it is sent out as the notification body, and
                    // this goes through Instance, so OnRegister must have run.
                    Instance.SendNotification("GET_SCHDULE_TASK_CONTROL", form);
                }
                else if (body == "log")
                {
                    ctlLogView ctlLog = new ctlLogView();
                    Form form = CommonMethods.CreateForm(ctlLog, LanguageTranslate.GetText("ui_task_log"));
                    form.ShowInTaskbar = true;
                    form.MinimizeBox = false;
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.Size = new System.Drawing.Size(800, 600);
                    // The 800x600 size is only the restored size, because the window opens
                    // maximized; unlike the other two dialogs, this one keeps its maximize box.
                    form.WindowState = FormWindowState.Maximized;
                    Instance.SendNotification("GET_SCHDULE_TASK_CONTROL", form);
                }
                else
                {
                    // Any body other than the two keywords reaches FillData1 unchanged before the
                    // form is built around the control.
                    ctlTaskLogDetail ctlTaskLogDetail1 = new ctlTaskLogDetail();
                    ctlTaskLogDetail1.FillData1(body);
                    Form form = CommonMethods.CreateForm(ctlTaskLogDetail1,LanguageTranslate.GetText("ui_common_log"));
                    form.ShowInTaskbar = true;
                    form.MinimizeBox = false;
                    form.MaximizeBox = false;
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.Size = new System.Drawing.Size(650, 500);
                    Instance.SendNotification("GET_SCHDULE_TASK_CONTROL", form);
                }
                // Returning here keeps request notifications away from the view-update code below,
                // which needs a live view.
                return;
            }
            // Execution updates are dropped when the view was never created or has been disposed.
            if (ctlSchduleTaskView1 == null || ctlSchduleTaskView1.IsDisposed)
            {
                return;
            }
            // BeginInvoke queues the delegate on the view's UI thread and returns at once; the
            // captured notification is read later, when the delegate runs.
            ctlSchduleTaskView1.BeginInvoke(new ThreadStart(delegate
            {
                // Serializes the view updates on the sys object; the return statements inside only
                // leave the delegate, so the lock is released.
                lock (sys)
                {
                    if (notification.Name == "TASK_NEXTEXEC_UPDATED") //添加任务执行记录
                    {
                        // The as cast yields null for a body of another type, and such a
                        // notification is then ignored.
                        TaskNextExecBean taskNext = notification.Body as TaskNextExecBean;
                        if (taskNext == null)
                        {
                            return;
                        }
                        try
                        {
                            // Any exception thrown by the view is discarded without logging, so a
                            // failed row update leaves no trace.
                            ctlSchduleTaskView1.NewTaskExec(taskNext);
                        }
                        catch
                        { }
                    }
                    else if (notification.Name == "TASK_EXEC_UPDATED")
                    {
                        // Same pattern as above: a body of the wrong type becomes null and is
                        // skipped.
                        TaskExecBean taskExec = notification.Body as TaskExecBean;
                        if (taskExec == null)
                        {
                            return;
                        }
                        try
                        {
                            ctlSchduleTaskView1.UpdateTaskExec(taskExec);
                        }
                        catch
                        { }
                    }
                }
            }));
        }

        /// <summary>
        /// Registration is what makes Instance usable, and both SendNotification calls above depend
        /// on it.
        /// </summary>
        public override void OnRegister()
        {
            module = this;          
        }

        public override Object ViewComponent
        {
            get
            {
                // A new control is built when none is cached or the old one is disposed; after
                // OnRemove a new one is created even if the old control is still alive.
                if (m_ViewComponent == null || ctlSchduleTaskView1.IsDisposed)
                {
                    ctlSchduleTaskView1 = new ctlSchduleTaskView();
                    m_ViewComponent = ctlSchduleTaskView1;
                }
                return m_ViewComponent;
            }
            set
            {
                // The value goes to the base property, not to m_ViewComponent, so the getter above
                // never returns what was set here.
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// Only the cache is cleared: ctlSchduleTaskView1 still points at the old control, and
        /// HandleNotification keeps updating it until it is disposed.
        /// </summary>
        public override void OnRemove()
        {
            m_ViewComponent = null;
        }
        /// <summary>
        /// A null or empty Id means insert, and Create supplies the new id; otherwise the task is
        /// updated and its own id is returned. On failure the method returns the incoming Id and
        /// sets errorText, so a failed insert returns null or empty.
        /// </summary>
        public string InsertOrUpdate(Task data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    TaskService.Update(data);//更新任务
                }
                else
                {
                    id = TaskService.Create(data);//插入任务
                }
                return id;
            }
            catch (DuplicateKeyException ex)  //唯一性约束的冲突异常
            {
                errorText = LanguageTranslate.GetText("message_error_task_same_task_no");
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
            return id;
        }
        /// <summary>
        /// Deletes all given ids in one service call.
        /// </summary>
        public void DeleteTask(List<String> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                TaskService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException ex)//乐观锁异常
            {
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex) //当要删除的数据仍被引用时导致的关联约束异常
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

        public List<Task> LoadDatasByCondition(List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            // Filtering builds a new list, so the caller's list keeps its FolderNo entries. A null
            // or empty list is passed through as is, so the Adds below write into the caller's
            // empty list, and a null list makes Add throw, which returns null with the general
            // error.
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                //去掉由UltraGrid过滤面板生成的条件DataField
                lstDataFieldsDto = lstDataFieldsDto.Where(p => (p.FieldName != "FolderNo")).ToList();
            }
            errText = string.Empty;
            try
            {
                CommonFilter f = new CommonFilter();
                f.FieldList = lstDataFieldsDto;
                // Two fixed conditions are appended so that only tasks with IsScheduled = 1 and
                // IsSystem = 0 are returned.
                f.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsScheduled",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.Filter,
                    FieldType = (int)FieldTypeEnum.shortType
                });
                f.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsSystem",//2015-03-24 newly added 只查询非系统任务Task
                    DataValue = (short)0,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.Filter,
                    FieldType = (int)FieldTypeEnum.shortType
                });
                return TaskService.List(f).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        
        public List<GroupTaskLog> LoadLogDatasByCondition(List<DataFieldDto> lstDataFieldsDto, string sortColumn, bool isDescending, out string errText)
        {
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                //去掉由UltraGrid过滤面板生成的条件DataField
                lstDataFieldsDto = lstDataFieldsDto.Where(p => (p.FieldName != "FolderNo")).ToList();
            }
            errText = string.Empty;
            try
            {
                CommonFilter f = new CommonFilter();
                f.FieldList = lstDataFieldsDto;
                // Exactly one sort entry is always sent: the caller's column and direction, or
                // BDatetime descending when no column is given.
                IList<OrderByDto> orderByDto = new List<OrderByDto>();
                OrderByDto orderBy = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    orderBy.ColumnName = sortColumn;
                    orderBy.IsDesc = isDescending;
                    orderByDto.Add(orderBy);
                }
                else
                {
                    orderBy.ColumnName = "BDatetime";
                    orderBy.IsDesc = true;
                    orderByDto.Add(orderBy);
                }

                return GroupTaskLogService.List(f, orderByDto).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        public GroupTaskLog GetGroupTaskLogById(string id)
        {
            try
            {
                // Returns whatever Find yields, and null after any exception, so the caller cannot
                // tell a missing log from a failed lookup.
                return GroupTaskLogService.Find(id);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }
        public GroupTaskLog GetGroupTaskLogByExecId(string execId)
        {
            try
            {
                // The same lookup, keyed by execution id instead of log id, with the same
                // null-on-error rule.
                return GroupTaskLogService.FindByExecId(execId);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

        public Task LoadTaskExecById(string id)
        {
            try
            {
                // This differs from LoadTaskById only in the extra argument passed to Find.
                return TaskService.Find(id, 15);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

        public Task LoadTaskById(string id)
        {
            try
            {
                return TaskService.Find(id);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }
                
        public List<Task> LoadTasks(List<string> lstIds)
        {
            try
            {
                // The ids go to the service in one call; the result is copied into a List, or null
                // comes back on error.
                return TaskService.Find(lstIds).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }
        public void EnabledTask(List<string> lstIds, short enabled, out string errText)
        {
            errText = string.Empty;
            try
            {
                // The flag is passed first, and every id in the list receives the same enabled
                // value.
                TaskService.EnableDisable(enabled,lstIds);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
        }
        /// <summary>
        /// Add is called on the FieldList of a new CommonFilter, so this works only if the filter
        /// starts with a list; on any exception the method returns null.
        /// </summary>
        public List<GroupSubTaskType> GetAllGroupSubTaskType()
        {
            try
            {
                CommonFilter f = new CommonFilter();
                f.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.Filter,
                    FieldType = (int)FieldTypeEnum.intType
                });
                IList<OrderByDto> lstOrdersByDto = new List<OrderByDto>();
                OrderByDto orderByDto = new OrderByDto();
                // The enabled sub-task types come back in ascending ConnOrder.
                orderByDto.ColumnName = "ConnOrder";
                orderByDto.IsDesc = false;
                lstOrdersByDto.Add(orderByDto);
                return GroupSubTaskTypeService.List(f, lstOrdersByDto).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }
        /// <summary>
        /// 更新内部文件名称格式
        /// </summary>
        /// <param name="glf"></param>
        /// <param name="errorText"></param>
        public void UpdateGeneralLabelFormat(GeneralLabelFormat glf, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                GeneralLabelFormatService.Update(glf);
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
            
        }
        /// <summary>
        /// 加载内部文件名称格式
        /// </summary>
        /// <returns></returns>
        public GeneralLabelFormat LoadAllGeneralLabelFormat()
        {
            try
            {
                CommonFilter f = new CommonFilter();
                // Matches the single row whose Id equals the enum member name
                // DataTypeEnum.FileName.
                f.FieldList = new List<DataFieldDto>() {
                    new DataFieldDto()
                    {
                        FieldName = "Id",
                        DataValue = DataTypeEnum.FileName.ToString(),
                        SearchMethod = FieldsSearchMode.Equal,
                        FilterType = FieldsFilterInfo.Filter,
                        FieldType = (int)FieldTypeEnum.stringType
                    }
                };
                IList<GeneralLabelFormat> data = GeneralLabelFormatService.List(f);
                // Returns the first match, or null when the service returns null, returns no rows,
                // or throws.
                if (data != null && data.Count > 0)
                {
                    return data[0];
                }
                else
                {
                    return null;
                }
                
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            return null;
        }
        /// <summary>
        /// Lock object used only by the UI-thread delegate in HandleNotification; it is set by a
        /// field initializer, so it exists before any notification arrives.
        /// </summary>
        private object sys = new object();
    }
}
