/*
 * Asks the scale middleware which scales are online. Query converts domain scales to middleware
 * scales, serializes a CheckOnline MTTask to XML and sends it through TransmitInString from
 * AbstractTransmitter. ParseTaskResults then turns each completed per-scale answer in the XML
 * reply into a ScaleStatusDto. Conversion, serialization and parsing failures are logged and
 * reported as an empty list, and so is an unsuccessful transmission, so callers cannot tell "no
 * scales answered" from an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.TaskServer.Transmission;
using Landavio.Store.TaskServer.Dto;
using SysLog4NetLog = log4net.LogManager;
using SysILog = log4net.ILog;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class ScaleStatusProxy : AbstractTransmitter
    {
        protected string MiddlewareTypeName
        {
            get { return typeof(MTTask).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(ScaleStatusProxy));

        /// <summary>
        /// A null or empty list still sends a task, just without a Scales array. A non-empty list
        /// whose scales all fail conversion returns an empty result without sending anything.
        /// </summary>
        public IList<ScaleStatusDto> Query(IList<Landavio.Store.Domain.Entity.Scale> list)
        {
            string xmlContent = null;
            MTTask task;

            try
            {
                // Each call gets a fresh GUID as TaskID, and TaskTime is local time formatted as
                // yyyy-MM-ddTHH:mm:ss with no time zone.
                task = new MTTask()
                {
                    TaskID = Guid.NewGuid().ToString(),
                    TaskType = (int)TaskTypeEnums.MTScaleKey_CheckOnline,                    
                    TaskTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")
                };

                List<PRIRONOR.Common.Data.Scale> scales = new List<PRIRONOR.Common.Data.Scale>();


                if (list != null && list.Count > 0)
                {
                    foreach (Landavio.Store.Domain.Entity.Scale scale in list)
                    {
                        // Scales the converter returns as null are dropped, so the task can name
                        // fewer scales than were passed in.
                        PRIRONOR.Common.Data.Scale convertedScale = ArchOneScaleConverter.Convert(scale);
                        if (convertedScale != null)
                        {
                            scales.Add(convertedScale);
                        }
                    }

                    if (scales.Count == 0)
                    {
                        log.Error("Error in  ScaleStatusProxy. No scales are converted to SAS format.");
                        return new List<ScaleStatusDto>();
                    }
                    task.Scales = scales.ToArray();
                }
                

                xmlContent = MTXmlSerializer.SerializeToString(task);

            }
            catch (Exception ex)
            {
                log.Error("Exception while converting scales to SAS format", ex);
                return new List<ScaleStatusDto>();
            }

            // task is assigned before any early return in the try block, so it is always non-null
            // when this line runs.
            ProxyResultDto result = TransmitInString(task.TaskID, xmlContent, true);
            if (result.IsSuccessful)
            {

                try
                {
                    return ParseTaskResults(result.ResultContent);

                }
                catch (Exception ex)
                {
                    log.Error("Exception while parsing task results from SAS format", ex);
                    return new List<ScaleStatusDto>();
                }


            }
            return new List<ScaleStatusDto>();

        }

        /// <summary>
        /// Only a reply whose TaskType is CheckOnline and whose status is Completed produces
        /// entries; any other reply gives an empty list.
        /// </summary>
        private IList<ScaleStatusDto> ParseTaskResults(string xmlContent)
        {
            MTTaskResult taskResult = MTXmlSerializer.DeserializeFromString<MTTaskResult>(xmlContent);
            IList<ScaleStatusDto> result = new List<ScaleStatusDto>();
            if ((int)TaskTypeEnums.MTScaleKey_CheckOnline == taskResult.TaskType
                && TaskStatusEnmus.Completed == taskResult.TaskStatus)
            {
                if (taskResult.ScaleResults != null && taskResult.ScaleResults.Length > 0)
                {
                    foreach (ScaleResult returnedScale in taskResult.ScaleResults)
                    {
                        // Per scale, only the first command result and its first CheckOnline entry
                        // are read; scales without command data are left out of the result.
                        if (returnedScale.CommandResults != null
                                && returnedScale.CommandResults.Length > 0
                                && returnedScale.CommandResults[0].Data != null)
                        {
                            CommandData data = returnedScale.CommandResults[0].Data;
                            if (data.CheckOnline.Length > 0)
                            {
                                CheckOnline onlineResult = data.CheckOnline[0];
                                // Any positive Status counts as online: for example, Status 1
                                // gives ONLINE while 0 or -1 gives OFFLINE. Id is the device id
                                // the middleware reported.
                                ScaleStatusDto status = new ScaleStatusDto()
                                {
                                    Id = returnedScale.DeviceID,
                                    OnlineStatus = (int)(onlineResult.Status > 0 ? (short)ScaleStatusEnum.ONLINE : (short)ScaleStatusEnum.OFFLINE)
                                };

                                result.Add(status);
                            }
                        }

                    }
                }
            }
            return result;
        }
    }
}
