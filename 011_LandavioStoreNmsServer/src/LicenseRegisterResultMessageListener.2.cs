/*
 * Reads a license registration result as a LicenseBean from a JSON text message and broadcasts it
 * as the "LICENSE_REGISTER_RESULT" notification. Exceptions are logged rather than rethrown.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer
{
    public class LicenseRegisterResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LicenseRegisterResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // Absent JSON members leave the matching LicenseBean properties at their default
                // values.
                LicenseBean result = JsonConvert.DeserializeObject<LicenseBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("LICENSE_REGISTER_RESULT", result);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
