/*
 * Reads a database connection test result and broadcasts it as the
 * "DATABASE_TEST_CONNECTION_RESULT" notification. Failures are logged, not rethrown.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class DatabaseTestResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseTestResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // The body is expected to be a bare JSON boolean, for example true. Here the
                // result is a value, not an object, so it cannot be null.
                bool result = JsonConvert.DeserializeObject<bool>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("DATABASE_TEST_CONNECTION_RESULT", result);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
