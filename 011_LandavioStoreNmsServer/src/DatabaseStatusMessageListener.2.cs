/*
 * Deserializes a JSON text body into a DatabaseOperateBean and broadcasts it as the
 * "DATABASE_UPDATE" notification. Failures are logged and the message is discarded.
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
    public class DatabaseStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseStatusMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // The body must be a JSON object; a JSON null yields a null bean, which is still
                // broadcast.
                DatabaseOperateBean dataBase = JsonConvert.DeserializeObject<DatabaseOperateBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("DATABASE_UPDATE", dataBase);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
