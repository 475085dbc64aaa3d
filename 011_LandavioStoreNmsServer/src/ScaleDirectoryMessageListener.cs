/*
 * Deserializes a ScaleDirectory from a JSON text message and broadcasts it as the
 * "RETRIEVE_SCALE_DIRECTORY" notification. Failures are logged and the message is dropped.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.NmsServer
{
    public class ScaleDirectoryMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleDirectoryMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // Json.NET's default settings ignore unknown JSON members and leave absent ones at
                // their defaults.
                ScaleDirectory directory = JsonConvert.DeserializeObject<ScaleDirectory>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("RETRIEVE_SCALE_DIRECTORY", directory);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
