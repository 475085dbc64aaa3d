/*
 * Reads a JSON boolean from each text message and publishes it as a
 * DATABASE_TEST_CONNECTION_RESULT notification on the facade.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Landavio.Store.Common;
using Apache.NMS;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class DatabaseTestResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseTestResultMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // The literal JSON text true or false becomes the bool; any other text throws and
                // is logged below, so no result is published.
                bool result = JsonConvert.DeserializeObject<bool>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("DATABASE_TEST_CONNECTION_RESULT", result);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
