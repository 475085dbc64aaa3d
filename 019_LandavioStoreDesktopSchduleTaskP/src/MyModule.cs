/*
 * Owns the task badge window and reacts to three notifications. SHOW_POP shows or hides the badge
 * by the PopIsShow setting, TASK_EXEC_UPDATED passes the body to the badge's progress, and
 * GET_SCHDULE_TASK_CONTROL shows the returned form modally. OnRegister stores the instance behind
 * Instance, which is null until then. RequestedControl, set before the request is sent, decides
 * which open flag a returned form sets. The rest wraps TaskService and UserService calls, logging
 * any exception and turning it into null, false or an error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;

namespace Landavio.Store.Desktop.SchduleTaskPopModule
{
    /// <summary>
    /// The floating task badge: keeps frmTaskPop, shows or hides it on SHOW_POP, moves its
    /// progress on TASK_EXEC_UPDATED, and shows the new-task and log windows the schedule-task
    /// module hands back on GET_SCHDULE_TASK_CONTROL.
    /// </summary>
    public class MyModule : Module
    {
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Set only by OnRegister.
        /// </summary>
        private static MyModule module = null;

        /// <summary>
        /// The badge window, made on the first ViewComponent access.
        /// </summary>
        public frmTaskPop frm = null;

        /// <summary>
        /// True while the new-task window, or the log window, asked for from the badge is open.
        /// </summary>
        public bool IsHaveNewTask = false;
        public bool IsHaveLog = false;

        /// <summary>
        /// The window last asked for through SchduleTaskPopHelper.SendGetTaskCtlMsg ("NewTask" or "log").
        /// </summary>
        public string RequestedControl = "";

        /// <summary>
        /// Both services are set from outside; their getters are protected, so only this class and
        /// its subclasses read them.
        /// </summary>
        public ITaskService TaskService { protected get; set; }

        public IUserService UserService { protected get; set; }

        public static MyModule Instance
        {
            get { return module; }
        }

        public override string ModuleName
        {
            get { return "SchduleTaskPopModule"; }
        }

        /// <summary>
        /// HandleNotification acts on exactly these three names.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            IList<string> interests = new List<string>();
            interests.Add("SHOW_POP");
            interests.Add("TASK_EXEC_UPDATED");
            interests.Add("GET_SCHDULE_TASK_CONTROL");
            return interests;
        }

        public override void HandleNotification(INotification notification)
        {
            // This branch runs before the badge check, so returned forms are shown even when no
            // badge exists.
            if (notification.Name == "GET_SCHDULE_TASK_CONTROL")
            {
                Form form = notification.Body as Form;
                if (form == null) return;
                // Any requested value other than NewTask counts as the log window.
                bool isNewTask = RequestedControl == "NewTask";
                // The flag is set before the modal ShowDialog blocks and cleared after it returns,
                // so it is true exactly while the form is open.
                IsHaveNewTask |= isNewTask;
                IsHaveLog |= !isNewTask;
                DialogResult result = form.ShowDialog();
                form.Dispose();
                if (isNewTask) IsHaveNewTask = false; else IsHaveLog = false;
                if (result == DialogResult.OK)
                {
                    // Only an OK result asks for the task list to reload.
                    SendNotification("SCHDULE_TASK_RELOAD");
                }
                return;
            }
            // The other two notifications need a live badge and are dropped without one.
            if (frm == null || frm.IsDisposed) return;
            if (notification.Name == "SHOW_POP")
            {
                // BeginInvoke runs the change on the badge's UI thread without waiting for it.
                frm.BeginInvoke(new ThreadStart(delegate
                {
                    if (IniSetting.PopIsShow) frm.Show(); else frm.Hide();
                }));
            }
            else if (notification.Name == "TASK_EXEC_UPDATED")
            {
                // teBean is null when the body is of another type. Any exception from SetProgress
                // on the UI thread is logged there instead of escaping.
                TaskExecBean teBean = notification.Body as TaskExecBean;
                frm.BeginInvoke(new ThreadStart(delegate
                {
                    try
                    {
                        frm.SetProgress(teBean);
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error(ex);
                    }
                }));
            }
        }

        public override void OnRegister()
        {
            module = this;
        }

        public override void OnRemove()
        {
            // Clears the field as well, so the next ViewComponent get makes a new badge.
            if (frm != null && !frm.IsDisposed) frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// The badge, shown at once when the pop-up setting is on.
        /// </summary>
        public override Object ViewComponent
        {
            get
            {
                // A disposed badge is replaced, just like a missing one.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new frmTaskPop();
                    // Its handle is made at once, so updates from the broker's threads reach a
                    // badge that is not shown yet.
                    IntPtr handle = frm.Handle;
                    if (IniSetting.PopIsShow) frm.Show();
                }
                return frm;
            }
            set
            {
                // The setter only reaches the base class; the getter never reads that value back
                // and keeps returning the badge.
                base.ViewComponent = value;
            }
        }

        #region 权限 (the schedule-task page's function rows)
        /// <summary>
        /// Each right checks one function id of the schedule-task page. HasRight turns a failed
        /// lookup into false, which hides or blocks the function.
        /// </summary>
        public bool IsCanNewTask(string loginName) { return HasRight(loginName, "P3004F01"); }
        public bool IsCanRunNowTask(string loginName) { return HasRight(loginName, "P3004F50"); }
        public bool IsCanStartTask(string loginName) { return HasRight(loginName, "P3004F51"); }
        public bool IsCanStopTask(string loginName) { return HasRight(loginName, "P3004F52"); }
        public bool IsCanRunAllTask(string loginName) { return HasRight(loginName, "P3004F53"); }
        public bool IsCanShowTaskLog(string loginName) { return HasRight(loginName, "P3004F60"); }

        private bool HasRight(string loginName, string pageId)
        {
            try
            {
                return UserService.GetRightByLoginName(loginName, pageId);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return false;
            }
        }
        #endregion

        #region 任务
        /// <summary>
        /// The user's scheduled tasks (IsScheduled 1, IsSystem 0); null on failure.
        /// </summary>
        public List<Task> LoadDatasByCondition()
        {
            try
            {
                CommonFilter f = new CommonFilter();
                f.FieldList.Add(new DataFieldDto() { FieldName = "IsScheduled", DataValue = (short)1, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                f.FieldList.Add(new DataFieldDto() { FieldName = "IsSystem", DataValue = (short)0, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                // ToList turns the service's result into the list the callers get, and a thrown
                // exception yields null instead.
                return TaskService.List(f).ToList();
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
                // Returns null when the service throws, after logging the exception.
                return TaskService.Find(id);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// The task with its latest 15 executions.
        /// </summary>
        public Task LoadTaskExecById(string id)
        {
            try
            {
                return TaskService.Find(id, 15);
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
                // Any exception from the service makes the whole result null rather than a partial
                // list.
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
            // errText starts empty and becomes the common main error text only when the service
            // throws. The enabled value is passed through as given.
            errText = string.Empty;
            try
            {
                TaskService.EnableDisable(enabled, lstIds);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
        }
        #endregion
    }
}
