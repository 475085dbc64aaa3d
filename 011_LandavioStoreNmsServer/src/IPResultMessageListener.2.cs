/*
 * Forwards the raw text of an NMS text message as the "IP_RESULT" notification, with no JSON
 * parsing. Exceptions are logged and swallowed.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer
{
    public class IPResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(IPResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // The body goes out exactly as received, so receivers get the raw string.
                LandavioAppFacade.Instance.SendNotification("IP_RESULT", textMessage.Text);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
