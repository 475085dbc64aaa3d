/*
 * Finds the scales the native scale proxy can reach and returns them as domain Scale entities. A
 * detection task is built, serialized to XML and run through MtScaleKeyProxy. The XML reply is
 * read back into an MTTaskResult, and each reported scale is converted into the domain type. Every
 * failure path logs and falls through to the same return, so callers always get a list, which may
 * be empty, and never null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using log4net;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.ScaleDetection
{
    public class ScaleProxyScaleDetector : IScaleDetector
    {
        private TaskConverter TaskConverter { get; set; }

        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleProxyScaleDetector));

        public IList<Scale> DetectScale()
        {
            IList<Scale> scaleDetected = new List<Scale>();
            try
            {
                MTTask task = TaskConverter.CreateDetectScaleTask();
                string szTask = MTXmlSerializer.SerializeToString(task);
                // The native call returns a pointer to an ANSI string owned by the proxy. It is
                // copied into a managed string first and only then released with Free, so the
                // pointer is never read after it is freed.
                IntPtr pointer = MtScaleKeyProxy.ExecuteTaskInString(task.TaskID, szTask, true);
                string szResult = Marshal.PtrToStringAnsi(pointer);
                MtScaleKeyProxy.Free(pointer);
                MTTaskResult taskResult = MTXmlSerializer.DeserializeFromString<MTTaskResult>(szResult);
                // Scales are accepted only when the task status is OPERATIONSSUCCESS and the
                // return code is SUCCESS. Any other combination is logged with the raw reply and
                // yields an empty list.
                if (taskResult.TaskStatus == TaskStatusEnmus.OPERATIONSSUCCESS && taskResult.ReturnCode == ReturnCodeEnums.SUCCESS)
                {
                    if (taskResult.Scales != null && taskResult.Scales.Length > 0)
                    {
                        IDataConverter<Scale, PRIRONOR.Common.Data.Scale> converter = new ScaleConverter();
                        foreach (PRIRONOR.Common.Data.Scale scale in taskResult.Scales)
                        {
                            scaleDetected.Add(converter.Convert(scale).Data);
                        }
                    }
                    else
                    {
                        log.Info("Empty Scales : " + szResult);
                    }
                }
                else
                {
                    log.Error("Failed to detect scales. MTTask failed : " + szResult);
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while checking the scale status.", e);
            }
            return scaleDetected;
        }
    }
}
