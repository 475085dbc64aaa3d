/*
 * On each timer tick, asks the polling manager about every task in the shared polling map, retires
 * the tasks that ended and pushes the latest per-scale status to listeners. Nothing happens while
 * the scale key is unavailable or the map is empty, and a failed poll leaves the map untouched so
 * the same tasks are asked about again on the next tick. Any exception is logged and the tick
 * ends.
 */
using System;
using log4net;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Executable;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer;
using Landavio.Store.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Foundation;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission
{
    public class TaskResultHandler : AbstractTimer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskResultHandler));
        public IResultPollingManager ResultPollingManager { protected get; set; }
        public ITaskService TaskService { protected get; set; }
        public ITransmissionManager TransmissionManager { protected get; set; }

        private const int m_Interval = 1000;

        override protected int Interval
        {
            get
            {
                return m_Interval;
            }
            set
            {
                Interval = value;
            }
        }
        override protected void OperateOnTime()
        {
            try
            {
                // wait for scale key to init
                if (ScaleKeyMonitor.CurrentScaleKeyStatus == ScaleKeyStatusEnum.Unavailable)
                {
                    return;
                }

                //Store a list of of foreach transexec to use in the foreach down below                 
                IDictionary<string, TransExec> dict = TransmissionResultPollingMap.Instance.GetDictionary();

                // An empty map skips the native query altogether.
                if (dict.Count == 0)
                {
                    return;
                }

                // Query task for result
                ProxyTaskResultDto results = ResultPollingManager.Query(dict);

                // can't get mtscalekey response or parsing error
                if (results == null || !results.IsSuccessful)
                {
                    log.Warn("Failed to parse task results.");                    
                    return;
                }

                // Remove tasks finished, only runnable tasks remain
                TransmissionResultPollingMap.Instance.Remove(results.FinishedExecList);
                foreach (TransExec exec in results.FinishedExecList)
                {
                    TransmissionManager.EndTaskAndExec(exec);
                }

                // convert to dto
                List<TransStatusDto> dtoList = new List<TransStatusDto>();
                // Finished executions are in this list too, because EndTask adds to both lists, so
                // their final scale state is reported as well.
                foreach (TransExec exec in results.ProgressUpdatedExecList)
                {
                    TransStatusDto t = new TransStatusDto()
                    {
                        TaskId = exec.Task.Id
                    };
                    foreach (TransExecScale scale in exec.TransExecScales)
                    {
                        TransScaleStatusDto s = new TransScaleStatusDto()
                        {
                            ScaleId = scale.Scale.Id,
                            TotalCount = scale.TotalCount,
                            Result = scale.Result,
                            ResultDetail = scale.ResultDetail
                        };
                        // Keyed by scale ID; a second scale with the same ID replaces the first.
                        t.Scales[scale.Scale.Id] = s;
                    }
                    dtoList.Add(t);
                }
                // The TASKS_UPDATE notification goes out only when at least one execution has
                // progress to report.
                if (dtoList.Count > 0)
                {
                    TaskServerModule.Instance.SendNotification("TASKS_UPDATE", dtoList);
                }
               
            }
            catch (Exception e)
            {
                log.Error("Exception while querying MTScaleKey for task results.", e);
            }
        }
    }
}
