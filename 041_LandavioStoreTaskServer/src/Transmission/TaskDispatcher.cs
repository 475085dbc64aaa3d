using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using log4net;
using Newtonsoft.Json;

#region PortConsole.Transmission, 18.may.2008
namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// Task Dispatcher keeps a pool of tasks to be executed, also records states of these tasks.
    /// This class is a subclass of the AbstractTimer class, which runs some operations periodically.
    /// </summary>
    public class TaskDispatcher : AbstractTimer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskDispatcher));

        /// <summary>
        /// The default interval of the waiting timer
        /// </summary>
        private const int m_Interval = 2000;

        #region IoC Props, these properties will be injected by Spring

        /// <summary>
        /// Injected Transmission manager
        /// </summary>
        public ITransmissionManager TransmissionManager { get; set; }

        /// <summary>
        /// Map used to map data-transmission configurations to actual transmitters.
        /// Contains element pairs like:
        /// key - string (content data or archive name), value - ITransmitter object
        /// </summary>
        public IDictionary<string, ITransmitter> TransmitterMap { get; set; }

        /// <summary>
        /// Injected result polling, through which a scale-data task waits for each of its data types
        /// </summary>
        public IResultPollingManager ResultPollingManager { get; set; }

        #endregion IoC Props

        #region GenericTimer method overrides

        protected override int Interval
        {
            get { return m_Interval; }
            set { Interval = value; }
        }

        protected override void OperateOnTime()
        {
            try
            {
                // At most MaxRunningTransmissionNum tasks are taken per tick. Each one gets its
                // own thread, and the timer does not wait for those threads to finish.
                IList<TaskOperationBean> tasks = TransmissionTaskQueue.Instance.Dequeue(SystemConfigSettings.Instance.MaxRunningTransmissionNum);

                // start a thread to run these tasks
                foreach (TaskOperationBean task in tasks)
                {
                    Thread dispatcherThread = new Thread(new ParameterizedThreadStart(DoDispatch));
                    dispatcherThread.Start(task);
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed so that one bad tick does not stop the timer from
                // firing again.
                log.Error("Exception while fetching tasks from queue and starting threads for each of them.", e);
            }
        }

        #endregion GenericTimer method overrides

        #region Static helpers

        /// <summary>
        /// Notifies task status through the task server module notifier
        /// </summary>
        private void SendTaskResult(TransExec exec)
        {
            // send task result
            TransStatusDto taskStatus = new TransStatusDto
            {
                Progress = 100,
                TaskId = exec.Task.Id
            };
            // Scale entries are keyed by scale id, so a later entry with the same id overwrites an
            // earlier one. Per-scale Progress stays 0 while the task-level Progress is 100.
            foreach (TransExecScale execScale in exec.TransExecScales)
            {
                taskStatus.Scales[execScale.Scale.Id] = new TransScaleStatusDto
                {
                    ScaleId = execScale.Scale.Id,
                    TotalCount = execScale.TotalCount,
                    Progress = 0,
                    Result = execScale.Result,
                    ResultDetail = execScale.ResultDetail,
                };
            }
            // Listeners expect a list, even though only one task is reported here.
            List<TransStatusDto> data = new List<TransStatusDto>();
            data.Add(taskStatus);
            (TaskServerModule.Instance as Foundation.Observer.Notifier).SendNotification("TASKS_UPDATE", data);
        }

        #endregion Static helpers

        /// <summary>
        /// Sends (restore) or retrieves (back-up) the data types of a scale-data task one after
        /// another on the one exec, each waited for through the result polling, which writes what
        /// a retrieve brings back into the task's folder, before the next reuses the exec's files.
        /// The scales' results are those of the last type that came back with one for each scale,
        /// else of the last type.
        /// </summary>
        private void RunScaleData(TransExec exec, List<ITransmitter> transmitters)
        {
            IList<TransExecScale> reached = null;
            IDictionary<string, TransExec> polled = new Dictionary<string, TransExec> { { exec.Id, exec } };
            foreach (ITransmitter transmitter in transmitters)
            {
                exec.TransExecScales = new List<TransExecScale>();
                bool someSuccess = 1 == exec.TaskTrans.TransType ? transmitter.Send(exec) : transmitter.Retrieve(exec);
                if (someSuccess && exec.TransExecScales.Any(s => 0 == s.Result))
                {
                    // A reply that cannot be read (Query gives null) ends the wait for this type.
                    ProxyTaskResultDto results;
                    while (null != (results = ResultPollingManager.Query(polled)) && !results.FinishedExecList.Contains(exec))
                    {
                        Thread.Sleep(m_Interval);
                    }
                    // A retrieve whose data has no import type leaves its scales without a result.
                    if (exec.TransExecScales.All(s => 0 != s.Result))
                    {
                        reached = exec.TransExecScales;
                    }
                }
            }
            exec.TransExecScales = reached ?? exec.TransExecScales;
            TransmissionManager.RunTaskAndExec(exec);
            TransmissionManager.EndTaskAndExec(exec);
            SendTaskResult(exec);
        }

        /// <summary>
        /// Invoke the method to run the task, remove it from the running tasks queue when the task finished.
        /// </summary>
        /// <param name="param">Object will be casted into TaskHeader</param>
        private void DoDispatch(object param)
        {
            string taskId = null; TransExec exec = null;
            try
            {
                // The queue holds the TaskOperationBean of SCHEDULE_TRANSMISSION_TASK; its first
                // task is run. Any other argument, or an empty id, is logged and dropped. The
                // finally block still releases its queue slot.
                TaskOperationBean bean = param as TaskOperationBean;
                TaskBean task = (null == bean || null == bean.TaskList || bean.TaskList.Count == 0) ? null : bean.TaskList[0];
                if (null == task || string.IsNullOrEmpty(task.Id))
                {
                    log.Error("ERROR while dispatching. TaskBean object is NULL or its ID is empty.");
                    return;
                }
                taskId = task.Id;

                exec = TransmissionManager.StartTaskAndCreateExec(taskId);
                if (null == exec)
                {
                    log.Error("No task or transmission found with task id : " + taskId);
                    return;
                }

                TaskTransmission taskTrans = exec.TaskTrans;
                // ContentInfo holds the desktop's JSON list of ContentInfoDto; its first entry
                // names the data type that selects the transmitter.
                string contentData = taskTrans.ContentInfo;
                if (null != contentData && contentData.StartsWith("["))
                {
                    contentData = JsonConvert.DeserializeObject<List<ContentInfoDto>>(contentData).Select(c => c.DataType).FirstOrDefault();
                }

                // A scale-data task (a scale's back-up or restore) lists many data types: each one
                // that has a transmitter runs, the ones only the scale itself keeps are skipped.
                if (taskTrans.IsScaleData > 0)
                {
                    List<ITransmitter> transmitters = JsonConvert.DeserializeObject<List<ContentInfoDto>>(taskTrans.ContentInfo)
                        .Where(c => TransmitterMap.ContainsKey(c.DataType)).Select(c => TransmitterMap[c.DataType]).ToList();
                    if (transmitters.Count > 0)
                    {
                        RunScaleData(exec, transmitters);
                        return;
                    }
                }

                ITransmitter transmitter = null;
                // A null ContentInfo cannot be used as a dictionary key, so it is treated the same
                // as an unmapped content type.
                if (null != contentData)
                {
                    TransmitterMap.TryGetValue(contentData, out transmitter);
                }
                if (null == transmitter)
                {
                    log.Error("No transmitter found with content type : " + contentData);
                    // The result codes are distinct per failure path so listeners can tell them
                    // apart: -1 means no transmitter, -2 an unsupported type, and -4 an exception.
                    TransmissionManager.FailWithoutRetry(exec, -1);
                    SendTaskResult(exec);
                    return;
                }

                bool someSuccess = false;
                int transType = taskTrans.TransType;
                // The type codes are 1 for send, 2 for retrieve and 3 for delete. Any other value
                // fails the task without a retry.
                if (1 == transType)
                {
                    #region Data-Send flow
                    // transmitter send data
                    someSuccess = transmitter.Send(exec);
                    #endregion
                }
                else if (3 == transType)
                {
                    #region Data-Delete flow
                    // transmitter delete data
                    someSuccess = transmitter.Delete(exec);
                    #endregion
                }
                else if (2 == transType)
                {
                    #region Data-Receive flow
                    // transmitter retrieve data
                    someSuccess = transmitter.Retrieve(exec);
                    #endregion
                }
                else
                {
                    log.Error("Unsupported transmission type: " + transType);
                    TransmissionManager.FailWithoutRetry(exec, -2);
                    SendTaskResult(exec);

                    return;
                }

                // A false result is recorded as a failure before transmission rather than a
                // retryable error, for example when the filter matches no data.
                if (!someSuccess)
                {
                    // this is for some special reasons, for example, no data found will this task's filter settings
                    TransmissionManager.FailBeforeTransmission(exec);
                    SendTaskResult(exec);
                    return;
                }

                // With no scale or no data nothing was handed to the scales: the task ends here.
                // Otherwise the scale rows are stored and the result handler polls the scales.
                if (!exec.TransExecScales.Any(s => 0 == s.Result))
                {
                    TransmissionManager.SucceedBeforeTransmission(exec);
                    SendTaskResult(exec);
                    return;
                }
                TransmissionManager.RunTaskAndExec(exec);
                TransmissionResultPollingMap.Instance.Add(exec);
            }
            catch (Exception e)
            {
                log.Error("Exception while dispatching and running the task.", e);
                // A null exec means nothing was started for this task, so there is no execution
                // record to fail. Logging is all that can be done.
                if (null == exec) return;

                // Ensures the transmission is aborted and the task is finished
                try
                {
                    // finish the task with a transmission error
                    TransmissionManager.FailWithoutRetry(exec, -4);
                    SendTaskResult(exec);
                }
                catch (Exception e2)
                {
                    log.Error("Fatal error during dispatcher.", e2);
                }
            }
            finally
            {
                // Ensures the transmission is finished and released
                try
                {
                    // This runs on every exit path, including the early returns and the catch, so
                    // each dequeued task releases its slot in the queue exactly once. Skipping it
                    // on any path would leave the running count high and starve later dequeues.
                    TransmissionTaskQueue.Instance.FinishTransmission();
                }
                catch (Exception e)
                {
                    log.Fatal("Unable to finish transmission for the task queue.", e);
                    // Notifying is wrapped in its own try so that a failing notifier cannot escape
                    // the finally block and end the thread with an unhandled exception.
                    try
                    {
                        // notify the UI and clients with task update status event!
                        List<TransStatusDto> data = new List<TransStatusDto>();
                        // This status is built from taskId alone because exec may still be null
                        // here. ResultDetail -4 matches the code the catch block uses for a failed
                        // run.
                        TransStatusDto taskStatus = new TransStatusDto()
                        {
                            Progress = 0, Result = -1,
                            ResultDetail = -4, Status = 0,
                            TaskId = taskId
                        };
                        data.Add(taskStatus);
                        (TaskServerModule.Instance as Foundation.Observer.Notifier).SendNotification("TASKS_UPDATE", data);
                    }
                    catch (Exception e2)
                    {
                        log.Error("Unable to finish transmission for the task queue. Exception while notifying.", e2);
                    }
                }
            }
        }
    }
}
#endregion PortConsole.Transmission, 18.may.2008
