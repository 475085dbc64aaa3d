/*
 * Reads a scale's online status from a JSON text message into a ScaleUpdatedBean and broadcasts it
 * as the "SCALE_ONLINE_MONITOR" notification. Failures are logged and swallowed.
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
    public class ScaleStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleStatusMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // NullValueHandling.Ignore skips JSON nulls, so a property sent as null keeps its
                // default value instead of being set to null.
                JsonSerializerSettings setting = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                ScaleUpdatedBean scale = JsonConvert.DeserializeObject<ScaleUpdatedBean>(textMessage.Text, setting);
                LandavioAppFacade.Instance.SendNotification("SCALE_ONLINE_MONITOR", scale);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
