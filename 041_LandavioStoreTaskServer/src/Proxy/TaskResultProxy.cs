/*
 * Polls the scale middleware for the state of earlier transmissions. Query gathers the ids of the
 * pending TransExec entries, serializes them into one TaskInfo MTTask and sends it with the base
 * class Query. ParseTaskResults checks the returned MTTaskResults against the dictionary it was
 * given. ParseScaleResults copies per-scale outcomes into a TransExec's TransExecScale entries,
 * using ParseScaleResult to turn a middleware return code into a numeric detail code. Failures at
 * any stage are logged and reported as a ProxyTaskResultDto built with false.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Dto;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using SysILog = log4net.ILog;
using SysLog4NetLog = log4net.LogManager;

namespace Landavio.Store.TaskServer.Proxy
{
	[Obsolete]
    public class TaskResultProxy : AbstractTransmitter
    {
        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(TaskResultProxy));

        protected override SysILog Log
        {
            get { return log; }
        }

        public ProxyTaskResultDto Query(IDictionary<string, TransExec> tasksToQuery)
        {
            // Null is returned when there is nothing to query, which differs from the false-result
            // object returned on failures below.
            if (tasksToQuery == null || tasksToQuery.Count == 0)
            {
                return null;
            }

            string xmlContent = null;

            try
            {
                // The dictionary keys are the middleware task ids, and all of them go into one
                // request.
                List<string> taskIds = new List<string>();
                foreach (string taskId in tasksToQuery.Keys)
                {
                    taskIds.Add(taskId);
                }

                // The request itself gets a new GUID as its TaskID, separate from the ids it asks
                // about.
                MTTask task = new MTTask()
                {
                    TaskID = Guid.NewGuid().ToString(),
                    TaskType = (int)TaskTypeEnums.MTScaleKey_TaskInfo,
                    TaskIDs = taskIds.ToArray()
                };

                xmlContent = MTXmlSerializer.SerializeToString(task);

            }
            catch (Exception ex)
            {
                log.Error("Exception while converting tasks to SAS format", ex);
                return new ProxyTaskResultDto(false);
            }

            ProxyResultDto result = base.Query(xmlContent);
            if (result.IsSuccessful)
            {
                try
                {
                    return ParseTaskResults(tasksToQuery, result.ResultContent);

                }
                catch (Exception ex)
                {
                    log.Error("Exception while parsing task results from SAS format", ex);
                    return new ProxyTaskResultDto(false);
                }
            }
            return new ProxyTaskResultDto(false);
        }

        private ProxyTaskResultDto ParseTaskResults(IDictionary<string, TransExec> tasksToQuery, string xmlContent)
        {
            MTTaskResults returnedTasks = MTXmlSerializer.DeserializeFromString<MTTaskResults>(xmlContent);
            ProxyTaskResultDto result = new ProxyTaskResultDto();

            // An absent or empty result set is logged, and the method returns the DTO as built by
            // its parameterless constructor without setting IsSuccessful here.
            if (returnedTasks == null || returnedTasks.MTTaskResult == null || returnedTasks.MTTaskResult.Length == 0)
            {
                log.Error("No MTTaskResult found in MTTaskResults.");
                return result;
            }
            

            // Result ids missing from tasksToQuery are only logged. IsSuccessful is then set to
            // true no matter how many results matched.
            foreach (MTTaskResult returnedTask in returnedTasks.MTTaskResult)
            {
                if (tasksToQuery.ContainsKey(returnedTask.TaskID))
                {
                    TransExec exec = tasksToQuery[returnedTask.TaskID];
                    Task task = exec.Task;
                }
                else
                {
                    log.Warn("MTScaleKey returns an unexpected task with id :" + returnedTask.TaskID);
                }
            }
            result.IsSuccessful = true;


            return result;
        }

        /// <summary>
        /// Returns true only when no scale reported Succeeded, which includes a reply with an empty
        /// ScaleResults array; one success among several failures makes it false. ScaleResults must
        /// not be null, since the foreach reads it directly.
        /// </summary>
        private bool ParseScaleResults(MTTaskResult returnedTask, TransExec exec)
        {
            bool scaleFailed = true;
            foreach (ScaleResult scale in returnedTask.ScaleResults)
            {
                // A temporary entry keyed by device id collects the outcome before it is copied
                // onto the matching entries of exec.
                TransExecScale transExecScale = new TransExecScale()
                {
                    Scale = new Landavio.Store.Domain.Entity.Scale()
                    {
                        Id = scale.DeviceID
                    }
                };

                if (scale.ReturnCode == ReturnCodeEnums.Succeeded)
                {
                    scaleFailed = false;
                    transExecScale.Result = (int)ScaleResultEnum.Successful;
                }
                else
                {
                    transExecScale.Result = (int)ScaleResultEnum.Failed;
                    // The detail code is filled only on failure, so a successful scale copies
                    // whatever ResultDetail the new TransExecScale starts with.
                    transExecScale.ResultDetail = ParseScaleResult(scale.ReturnCode);
                }

                // Every scale result is logged at warn level, whether it succeeded or not.
                log.Warn("MTArchOneScaleResult.ReturnCode : " + scale.ReturnCode);
                log.Warn("MTArchOneScaleResult.ErrorMessage : " + scale.ErrorMessage);
                log.Warn("returnedScale.CommandResults.Length : " + (scale.CommandResults == null ? 0 : scale.CommandResults.Length));

                if (scale.CommandResults != null && scale.CommandResults.Length > 0)
                {
                    log.WarnFormat("CommandResults[0] : CommandText - {0}, ReturnCode - {1}, ErrorMessage - {2}, Control - {3}",
                        scale.CommandResults[0].CommandText, scale.CommandResults[0].ReturnCode, scale.CommandResults[0].ErrorMessage, scale.CommandResults[0].Control);

                }
                else
                {
                    log.Error("No command in the returned scale result with execId : " + exec.Id);
                }

                // Every entry with the same scale id is updated, so duplicates in
                // exec.TransExecScales all get the same outcome; device ids with no entry are
                // ignored.
                foreach (TransExecScale transExecScaleFromTask in exec.TransExecScales)
                {
                    if (transExecScaleFromTask.Scale.Id == transExecScale.Scale.Id)
                    {
                        transExecScaleFromTask.Result = transExecScale.Result;
                        transExecScaleFromTask.ResultDetail = transExecScale.ResultDetail;
                    }
                }
            }

            return scaleFailed;
        }

        /// <summary>
        /// Looks up the integer value of the return code in a fixed table. For example, code 3
        /// gives -26 and code 15 gives 6, and any code outside 0 to 20 falls to -29.
        /// </summary>
        private int? ParseScaleResult(ReturnCodeEnums code)
        {
            switch ((int)code)
            {
                case 0:
                    return 1;
                case 1:
                    return -24;
                case 2:
                    return -25;
                case 3:
                    return -26;
                case 4:
                    return -27;
                case 5:
                    return -20;
                case 6:
                    return -22;
                case 7:
                    return -23;
                case 8:
                    return -34;
                case 9:
                    return -21;
                case 10:
                    return -30;
                case 11:
                    return -31;
                case 12:
                    return -32;
                case 13:
                    return -5;
                case 14:
                    return -33;
                case 15:
                    return 6;
                case 16:
                    return -35;
                case 17:
                    return -36;
                case 18:
                    return -37;
                case 19:
                    return -38;
                case 20:
                    return -39;
                default:
                    return -29;
            }
        }
    }
}
