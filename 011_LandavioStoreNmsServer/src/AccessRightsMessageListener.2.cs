/*
 * Turns a JSON text message into an AccessRights object and broadcasts it through the app facade
 * as the "RETRIEVE_SCALE_ROLE" notification. Any failure is logged and the message is dropped.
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
    public class AccessRightsMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AccessRightsMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // Json.NET by default ignores JSON members that AccessRights lacks and leaves
                // absent ones at their defaults.
                AccessRights accessRights = JsonConvert.DeserializeObject<AccessRights>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("RETRIEVE_SCALE_ROLE", accessRights);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
