using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.BatchWriter;
using log4net;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// The preset keyboards' export to and import from a file that the desktop asks for (EXPORT_PRESETKEY,
    /// IMPORT_PRESETKEY), in the preset definition XML of the data files' import and export (PresetKeyBatchWriter,
    /// MTXmlSerializer): export writes the keyboards of KeyboardIdList with their pages and keys to FilePath, import
    /// saves the keyboards of such a file as new keyboards of the default folder, with the name and type that
    /// PresetKeyBatchWriter gives a keyboard read without a scale (the file holds neither). The request goes back
    /// with Result Successful or Failed as EXPORT_PRESETKEY_RESULT or IMPORT_PRESETKEY_RESULT.
    /// </summary>
    public class PresetKeyOperator : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PresetKeyOperator));

        public IPskKeyboardService PskKeyboardService { get; set; }

        public IBatchWriter PresetKeyBatchWriter { get; set; }

        public override string ModuleName
        {
            get { return "PresetKeyOperator"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return new List<string> { "IMPORT_PRESETKEY", "EXPORT_PRESETKEY" };
        }

        public override void HandleNotification(INotification notification)
        {
            PresetKeyExportedBean bean = notification.Body as PresetKeyExportedBean;
            if (bean == null)
            {
                return;
            }
            bool isDone = notification.Name == "EXPORT_PRESETKEY" ? Export(bean) : Import(bean);
            bean.Result = (int)(isDone ? TaskResultEnum.Successful : TaskResultEnum.Failed);
            SendNotification(notification.Name + "_RESULT", bean);
        }

        public bool Export(PresetKeyExportedBean bean)
        {
            try
            {
                IList<object> keyboards = bean.KeyboardIdList.Select(id => (object)PskKeyboardService.Find(id)).ToList();
                Data data = new Data();
                PresetKeyBatchWriter.Convert(keyboards, data);
                return MTXmlSerializer.SerializeToFile(bean.FilePath, data) == 0;
            }
            catch (Exception ex)
            {
                log.Error("Export of the preset keyboards to " + bean.FilePath + " failed.", ex);
                return false;
            }
        }

        public bool Import(PresetKeyExportedBean bean)
        {
            try
            {
                Data data = MTXmlSerializer.DeserializeFromFile<Data>(bean.FilePath);
                return PresetKeyBatchWriter.Convert(data, DateTime.Now, 0, null) > 0 && PresetKeyBatchWriter.BatchCreate() > 0;
            }
            catch (Exception ex)
            {
                log.Error("Import of the preset keyboards from " + bean.FilePath + " failed.", ex);
                return false;
            }
            finally
            {
                PresetKeyBatchWriter.ClearCache();
            }
        }
    }
}
