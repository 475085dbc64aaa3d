/*
 * Reads an allergen sync status from a JSON text message and broadcasts it as the
 * "SYNC_ALLERGY_PROGRESS" notification. An exception from reading or deserializing is logged and
 * not rethrown.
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
    public class AllergenProgressMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AllergenProgressMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                AllergenSyncStatusBean status = JsonConvert.DeserializeObject<AllergenSyncStatusBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("SYNC_ALLERGY_PROGRESS", status);
            }
            catch (System.Exception ex)
            {
                // Because the exception is swallowed here, it never reaches the NMS listener
                // container, and that message gets no further handling.
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
