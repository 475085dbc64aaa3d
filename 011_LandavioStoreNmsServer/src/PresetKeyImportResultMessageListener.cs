/*
 * Reads a preset-key import result from a JSON text message and broadcasts it as the
 * "IMPORT_PRESETKEY_RESULT" notification. Exceptions are logged and not rethrown.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Newtonsoft.Json;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer
{
    public class PresetKeyImportResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PresetKeyImportResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // Import results are read into PresetKeyExportedBean as well, so within this code
                // only the notification name sets them apart from export results.
                PresetKeyExportedBean result = JsonConvert.DeserializeObject<PresetKeyExportedBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("IMPORT_PRESETKEY_RESULT", result);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Importing PresetKey Message.", ex);
            }
        }
    }
}
