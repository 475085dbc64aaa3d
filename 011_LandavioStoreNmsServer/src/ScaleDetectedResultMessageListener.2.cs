/*
 * Reads the list of detected scales from a JSON array in a text message and broadcasts it as the
 * "DETECT_SCALES_RESULT" notification. Exceptions are logged and swallowed.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.NmsServer
{
    public class ScaleDetectedResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleDetectedResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // With NullValueHandling.Ignore, a JSON null such as "Name": null is not assigned,
                // so that Scale property keeps its default.
                JsonSerializerSettings setting = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                // The body must be a JSON array, for example "[]" for no scales.
                IList<Scale> scales = JsonConvert.DeserializeObject<IList<Scale>>(textMessage.Text, setting);
                LandavioAppFacade.Instance.SendNotification("DETECT_SCALES_RESULT", scales);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
