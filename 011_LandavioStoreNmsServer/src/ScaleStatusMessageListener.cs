/*
 * Receives scale status messages from the broker and passes them on inside the application.
 * OnMessage reads the text body as JSON into a ScaleUpdatedBean and sends it as the
 * SCALE_ONLINE_MONITOR notification through the application facade. Any failure, including a
 * message that is not text, is logged and the message is dropped.
 */
using System;
using log4net;
using Newtonsoft.Json;
using Landavio.Store.Desktop.Common;
using Apache.NMS;
using Landavio.Store.Domain;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Domain.Nms.RelayMessage;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.NmsServer.Publisher;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.NmsServer
{
    public class ScaleStatusMessageListener : IMessageListener
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ScaleStatusMessageListener));

        
        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage txtMsg = message as ITextMessage;

                // Ignoring nulls leaves a property at its default when the JSON gives it null,
                // instead of setting it to null.
                JsonSerializerSettings jcon = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                ScaleUpdatedBean scale = JsonConvert.DeserializeObject<ScaleUpdatedBean>(txtMsg.Text, jcon);

                LandavioAppFacade.Instance.SendNotification("SCALE_ONLINE_MONITOR", scale);
                
            }
            catch(Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
            

        }

    }
}
