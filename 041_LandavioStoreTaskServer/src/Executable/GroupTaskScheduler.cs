using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using log4net;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Export;
using Landavio.Store.TaskServer.Import;
using Newtonsoft.Json;
using Task = Landavio.Store.Domain.Entity.Task;

namespace Landavio.Store.TaskServer.Executable
{
    /// <summary>
    /// Runs the scheduled (group) tasks of the schedule-task screen: every few seconds it fires each
    /// enabled task whose next run has come (or whose source file has changed), and it runs a task
    /// at once when asked to. A run is a t_task_exec row and a group task log; its sub-tasks run in
    /// order (transmissions through the task dispatcher, imports and exports through the import/export
    /// task runner), and the desktop hears of it through
    /// TASK_NEXTEXEC_UPDATED (a run begins) and TASK_EXEC_UPDATED (its progress and end).
    /// </summary>
    public class GroupTaskScheduler : AbstractTimer, IExecutable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GroupTaskScheduler));

        public ITaskService TaskService { protected get; set; }

        public ITaskExecService TaskExecService { protected get; set; }

        public IGroupTaskLogService GroupTaskLogService { protected get; set; }

        public ITransExecService TransExecService { protected get; set; }

        public ITransExecScaleService TransExecScaleService { protected get; set; }

        public IScaleService ScaleService { protected get; set; }

        public ScaleStatusMonitor ScaleStatusMonitor { protected get; set; }

        public ImportExportTaskRunner ImportExportTaskRunner { protected get; set; }

        public IPrivateTraceService PrivateTraceService { protected get; set; }

        public IPublicTraceService PublicTraceService { protected get; set; }

        public IReportScriptService ReportScriptService { protected get; set; }

        public ReportExporter ReportExporter { protected get; set; }

        /// <summary>
        /// The ids of the tasks running now; a task runs once at a time.
        /// </summary>
        private readonly HashSet<string> m_Running = new HashSet<string>();

        protected override int Interval
        {
            get { return 5000; }
            set { Interval = value; }
        }

        public void Execute()
        {
            StartImmediately();
        }

        /// <summary>
        /// An operation of the screen or the badge on group tasks: run now runs each task; start,
        /// add and edit give an enabled task without a next run its next run; stop and delete leave
        /// the tasks to the database, where they are no longer picked.
        /// </summary>
        public void Operate(TaskOperationBean bean)
        {
            foreach (TaskBean taskBean in bean.TaskList)
            {
                Task task = TaskService.Find(taskBean.Id);
                if (task == null)
                {
                    continue;
                }
                if (bean.Operation == TaskOperationType.RUN_NOW.ToString())
                {
                    Fire(task, true);
                }
                else
                {
                    Reschedule(task);
                }
            }
        }

        protected override void OperateOnTime()
        {
            try
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "TaskType", DataValue = TaskTypeEnum.GROUP_TASK.ToString(), SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.stringType });
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsScheduled", DataValue = (short)1, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (short)1, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                filter.FieldList.Add(new DataFieldDto { FieldName = "IsFinished", DataValue = (short)0, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                foreach (Task task in TaskService.List(filter))
                {
                    if (task.TriggerType == (int)TaskTriggerTypeEnum.FileChange)
                    {
                        DateTime? version = SourceVersion(task);
                        if (version != null && version != task.SourceDatafileVersion)
                        {
                            task.SourceDatafileVersion = version;
                            Fire(task, false);
                        }
                    }
                    else if (task.NextExecTime == null)
                    {
                        Reschedule(task);
                    }
                    else if (task.NextExecTime <= DateTime.Now)
                    {
                        Fire(task, false);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while picking the scheduled tasks.", e);
            }
        }

        #region Schedule
        /// <summary>
        /// The first run after the given time: at the time of day of the task's start, on the days
        /// its trigger picks from the start date on (every EveryDays days; the days of DaysOfWeek,
        /// Sunday 1; the days of DaysOfMonth, "L" the last, in the months of Months); a one-off task
        /// runs at FixedDatetime alone. Null when there is none.
        /// </summary>
        public static DateTime? NextRun(Task task, DateTime after)
        {
            DateTime start = task.ScheduleStartDate ?? task.FixedDatetime ?? after;
            if (task.TriggerType == (int)TaskTriggerTypeEnum.Once)
            {
                return task.FixedDatetime > after ? task.FixedDatetime : null;
            }
            DateTime day = (start > after ? start : after).Date;
            for (int i = 0; i < 1500 + (task.EveryDays ?? 0); i++, day = day.AddDays(1))
            {
                DateTime time = day + start.TimeOfDay;
                if (time <= after || time < start)
                {
                    continue;
                }
                if ((task.TriggerType == (int)TaskTriggerTypeEnum.Daily && (day - start.Date).Days % Math.Max(1, task.EveryDays ?? 1) == 0)
                    || (task.TriggerType == (int)TaskTriggerTypeEnum.Weekly && Has(task.DaysOfWeek, ((int)day.DayOfWeek + 1).ToString()))
                    || (task.TriggerType == (int)TaskTriggerTypeEnum.Monthly && Has(task.Months, day.Month.ToString())
                        && (Has(task.DaysOfMonth, day.Day.ToString()) || (Has(task.DaysOfMonth, "L") && day.AddDays(1).Month != day.Month))))
                {
                    return time;
                }
            }
            return null;
        }

        private static bool Has(string list, string item)
        {
            return (list ?? "").Split(',').Contains(item);
        }

        /// <summary>
        /// Gives an enabled, unfinished, timed task that has no next run (a new or restarted one) its
        /// next run from now, and tells the screen.
        /// </summary>
        private void Reschedule(Task task)
        {
            if (task.IsEnabled != 1 || task.IsFinished == 1 || task.NextExecTime != null || task.TriggerType == (int)TaskTriggerTypeEnum.FileChange)
            {
                return;
            }
            task.NextExecTime = NextRun(task, DateTime.Now);
            if (task.NextExecTime == null)
            {
                return;
            }
            TaskExecService.UpdateSchedule(task);
            Notify("TASK_NEXTEXEC_UPDATED", new TaskNextExecBean { TaskId = task.Id, TaskVersion = task.MDatetime, nextExecTime = task.NextExecTime });
        }

        /// <summary>
        /// The time, to the second, the task's source file (a local path, or a file on an FTP
        /// server) was last written; null when it cannot be read.
        /// </summary>
        private static DateTime? SourceVersion(Task task)
        {
            try
            {
                DateTime written;
                if (task.SourceDatafileUrlType == SourceDatafileUrlTypeEnum.LOCAL_SERVER.ToString())
                {
                    if (!File.Exists(task.SourceDatafilePath))
                    {
                        return null;
                    }
                    written = File.GetLastWriteTime(task.SourceDatafilePath);
                }
                else
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(task.SourceDatafilePath);
                    request.Method = WebRequestMethods.Ftp.GetDateTimestamp;
                    request.UsePassive = task.RemoteTransMode != 1;
                    request.Credentials = new NetworkCredential(task.RemoteLoginName, task.RemoteLoginPwd);
                    using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    {
                        written = response.LastModified;
                    }
                }
                return written.AddTicks(-(written.Ticks % TimeSpan.TicksPerSecond));
            }
            catch (Exception e)
            {
                log.Warn("Unable to read the source file of task " + task.Id + ".", e);
                return null;
            }
        }
        #endregion

        #region Run
        private void Fire(Task task, bool runNow)
        {
            lock (m_Running)
            {
                if (!m_Running.Add(task.Id))
                {
                    return;
                }
            }
            Thread thread = new Thread(delegate () { Run(task, runNow); });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// One run: the task's schedule moves on first (a one-off task is then finished), then the
        /// run and its log are written, the sub-tasks run in order, and the run ends done when all
        /// of them succeeded, else failed with the first failure's detail.
        /// </summary>
        private void Run(Task task, bool runNow)
        {
            try
            {
                if (!runNow && task.TriggerType == (int)TaskTriggerTypeEnum.Once)
                {
                    task.IsFinished = 1;
                    task.NextExecTime = null;
                }
                else if (!runNow && task.TriggerType != (int)TaskTriggerTypeEnum.FileChange)
                {
                    task.NextExecTime = NextRun(task, DateTime.Now);
                }
                task.ExecCount++;
                TaskExecService.UpdateSchedule(task);

                DateTime now = DateTime.Now;
                TaskExec exec = new TaskExec
                {
                    Task = task, TaskVersion = task.MDatetime, LastBDatetime = now, Status = (int)TaskExecStatusEnum.Running,
                    RunningSubTask = SubTaskTypeEnum.Wait.ToString(), CDatetime = now, MDatetime = now, IsRunAtOnce = (short)(runNow ? 1 : 0)
                };
                exec.Id = TaskExecService.Create(exec);
                GroupTaskLog groupLog = new GroupTaskLog { Task = task, TaskExec = exec, TaskNo = task.TaskNo, TaskName = task.TaskName, BDatetime = now };
                groupLog.Id = GroupTaskLogService.Create(groupLog);
                Notify("TASK_NEXTEXEC_UPDATED", new TaskNextExecBean { TaskId = task.Id, TaskVersion = task.MDatetime, nextExecTime = task.NextExecTime, exec = Bean(exec, 0, null) });

                List<KeyValuePair<int, object>> subTasks = task.TaskTransmissions.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p))
                    .Concat(task.TaskImports.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskExports.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskCustomizeds.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskTraceCleanups.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskScaleStatusChecks.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskReports.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskPluLabelNoCleanups.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .Concat(task.TaskTransactionExports.Select(p => new KeyValuePair<int, object>(p.SubTaskIndex, p)))
                    .OrderBy(p => p.Key).ToList();
                for (int i = 0; i < subTasks.Count; i++)
                {
                    TaskTransmission trans = subTasks[i].Value as TaskTransmission;
                    string dataType = trans == null ? null : JsonConvert.DeserializeObject<List<ContentInfoDto>>(trans.ContentInfo).Select(c => c.DataType).FirstOrDefault();
                    exec.RunningSubTask = SubTaskType(subTasks[i].Value).ToString();
                    Notify("TASK_EXEC_UPDATED", Bean(exec, i * 100 / subTasks.Count, dataType));
                    GroupTaskLogDetail detail = RunSubTask(task, exec, subTasks[i].Value);
                    detail.GroupTaskLog = groupLog;
                    detail.LogDatetime = DateTime.Now;
                    detail.ContentType = dataType;
                    detail.SubtaskType = (int)SubTaskType(subTasks[i].Value);
                    groupLog.GroupTaskLogDetails.Add(detail);
                }

                GroupTaskLogDetail failed = groupLog.GroupTaskLogDetails.FirstOrDefault(d => d.Result != (int)TaskLogResultEnum.Successful);
                exec.Status = (int)(failed == null ? TaskExecStatusEnum.Finished : TaskExecStatusEnum.Failed);
                exec.Result = (int)(failed == null ? TaskResultEnum.Successful : TaskResultEnum.Failed);
                exec.ResultDetail = failed == null ? null : failed.ResultDetail;
                exec.LastEDatetime = exec.MDatetime = DateTime.Now;
                TaskExecService.Update(exec);
                groupLog.EDatetime = exec.LastEDatetime;
                groupLog.Result = (int)(failed == null ? TaskLogResultEnum.Successful : TaskLogResultEnum.Failed);
                groupLog.ResultDetail = exec.ResultDetail;
                GroupTaskLogService.Update(groupLog);
                TaskExecBean end = Bean(exec, 100, null);
                end.IsFinished = task.IsFinished;
                Notify("TASK_EXEC_UPDATED", end);
            }
            catch (Exception e)
            {
                log.Error("Exception while running the scheduled task " + task.Id + ".", e);
            }
            finally
            {
                lock (m_Running)
                {
                    m_Running.Remove(task.Id);
                }
            }
        }

        /// <summary>
        /// The kind of a sub-task: transmissions are told apart by TransType and IsClear.
        /// </summary>
        private static SubTaskTypeEnum SubTaskType(object subTask)
        {
            TaskTransmission trans = subTask as TaskTransmission;
            if (trans != null)
            {
                if (trans.TransType == (int)TransmissionTypeEnum.Retrieve) return SubTaskTypeEnum.SCALE_RETRIEVE;
                if (trans.TransType == (int)TransmissionTypeEnum.Delete) return SubTaskTypeEnum.SCALE_DELETE;
                return trans.IsClear == 1 ? SubTaskTypeEnum.SCALE_DELETESEND : SubTaskTypeEnum.SCALE_TRANSMISSION;
            }
            if (subTask is TaskImport) return SubTaskTypeEnum.DATA_IMPORT;
            if (subTask is TaskExport) return SubTaskTypeEnum.DATA_EXPORT;
            if (subTask is TaskCustomized) return SubTaskTypeEnum.CUSTOMIZED_COMMAND;
            if (subTask is TaskTraceCleanup) return SubTaskTypeEnum.TRACE_CLEANUP;
            if (subTask is TaskScaleStatusCheck) return SubTaskTypeEnum.SCALE_STATUS_CHECK;
            if (subTask is TaskReport) return SubTaskTypeEnum.REPORT_EXPORT;
            if (subTask is TaskPluLabelNoCleanup) return SubTaskTypeEnum.PLU_LABEL_NO_CLEANUP;
            return SubTaskTypeEnum.TRANSACTION_EXPORT;
        }

        /// <summary>
        /// Runs one sub-task and gives its log line (result and detail). Transmissions go to the
        /// task dispatcher, imports and exports to their runner, a scale status check to the scale
        /// status monitor, a custom command is started and waited for, a trace clean-up deletes the
        /// expired traces, a report export goes to the report exporter; the task service has no
        /// runner for the other kinds (PLU label numbers, transaction export), so they fail.
        /// </summary>
        private GroupTaskLogDetail RunSubTask(Task task, TaskExec exec, object subTask)
        {
            GroupTaskLogDetail detail = new GroupTaskLogDetail { Result = (int)TaskLogResultEnum.Successful, IsOpLog = 0, IsSubtaskStart = 0 };
            try
            {
                if (subTask is TaskTransmission)
                {
                    RunTransmission(task, exec, (TaskTransmission)subTask, detail);
                }
                else if (subTask is TaskImport || subTask is TaskExport)
                {
                    detail.ResultDetail = ImportExportTaskRunner.RunSubTask(subTask);
                }
                else if (subTask is TaskTraceCleanup)
                {
                    CleanUpTraces((TaskTraceCleanup)subTask, detail);
                }
                else if (subTask is TaskReport)
                {
                    ExportReport((TaskReport)subTask, detail);
                }
                else if (subTask is TaskScaleStatusCheck)
                {
                    ScaleFilter filter = new ScaleFilter();
                    filter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (short)IsEnabledEnum.IsEnabled, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                    ScaleStatusMonitor.CheckStatus(ScaleService.List(filter, null));
                }
                else if (subTask is TaskCustomized)
                {
                    string path = ((TaskCustomized)subTask).ExecutablePath;
                    detail.Remark = path;
                    if (!File.Exists(path))
                    {
                        detail.ResultDetail = (int)TaskResultDetailEnum.CustomizedCommandFileNotExist;
                    }
                    else
                    {
                        using (Process process = Process.Start(new ProcessStartInfo(path) { UseShellExecute = false }))
                        {
                            process.WaitForExit();
                            detail.ResultDetail = process.ExitCode == 0 ? (int?)null : (int)TaskResultDetailEnum.UnknownError;
                        }
                    }
                }
                else
                {
                    detail.ResultDetail = (int)TaskResultDetailEnum.UnknownError;
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while running a sub-task of the scheduled task " + task.Id + ".", e);
                detail.ResultDetail = (int)TaskResultDetailEnum.UnknownError;
            }
            if (detail.ResultDetail != null && detail.ResultDetail < 0)
            {
                detail.Result = (int)TaskLogResultEnum.Failed;
            }
            return detail;
        }

        /// <summary>
        /// Hands the sub-task (by its own id) to the dispatcher, which sends (retrieves, deletes) that
        /// transmission and records it as a new TransExec of the task, and waits until that has
        /// ended: the dispatcher is idle and the exec is no longer polled. The exec is then joined to the run; the
        /// sub-task succeeded when every scale did (detail 2 when no scale was given anything).
        /// </summary>
        private void RunTransmission(Task task, TaskExec exec, TaskTransmission trans, GroupTaskLogDetail detail)
        {
            List<string> before = UnjoinedTransExecs(task.Id).Select(e => e.Id).ToList();
            TransmissionTaskQueue.Instance.Enqueue(new TaskOperationBean { Operation = TaskOperationType.RUN_NOW.ToString(), TaskList = new List<TaskBean> { new TaskBean { Id = trans.Id, TaskType = task.TaskType } } });
            DateTime timeout = DateTime.Now.AddHours(1);
            TransExec transExec = null;
            IList<TransExecScale> scales = new List<TransExecScale>();
            for (int settled = 0; settled < 3 && DateTime.Now < timeout; )
            {
                Thread.Sleep(1000);
                bool busy = TransmissionTaskQueue.Instance.HasRunningOrQueued();
                transExec = UnjoinedTransExecs(task.Id).FirstOrDefault(e => !before.Contains(e.Id));
                if (busy || (transExec != null && TransmissionResultPollingMap.Instance.GetDictionary().ContainsKey(transExec.Id)))
                {
                    continue;
                }
                if (transExec == null)
                {
                    break;
                }
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "TransExec_", DataValue = transExec.Id, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.stringType });
                scales = TransExecScaleService.List(filter, null);
                // The result handler stops polling an exec just before it saves its scale results.
                settled = scales.Any(s => s.Result == 0) ? settled + 1 : 3;
            }
            if (transExec == null)
            {
                detail.ResultDetail = (int)TaskResultDetailEnum.NoMatchedTransmitter;
                return;
            }
            transExec.TaskExec = exec;
            TransExecService.Update(transExec);
            TransExecScale failed = scales.FirstOrDefault(s => s.Result != 1);
            detail.Remark = scales.Count(s => s.Result == 1) + "/" + scales.Count;
            if (scales.Count == 0)
            {
                detail.ResultDetail = (int)TaskResultDetailEnum.NoScales;
            }
            else if (failed != null)
            {
                detail.ResultDetail = failed.Result == 0 ? (int)TaskResultDetailEnum.PollingTimeoutError : failed.ResultDetail ?? (int)TaskResultDetailEnum.TransmitterError;
            }
        }

        /// <summary>
        /// A trace clean-up that checks the expiry date deletes the traces of its folder (private or
        /// public ones) whose valid date is before today. Its syncs (national codes, trace chains) and
        /// its re-sort have no rule in the task service: when asked for, the sub-task fails.
        /// </summary>
        private void CleanUpTraces(TaskTraceCleanup cleanup, GroupTaskLogDetail detail)
        {
            if (cleanup.IsExpiredDateCheck == 1)
            {
                CommonFilter filter = new CommonFilter();
                filter.FieldList.Add(new DataFieldDto { FieldName = "FolderNo", DataValue = cleanup.FolderNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.intType });
                filter.FieldList.Add(new DataFieldDto { FieldName = "ValidDatetime", DataValueTo = DateTime.Today.AddMilliseconds(-1), FilterType = FieldsFilterInfo.Region, FieldType = (int)FieldTypeEnum.datetimeType });
                if (cleanup.IsPrivateTrace == 1)
                {
                    PrivateTraceService.Delete(PrivateTraceService.List(filter).Select(t => t.Id).ToList());
                }
                else
                {
                    PublicTraceService.Delete(PublicTraceService.List(filter).Select(t => t.Id).ToList());
                }
            }
            if (cleanup.IsSynNationalCode == 1 || cleanup.IsSynTraceChain == 1 || cleanup.IsResort == 1)
            {
                detail.ResultDetail = (int)TaskResultDetailEnum.UnknownError;
            }
        }

        /// <summary>
        /// A report export writes the transaction log to its file as the saved report script of its
        /// type and name says; without that script it fails.
        /// </summary>
        private void ExportReport(TaskReport report, GroupTaskLogDetail detail)
        {
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto { FieldName = "ScriptType", DataValue = report.ScriptType, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.stringType });
            filter.FieldList.Add(new DataFieldDto { FieldName = "ScriptName", DataValue = report.ScriptName, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.stringType });
            ReportScript script = ReportScriptService.List(filter).FirstOrDefault();
            if (script == null)
            {
                detail.ResultDetail = (int)TaskResultDetailEnum.UnknownError;
                return;
            }
            ExportStatusBean status = ReportExporter.Export(new ReportExportDto
            {
                ScriptType = script.ScriptType, ScriptName = script.ScriptName, FieldNames = script.FieldNames, ReportFilters = script.ReportFilters, FilterType = script.FilterType,
                StartTime = script.StartTime, EndTime = script.EndTime, ScriptTimeType = script.ScriptTimeType, DestDatafilePath = report.DestDatafilePath
            });
            detail.ResultDetail = status.Result == (int)TaskResultEnum.Successful ? null : status.ResultDetail;
        }

        /// <summary>
        /// The TransExecs of the task that belong to no run yet.
        /// </summary>
        private IList<TransExec> UnjoinedTransExecs(string taskId)
        {
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto { FieldName = "Task_", DataValue = taskId, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.stringType });
            filter.FieldList.Add(new DataFieldDto { FieldName = "TaskExec_", DataValue = null, FilterType = FieldsFilterInfo.Filter });
            return TransExecService.List(filter, null);
        }

        private static TaskExecBean Bean(TaskExec exec, int progress, string subTaskDetail)
        {
            return new TaskExecBean
            {
                Id = exec.Id, TaskId = exec.Task.Id, TaskVersion = exec.TaskVersion, LastBDatetime = exec.LastBDatetime, LastEDatetime = exec.LastEDatetime,
                Status = exec.Status, RunningSubTask = exec.RunningSubTask, Result = exec.Result, ResultDetail = exec.ResultDetail, RetryCount = exec.RetryCount,
                CDatetime = exec.CDatetime, MDatetime = exec.MDatetime, progress = progress, subTaskDetail = subTaskDetail
            };
        }

        private static void Notify(string name, object body)
        {
            TaskServerModule module = TaskServerModule.Instance;
            if (module != null)
            {
                module.SendNotification(name, body);
            }
        }
        #endregion
    }
}
