/*
 * Deserializes import progress from a JSON text message into an ImportStatusBean and broadcasts it
 * as the "IMPORT_UPDATE" notification. Any failure is logged and the message is dropped.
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
    public class ImportStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportStatusMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // JSON members with no matching property are skipped under Json.NET's default
                // settings.
                ImportStatusBean import = JsonConvert.DeserializeObject<ImportStatusBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("IMPORT_UPDATE", import);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
