/*
 * Receives license registration results as JSON text, builds a LicenseBean from them and publishes
 * it as a LICENSE_REGISTER_RESULT facade notification.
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
    public class LicenseRegisterResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LicenseRegisterResultMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // An exception thrown here, whether from a null msg or from bad JSON, is only
                // logged below. The notification is then skipped for that message.
                LicenseBean result = JsonConvert.DeserializeObject<LicenseBean>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("LICENSE_REGISTER_RESULT", result);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
