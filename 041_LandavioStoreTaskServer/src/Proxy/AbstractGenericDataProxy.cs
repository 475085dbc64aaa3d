/*
 * Packages a list of domain items and target scales into XML files under a per-task Data folder
 * and hands the task file to the native transmitter; it also converts returned rows back into
 * items. Send validates its input and converts the data once through the subclass's ConvertData.
 * For each scale that ArchOneScaleConverter accepts, it writes a command data file and a command
 * settings file, then writes Task.xml and DeviceList.xml and calls TransmitInFile. Subclasses
 * supply both conversions and the middleware type name used in command names.
 */
namespace Landavio.Store.TaskServer.Proxy
{
    using System;
    using System.Collections.Generic;
    using Landavio.Store.Domain.Entity;
    using DataArchOne = PRIRONOR.Common.Data;
    using PRIRONOR.Common.Data;
    using PRIRONOR.Common.Serialization.XmlSerialize;
    using log4net;
    using System.IO;
    using Landavio.Store.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.TaskServer.Dto;
    using System.Text;
    using XmlSerialize = PRIRONOR.Common.Serialization.XmlSerialize;

    [Obsolete]
    public abstract class AbstractGenericDataProxy<T> : AbstractTransmitter, IDataProxy<T>
    {
        protected abstract DataArchOne.Data ConvertData(IList<T> data);

        protected abstract T ConvertData(DataArchOne.MTArchOneData data);

        protected abstract String MiddlewareTypeName { get; }

        public ProxyResultDto Send(string taskId, IList<T> dataList, IList<Landavio.Store.Domain.Entity.Scale> scales, bool isClear)
        {
            if (String.IsNullOrEmpty(taskId))
            {
                Log.Error("Task id is empty.");
                return new ProxyResultDto { IsSuccessful = false, ErrorMessage = "Task id is empty." };
            }
            // Empty data or an empty scale list fails before any file is written.
            if (dataList == null || dataList.Count == 0 || scales == null || scales.Count == 0)
            {
                Log.Error("Data or scale list is empty.");
                return new ProxyResultDto { IsSuccessful = false, ErrorMessage = "Data or scale list is empty." };
            }

            // Files go under the application base's Data\taskId folder: inputs in Input, with
            // Output passed as the native output location.
            string dataFolder = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                "Data", taskId) + "\\";
            string inFolder = dataFolder + "\\Input\\";
            string outFolder = dataFolder + "\\Output\\";
            try
            {
                Log.Info("5.3.1.转换格式");
                var mTTask = new MTTask
                {
                    // Task ID.
                    TaskID = taskId,

                    // 0 means import and export.
                    TaskType = 0,

                    // Current time.
                    TaskTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),

                    // Outfile's data file.
                    DataFile = "DeviceList.xml",
                };

                var data = new DataArchOne.Data();
                // The same converted Data object is written once per accepted scale, each time
                // under a new GUID file name.
                data = ConvertData(dataList);

                var sasScales = new List<PRIRONOR.Common.Data.Scale>();
                foreach (var scale in scales)
                {
                    // Scales that convert to null are skipped entirely and get no files.
                    var sasScale = ArchOneScaleConverter.Convert(scale);
                    if (sasScale != null)
                    {
                        var command = new Command
                        {
                            CommandText = MiddlewareTypeName,
                            DataFile = Guid.NewGuid().ToString() + ".xml"
                        };

                        // isClear selects the _UpdateAll command with ClearData set, otherwise
                        // _Update without it; Control is 0 either way. A MiddlewareTypeName of Plu
                        // gives Plu_UpdateAll or Plu_Update.
                        if (isClear)
                        {
                            command.CommandID = MiddlewareTypeName + "_UpdateAll";
                            command.Control = 0;
                            command.ClearData = true;
                        }
                        else
                        {
                            command.CommandID = MiddlewareTypeName + "_Update";
                            command.Control = 0;
                            command.ClearData = false;
                        }

                        var cList = new Command[] { command };

                        sasScales.Add(sasScale);

                        // Out file's command data files.
                        XmlSerialize.MTXmlSerializer.SerializeToFile(inFolder +
                            command.DataFile, data);

                        // Each scale's settings file holds a single command and is written under
                        // the file name the converted scale already carries in DataFile.
                        var cs = new Commands { Command = cList };

                        // Out file's command setting files.
                        XmlSerialize.MTXmlSerializer.SerializeToFile(inFolder +
                            sasScale.DataFile, cs);
                    }
                }

                // With no converted scale nothing has been written yet, so no Task.xml or
                // DeviceList.xml is created and no transmission happens.
                if (sasScales.Count == 0)
                {
                    Log.Error("Error in proxy. No scales are converted to SAS format.");
                    return new ProxyResultDto { IsSuccessful = false, ErrorMessage = "No scales are converted to SAS format." };
                }

                // Save task setting.
                XmlSerialize.MTXmlSerializer.SerializeToFile((inFolder + "Task.xml"), mTTask);

                var dList = new Devices
                {
                    // Out file's scale data files.
                    Scale = sasScales.ToArray()
                };

                // DeviceList.xml lists every accepted scale; its name comes from the task's
                // DataFile set above.
                XmlSerialize.MTXmlSerializer.SerializeToFile(inFolder + mTTask.DataFile, dList);
            }
            catch (Exception ex)
            {
                // Any conversion or serialization exception ends the call with the exception
                // message and skips transmission.
                Log.Error("Exception while converting data and scales to SAS format", ex);
                return new ProxyResultDto { IsSuccessful = false, ErrorMessage = "Failed to convert data and scales to SAS format : " + ex.Message };
            }

            Log.Info("5.3.2.传输数据"); 
            // The final argument is passed as the native synchronous flag; the call waits at most
            // the file timeout and reports the native call's success.
            return TransmitInFile(taskId, inFolder + "Task.xml", outFolder, false);
        }

        /// <summary>
        /// Rows are converted one at a time through the subclass, keeping the input order; an empty
        /// input gives an empty list.
        /// </summary>
        public List<T> Retrieve(IList<DataArchOne.MTArchOneData> Data)
        {
            var result = new List<T>();

            // In order to avoid the whole HeadOffice Server is slow, when do caesar transform, we need to process the data Row by Row
            foreach (var item in Data)
            {
                result.Add(ConvertData(item));
            }
            
            return result;
        }
    }
}
