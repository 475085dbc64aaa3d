/*
 * Passes the body of each text message to the facade unchanged as an IP_RESULT notification.
 * Unlike the other listeners, it does no JSON deserialization.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Landavio.Store.Common;
using Apache.NMS;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class IPResultMessageListener:IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(IPResultMessageListener));

        #region IMessageListener Members

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // The notification carries the raw string, so receivers get the text exactly as it
                // arrived. A non-text message makes msg null, and this line then throws and is
                // logged.
                LandavioAppFacade.Instance.SendNotification("IP_RESULT", msg.Text);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
