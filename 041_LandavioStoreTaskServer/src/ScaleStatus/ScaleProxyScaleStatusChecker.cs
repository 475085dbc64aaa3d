/*
 * Queries the native scale proxy for two kinds of per-scale state and returns them keyed by device
 * ID. CheckStatus asks for online state, and CheckUseStatus asks for device usage details. Each
 * method converts the domain scales, builds a single task holding all of them, serializes it to
 * XML and runs it through MtScaleKeyProxy. It then copies the native result string before freeing
 * it and parses the XML reply. Both methods return an empty dictionary for null or empty input,
 * and they log rather than throw on failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using log4net;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.ScaleStatus
{
    public class ScaleProxyScaleStatusChecker : IScaleStatusChecker
    {
        private TaskConverter TaskConverter { get; set; }

        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleProxyScaleStatusChecker));

        /// <summary>
        /// Returns one ScaleStatusDto per scale result that carries CheckOnline data. Scales with
        /// no usable data are logged and left out, so the dictionary can hold fewer entries than
        /// the input list.
        /// </summary>
        public IDictionary<String, ScaleStatusDto> CheckStatus(IList<Scale> list)
        {
            IDictionary<String, ScaleStatusDto> checkResult = new Dictionary<String, ScaleStatusDto>();

            if (list == null || list.Count == 0)
            {
                return checkResult;
            }

            try
            {
                MTTask task = TaskConverter.CreateScaleStatusTask();
                List<PRIRONOR.Common.Data.Scale> scales = new List<PRIRONOR.Common.Data.Scale>();
                IDataConverter<Scale, PRIRONOR.Common.Data.Scale> convert = new ScaleConverter();
                PRIRONOR.Common.Data.Scale mtScale;
                foreach (Scale scale in list)
                {
                    mtScale = convert.Convert(scale).Data;
                    // Every scale gets the task's AdditionalConfig, so all scales in the request
                    // share the same extra settings.
                    mtScale.AdditionalConfig = task.AdditionalConfig;
                    scales.Add(mtScale);
                }
                task.Scales = scales.ToArray();
                string szTask = MTXmlSerializer.SerializeToString(task);
                IntPtr pointer = MtScaleKeyProxy.ExecuteTaskInString(task.TaskID, szTask, true);
                string szResult = Marshal.PtrToStringAnsi(pointer);
                MtScaleKeyProxy.Free(pointer);
                log.Debug("Receive scale online status : " + szResult);
                MTTaskResult taskResult = MTXmlSerializer.DeserializeFromString<MTTaskResult>(szResult);
                // One timestamp is taken after the reply is parsed, and all entries from this call
                // share it as CheckDateTime.
                DateTime now = DateTime.Now;
                if (taskResult.TaskStatus == TaskStatusEnmus.OPERATIONSSUCCESS && taskResult.ReturnCode == ReturnCodeEnums.SUCCESS)
                {
                    if (taskResult.ScaleResults != null && taskResult.ScaleResults.Length > 0)
                    {
                        foreach (ScaleResult scaleResult in taskResult.ScaleResults)
                        {
                            if (scaleResult.CommandResults != null && scaleResult.CommandResults.Length > 0)
                            {
                                // Only the first command result, and within it the first
                                // CheckOnline entry, is read for each scale.
                                if (scaleResult.CommandResults[0].Data != null && scaleResult.CommandResults[0].Data.CheckOnline.Length > 0)
                                {
                                    CheckOnline checkOnline = scaleResult.CommandResults[0].Data.CheckOnline[0];
                                    ScaleStatusDto ss = new ScaleStatusDto
                                    {
                                        Id = scaleResult.DeviceID,
                                        CheckDateTime = now
                                    };
                                    // Online state is derived from the number of detail entries.
                                    // With none, a top-level Status above 0 gives 1 and anything
                                    // else gives 0. With one, a detail Status below 1 gives 0 and
                                    // anything else gives 1. With two, a first Status below 1
                                    // gives 0, a second Status of exactly 1 gives 1, and anything
                                    // else gives -1. For example, details [1, 0] give -1 and
                                    // details [0, 1] give 0. With three or more details no branch
                                    // runs, so OnlineStatus keeps whatever value the DTO starts
                                    // with.
                                    if (checkOnline.Details == null || checkOnline.Details.Length == 0)
                                    {
                                        ss.OnlineStatus = checkOnline.Status > 0 ? 1 : 0;
                                    }
                                    else if (checkOnline.Details.Length == 1)
                                    {
                                        if (checkOnline.Details[0].Status < 1)
                                        {
                                            ss.OnlineStatus = 0;
                                        }
                                        else
                                        {
                                            ss.OnlineStatus = 1;
                                        }
                                    }
                                    else if (checkOnline.Details.Length == 2)
                                    {
                                        if (checkOnline.Details[0].Status < 1)
                                        {
                                            ss.OnlineStatus = 0;
                                        }
                                        else if(checkOnline.Details[1].Status == 1)
                                        {
                                            ss.OnlineStatus = 1;
                                        }
                                        else
                                        {
                                            ss.OnlineStatus = -1;
                                        }
                                    }
                                    // The indexer overwrites, so if the reply lists a DeviceID
                                    // twice, the later entry replaces the earlier one.
                                    checkResult[ss.Id] = ss;
                                }
                                else
                                {
                                    log.Error("Failed to check scale status. No CheckOnline Data : " + szResult);
                                }
                            }
                            else
                            {
                                log.Error("Failed to check scale status. Empty CommandResults : " + szResult);
                            }
                        }
                    }
                    else
                    {
                        log.Error("Failed to check scale status. Empty ScaleResults : " + szResult);
                    }
                }
                else
                {
                    log.Error("Failed to check scale status. MTTask failed : " + szResult);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while checking the scale status.", e);
            }

            return checkResult;
        }

        /// <summary>
        /// Each scale in the request carries its own single DeviceStatus command, built from its
        /// Id, IP and number. The reply fills a ScaleUseStatusDto per device with its MAC, software
        /// version, record counts, capacities and print length.
        /// </summary>
        public IDictionary<String, ScaleUseStatusDto> CheckUseStatus(IList<Scale> list)
        {

            IDictionary<String, ScaleUseStatusDto> checkResult = new Dictionary<String, ScaleUseStatusDto>();

            if (list == null || list.Count == 0)
            {
                return checkResult;
            }
            try
            {
                MTTask task = TaskConverter.CreateScaleUseStatusTask();
                List<PRIRONOR.Common.Data.Scale> scales = new List<PRIRONOR.Common.Data.Scale>();
                Command cmd;
                IDataConverter<Scale, PRIRONOR.Common.Data.Scale> convert;
                PRIRONOR.Common.Data.Scale mtScale;
                foreach (Scale scale in list)
                {
                    cmd = CommandConverter.Converter("DeviceStatus", 2, false, false, scale.Id, scale.ScaleIp, scale.ScaleNo);
                    convert = new ScaleConverter();
                    mtScale = convert.Convert(scale).Data;
                    // This replaces any commands the converter set, so DeviceStatus is the only
                    // command sent to each scale.
                    mtScale.Commands = new Command[] { cmd };
                    scales.Add(mtScale);
                }
                task.Scales = scales.ToArray();
                string szTask = MTXmlSerializer.SerializeToString(task);
                IntPtr pointer = MtScaleKeyProxy.ExecuteTaskInString(task.TaskID, szTask, true);
                string szResult = Marshal.PtrToStringAnsi(pointer);
                MtScaleKeyProxy.Free(pointer);
                log.Debug("Receive scale online status : " + szResult);
                MTTaskResult taskResult = MTXmlSerializer.DeserializeFromString<MTTaskResult>(szResult);
                DateTime now = DateTime.Now;
                // Unlike CheckStatus, this accepts a partial success and does not check the
                // task-level return code. Each scale's own status is checked below instead.
                if (taskResult.TaskStatus == TaskStatusEnmus.OPERATIONSSUCCESS || taskResult.TaskStatus == TaskStatusEnmus.OPERATIONPARTSUCCESS)
                {
                    if (taskResult.ScaleResults != null && taskResult.ScaleResults.Length > 0)
                    {
                        foreach (ScaleResult scaleResult in taskResult.ScaleResults)
                        {
                            // A scale's TaskStatus is a string, so it is compared against the enum
                            // member's name. Both that status and the scale's return code must
                            // indicate success.
                            if (scaleResult.TaskStatus == TaskStatusEnmus.OPERATIONSSUCCESS.ToString() && scaleResult.ReturnCode == ReturnCodeEnums.SUCCESS)
                            {
                                if (scaleResult.CommandResults != null && scaleResult.CommandResults.Length > 0)
                                {
                                    if (scaleResult.CommandResults[0].Data != null && scaleResult.CommandResults[0].Data.DeviceStatus.Length > 0)
                                    {
                                        DeviceStatus checkOnline = scaleResult.CommandResults[0].Data.DeviceStatus[0];
                                        ScaleUseStatusDto ss = new ScaleUseStatusDto
                                        {
                                            Id = scaleResult.DeviceID,
                                            Mac = checkOnline.ScaleMac,
                                            SoftVersion = checkOnline.ApplicationVersion,
                                            UsedPluCount = checkOnline.PluRecords,
                                            UsedEtCount = checkOnline.ETRecords,
                                            PluCapacity = checkOnline.PluCapacity,
                                            EtCapacity = checkOnline.ETCapacity
                                        };
                                        // PrintLen is set only when CurrentPrintMiles is
                                        // non-empty. A value that is not an integer makes
                                        // Int32.Parse throw, which ends the whole loop in the
                                        // catch below.
                                        if (!String.IsNullOrEmpty(checkOnline.CurrentPrintMiles))
                                        {
                                            ss.PrintLen = Int32.Parse(checkOnline.CurrentPrintMiles);
                                        }
                                        checkResult[ss.Id] = ss;
                                    }
                                    else
                                    {
                                        log.Error("Failed to check scale status. No DeviceStatus Data : " + szResult);
                                    }
                                }
                                else
                                {
                                    log.Error("Failed to check scale status. Empty CommandResults : " + szResult);
                                }
                            }
                            else
                            {
                                // A scale that answered without success still gets an entry keyed
                                // by its DeviceID, with every field except Id null. CheckStatus,
                                // by contrast, omits such scales.
                                ScaleUseStatusDto dd = new ScaleUseStatusDto
                                {
                                    Id = scaleResult.DeviceID,
                                    Mac = null,
                                    PrintLen = null,
                                    SoftVersion = null,
                                    UsedPluCount = null,
                                    UsedEtCount = null,
                                    PluCapacity = null,
                                    EtCapacity = null
                                };
                                checkResult[dd.Id] = dd;
                            }
                        }
                    }
                    else
                    {
                        log.Error("Failed to check scale status. Empty ScaleResults : " + szResult);
                    }
                }
                else
                {
                    log.Error("Failed to check scale status. MTTask failed : " + szResult);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while checking the scale status.", e);
            }

            return checkResult;
        }
    }
}
