using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using log4net;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// Sends the scale user rights (the AccessRights file the desktop writes, named by the task's
    /// content) to the scales as their rights file, and retrieves it: the rights a scale holds go
    /// to the desktop as RETRIEVE_SCALE_ROLE. The retrieve waits for the scales here, since the
    /// result polling only writes retrieved records into tables.
    /// </summary>
    public class AccessRightsTransmitter : FileTransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AccessRightsTransmitter));

        /// <summary>
        /// The file on the scale that holds its user rights.
        /// </summary>
        private const string RIGHTS_FILE = "C:/Config/AccessRights.xml";

        protected override ILog Log => log;

        protected override DataWrapperDto<PRIRONOR.Common.Data.File> Convert(string data, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.File> wrapper = base.Convert(data, fields);
            wrapper.Data.Name = RIGHTS_FILE;
            return wrapper;
        }

        protected override IList<string> GetDataToSend(TransExec exec, IDataFilter filter)
        {
            return new List<string> { exec.TaskTrans.ContentData };
        }

        /// <summary>
        /// Waits up to a minute for the scales; a scale that holds no rights file fails with
        /// detail 4 (no data).
        /// </summary>
        public override bool Retrieve(TransExec exec)
        {
            if (!base.Retrieve(exec))
            {
                return false;
            }
            if (exec.TransExecScales.Count == 0)
            {
                return true;
            }
            MTTaskResult result = null;
            for (int i = 0; i < 120 && (result == null || (result.TaskStatus != TaskStatusEnmus.Finished && result.TaskStatus != TaskStatusEnmus.Failed)); i++)
            {
                Thread.Sleep(500);
                MTTask query = TaskConverter.CreateQueryTask();
                query.TaskIDs = new[] { exec.Id };
                IntPtr ptr = MtScaleKeyProxy.QueryTask(MTXmlSerializer.SerializeToString(query));
                MTTaskResults results = MTXmlSerializer.DeserializeFromString<MTTaskResults>(Marshal.PtrToStringAnsi(ptr));
                MtScaleKeyProxy.Free(ptr);
                result = results?.MTTaskResult?.FirstOrDefault();
            }
            foreach (TransExecScale execScale in exec.TransExecScales)
            {
                CommandResult command = result?.ScaleResults?.FirstOrDefault(r => r.DeviceID == execScale.Scale.Id)?.CommandResults?.FirstOrDefault();
                Data data = command?.DataFile == null ? null : MTXmlSerializer.DeserializeFromFile<Data>(Path.Combine(
                    AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Data", exec.Id, "Output", command.DataFile));
                PRIRONOR.Common.Data.File rights = data?.File?.LastOrDefault(f => f.Name == RIGHTS_FILE);
                execScale.Result = rights == null ? -1 : 1;
                execScale.ResultDetail = rights == null ? 4 : (int?)null;
                if (rights != null)
                {
                    TaskServerModule.Instance.SendNotification("RETRIEVE_SCALE_ROLE", MTXmlSerializer.DeserializeFromFile<AccessRights>(rights.DataFile));
                }
            }
            return true;
        }
    }
}
