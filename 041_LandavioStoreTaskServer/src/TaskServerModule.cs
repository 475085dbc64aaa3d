/*
 * Hosts the task server inside the module and notification framework. It declares which
 * notification names it handles and starts each handler on its own thread. The handlers schedule
 * transmission tasks, run the import and export steps, cancel work, detect scales, react to scale
 * changes and apply scale key settings. Results and failures go back out as notifications through
 * the static Instance. Import and export are two-step flows that share state on the module:
 * ImportParam and ExportParam are stored by the first notification and read by the second. Because
 * every handler runs on a separate thread, nothing here forces the second step to wait for the
 * first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using log4net;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.TaskServer.Executable;
using Landavio.Store.TaskServer.Export;
using Landavio.Store.TaskServer.Import;
using Landavio.Store.TaskServer.ScaleDetection;
using Landavio.Store.TaskServer.ScaleStatus;
using Landavio.Store.TaskServer.Transmission;

namespace Landavio.Store.TaskServer
{
    public class TaskServerModule : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskServerModule));

        private TransmissionTaskManager TransmissionTaskManager { get; set; }

        private ScaleStatusMonitor ScaleStatusMonitor { get; set; }

        private ScaleUseStatusMonitor ScaleUseStatusMonitor { get; set; }

        private ScaleKeyMonitor ScaleKeyMonitor { get; set; }

        private IScaleDetector ScaleDetector { get; set; }

        private ReceiveTradeMonitor ReceiveTradeMonitor { get; set; }

        private SetScaleKeyConfig SetScaleKeyConfig { get; set; }

        private SystemCleaner SystemCleaner { get; set; }

        private GroupTaskScheduler GroupTaskScheduler { get; set; }

        private IImportWriteManager ImportWriteManager { get; set; }

        private IImportParseManager ImportParseManager { get; set; }

        private MtImportParamDto ImportParam { get; set; }

        private IExportSplitManager ExportSplitManager { get; set; }

        private IExportParseManager ExportParseManager { get; set; }

        private MtExportParamDto ExportParam { get; set; }

        /// <summary>
        /// Instance is null until OnRegister runs and becomes null again in OnRemove. Handlers that
        /// send notifications go through it.
        /// </summary>
        private static TaskServerModule m_Module = null;
        public static TaskServerModule Instance
        {
            get
            {
                return m_Module;
            }
        }

        public override string ModuleName
        {
            get
            {
                return "TaskServerModule";
            }
        }

        /// <summary>
        /// These names must match the case labels in HandleNotification exactly, including the
        /// differing spellings of IMPORT_CANCELED and EXPORT_CANCELLED.
        /// </summary>
        public override IList<String> ListNotificationInterests()
        {
            IList<String> NotificationList = new List<String>();
            NotificationList.Add("SCHEDULE_TRANSMISSION_TASK");
            NotificationList.Add("OPEN_SCALE_MONITOR");
            NotificationList.Add("CHANGE_SCALE");
            NotificationList.Add("CANCEL_TRANSMISSION_TASK");
            NotificationList.Add("DETECT_SCALES");
            NotificationList.Add("IMPORT_PARSE");
            NotificationList.Add("IMPORT_IGNORE_ERROR");
            NotificationList.Add("IMPORT_CANCELED");
            NotificationList.Add("EXPORT_SPLIT");
            NotificationList.Add("EXPORT");
            NotificationList.Add("EXPORT_CANCELLED");
            NotificationList.Add("TRANSACTION_LOG_CONFIG");
            NotificationList.Add("RETRIEVEDATA_CONFIG");
            NotificationList.Add("CHANGE_SYS_KEY_CONFIG");
            return NotificationList;
        }

        //通知实现处理方法
        // INotification notification  切记：将通知对象中主要的对象传递到handle当中并未作空判断
        //   被响应的通知的切记 切记   空判断可能发生空指针异常 建议 开发人员空判断
        public override void HandleNotification(INotification notification)
        {
            // Every handled notification runs on its own new thread with no limit on concurrency.
            Thread thread = null;
            // A name with no case label starts no thread and is silently ignored.
            switch (notification.Name)
            {
                case "SCHEDULE_TRANSMISSION_TASK":
                    thread = new Thread(ScheduleTransmissionTask);
                    thread.Start(notification);
                    break;
                case "OPEN_SCALE_MONITOR":
                    thread = new Thread(StartStatusMonitor);
                    thread.Start(notification);
                    break;
                case "CHANGE_SCALE":
                    thread = new Thread(HandleScaleChange);
                    thread.Start(notification);
                    break;
                case "CANCEL_TRANSMISSION_TASK":
                    thread = new Thread(CancelTransmissionTask);
                    thread.Start(notification);
                    break;
                case "DETECT_SCALES":
                    thread = new Thread(DetectScales);
                    thread.Start(notification);
                    break;
                case "IMPORT_PARSE":
                    thread = new Thread(ImportParse);
                    thread.Start(notification);
                    break;
                case "IMPORT_IGNORE_ERROR":
                    thread = new Thread(Import);
                    thread.Start(notification);
                    break;
                case "IMPORT_CANCELED":
                    thread = new Thread(ImportCanceled);
                    thread.Start(notification);
                    break;
                case "EXPORT_SPLIT":
                    thread = new Thread(ExportSplit);
                    thread.Start(notification);
                    break;
                case "EXPORT":
                    thread = new Thread(Export);
                    thread.Start(notification);
                    break;
                case "EXPORT_CANCELLED":
                    thread = new Thread(ExportCanceled);
                    thread.Start(notification);
                    break;
                case "TRANSACTION_LOG_CONFIG":
                    thread = new Thread(ReceiveTradeConfig);
                    thread.Start(notification);
                    break;
                case "RETRIEVEDATA_CONFIG":
                    thread = new Thread(ReceiveDataConfig);
                    thread.Start(notification);
                    break;
                case "CHANGE_SYS_KEY_CONFIG":
                    thread = new Thread(ScaleKeyConfig);
                    thread.Start(notification);
                    break;
            }
        }

        /// <summary>
        /// Instance is set before Start so that the monitors and schedulers started there run with
        /// the module already reachable.
        /// </summary>
        public override void OnRegister()
        {
            m_Module = this;
            Start();
        }

        public override void OnRemove()
        {
            m_Module = null;
            Stop();
        }
        
        /// <summary>
        /// A bean whose first task is a group task is handed whole to the group scheduler. Any
        /// other bean is split into one queued bean per task. If anything throws, a TASKS_UPDATE
        /// notification with fixed failure values is sent for the first task's Id.
        /// </summary>
        private void ScheduleTransmissionTask(Object param)
        {
            String lastTaskId = null;
            try
            {
                INotification notification = (param as INotification);
                if (notification == null)
                {
                    return;
                }
                TaskOperationBean taskOperationBean = notification.Body as TaskOperationBean;
                if (taskOperationBean == null)
                {
                    return;
                }
                // The first task's Id is taken before anything else so the failure notification
                // can name it. An empty TaskList throws here, and the notification is then sent
                // with a null TaskId.
                lastTaskId = taskOperationBean.TaskList[0].Id;
                // Scheduled (group) tasks go to their scheduler, which runs them or changes their
                // schedule. The dispatcher runs one task a bean, so each task is queued on its own.
                if (taskOperationBean.TaskList[0].TaskType == TaskTypeEnum.GROUP_TASK.ToString())
                {
                    GroupTaskScheduler.Operate(taskOperationBean);
                    return;
                }
                foreach (TaskBean task in taskOperationBean.TaskList)
                {
                    // Each queued bean keeps the original Operation but holds a single task. For
                    // example, a bean with three tasks becomes three queued beans.
                    TransmissionTaskQueue.Instance.Enqueue(new TaskOperationBean { Operation = taskOperationBean.Operation, TaskList = new List<TaskBean> { task } });
                }

            }
            catch (Exception e)
            {
                log.Error("Exception while scheduling transmission task.", e);
                try
                {
                    TransStatusDto transStatusDto = new TransStatusDto
                    {
                        Progress = 0,
                        Result = -1,
                        ResultDetail = -4,
                        Status = 0,
                        TaskId = lastTaskId
                    };
                    // The notification is sent inside its own try so that a failure while
                    // reporting is logged instead of escaping the thread.
                    TaskServerModule.Instance.SendNotification("TASKS_UPDATE", transStatusDto);
                }
                catch (Exception e1)
                {
                    log.Error("Exception while notifying.", e1);
                }

            }
        }

        /// <summary>
        /// This is the first import step. The parameters are stored on the module before parsing,
        /// so a later IMPORT_IGNORE_ERROR writes with this same object. ParsedFieldNames is filled
        /// in only when DoParse returns without throwing.
        /// </summary>
        private void ImportParse(Object param)
        {
            try
            {
                INotification notification = (param as INotification);
                if (notification == null)
                {
                    return;
                }
                MtImportParamDto importParam = notification.Body as MtImportParamDto;
                if (importParam == null)
                {
                    return;
                }
                ImportParam = importParam;
                ImportParam.ParsedFieldNames = ImportParseManager.DoParse(importParam);
            }
            catch (Exception e)
            {
                log.Error("Exception while parsing with MTImport.", e);
            }
        }

        /// <summary>
        /// This is the second import step. It writes whatever ImportParam the last IMPORT_PARSE
        /// stored, which is null if none has run. Only a body that is an ImportTaskIgnoreBean with
        /// IsIgnored false stops the write; a null or differently typed body still writes.
        /// </summary>
        private void Import(Object param)
        {
            try
            {
                // The desktop asks to go on past the parse errors, or not (it went back or closed).
                ImportTaskIgnoreBean bean = (param as INotification).Body as ImportTaskIgnoreBean;
                if (bean != null && !bean.IsIgnored)
                {
                    return;
                }
                ImportWriteManager.DoWrite(ImportParam);
            }
            catch (Exception e)
            {
                log.Error("Exception while importing.", e);
            }
        }

        private void ImportCanceled(Object param)
        {
            try
            {
                ImportWriteManager.Cancel();
            }
            catch (Exception e)
            {
                log.Error("Exception while canceling import.", e);
            }
        }

        /// <summary>
        /// This is the first export step. ExportParam is replaced only after DoSplit returns
        /// without an exception. An EXPORT notification handled while a split is still running
        /// therefore sees the previous value.
        /// </summary>
        private void ExportSplit(Object param)
        {
            try
            {
                INotification notification = (param as INotification);
                if (notification == null)
                {
                    return;
                }
                MtExportParamDto exportParamD = notification.Body as MtExportParamDto;
                if (exportParamD == null)
                {
                    return;
                }
                ExportSplitManager.DoSplit(exportParamD);
                ExportParam = exportParamD;
            }
            catch (Exception e)
            {
                log.Error("Exception while parsing with MTImport.", e);
            }
        }

        //UIModule发送导出通知过来
        private void Export(Object param)
        {
            try
            {
                ExportParseManager.DoParse(ExportParam);
            }
            catch (Exception e)
            {
                log.Error("Exception while importing.", e);
            }
        }

        //处理UIModule发送过来的导出取消通知
        private void ExportCanceled(Object param)
        {
            try
            {
                ExportSplitManager.Cancel();
                ExportParseManager.Cancel();
            }
            catch (Exception e)
            {
                log.Error("Exception while canceling export.", e);
            }
        }

        //处理UIModule发送过来的配置指令
        private void ReceiveTradeConfig(Object param)
        {
            try
            {
                SetScaleKeyConfig.SetReceiveTradeParams();

            }
            catch (Exception e)
            {
                log.Error("Exception while parsing with MTImport.", e);
            }
        }

        //处理UIModule发送过来的配置指令
        private void ReceiveDataConfig(Object param)
        {
            try
            {
                SetScaleKeyConfig.SetReceiveDataParams();
            }
            catch (Exception e)
            {
                log.Error("Exception while parsing with MTImport.", e);
            }
        }

        private void ScaleKeyConfig(Object param)
        {
            try
            {
                SetScaleKeyConfig.SetSysScaleKeyParams();
            }
            catch (Exception e)
            {
                log.Error("Exception while parsing with MTImport.", e);
            }
        }

        //处理传输任务取消
        private void CancelTransmissionTask(Object param)
        {
            try
            {
                INotification notification = (param as INotification);
                if (notification == null)
                {
                    return;
                }
                String taskId = notification.Body as String;
                if (taskId == null)
                {
                    return;
                }
                bool cancelResult = MtScaleKeyProxy.CancelTask(taskId);
                TaskServerModule.Instance.SendNotification("CANCEL_TRANSMISSION_TASK_RESULT", new TransmissionCanceledResultDto
                {
                    Result = cancelResult,
                    TaskId = taskId
                });
            }
            catch (Exception e)
            {
                log.Error("Exception while canceling transmission task.", e);
            }
        }

        //探测秤
        private void DetectScales(Object param)
        {
            try
            {
                IList<Domain.Entity.Scale> scaleList = ScaleDetector.DetectScale();
                TaskServerModule.Instance.SendNotification("DETECT_SCALES_RESULT", scaleList);
            }
            catch (Exception e)
            {
                log.Error("Exception while detecting scales.", e);
            }
        }

        //起秤状态检查
        private void StartStatusMonitor(Object param)
        {
            ReceiveTradeMonitor.Execute();
            ScaleUseStatusMonitor.Execute();
        }

        //秤发生变更
        private void HandleScaleChange(Object param)
        {
            try
            {
                INotification notification = (param as INotification);
                if (notification == null)
                {
                    return;
                }
                ScaleSyncDto dto = notification.Body as ScaleSyncDto;
                if (dto == null || dto.ScaleList == null)
                {
                    return;
                }
                // Only added or modified scales are checked for online and use status. Every
                // action, including those that skip the checks, is then passed to
                // SetScaleKeyConfig after the checks.
                if (dto.Action == ScaleSyncTypeEnum.Add || dto.Action == ScaleSyncTypeEnum.Modify)
                {
                    ScaleStatusMonitor.CheckStatus(dto.ScaleList);
                    ScaleUseStatusMonitor.CheckUseStatus(dto.ScaleList);
                }
                SetScaleKeyConfig.SnycScale(dto.Action, dto.ScaleList);
            }
            catch (Exception e)
            {
                log.Error("Exception while notifying ScaleStatusMonitor to check the specified scales.", e);
            }
        }

        /// <summary>
        /// This runs five components in a fixed order. ReceiveTradeMonitor and
        /// ScaleUseStatusMonitor are not among them; they start only on OPEN_SCALE_MONITOR.
        /// </summary>
        public void Start()
        {
            ScaleKeyMonitor.Execute();
            TransmissionTaskManager.Execute();
            ScaleStatusMonitor.Execute();
            SystemCleaner.Execute();
            GroupTaskScheduler.Execute();
        }

        /// <summary>
        /// This disposes the same five components Start runs, in the same order.
        /// </summary>
        public void Stop()
        {
            ScaleKeyMonitor.Dispose();
            TransmissionTaskManager.Dispose();
            ScaleStatusMonitor.Dispose();
            SystemCleaner.Dispose();
            GroupTaskScheduler.Dispose();
        }
    }
}
