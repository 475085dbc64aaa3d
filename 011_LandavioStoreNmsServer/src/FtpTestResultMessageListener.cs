/*
 * Converts each JSON text message into an FtpConnectionResultBean and publishes it through the
 * facade as an FTP_TEST_CONNECTION_RESULT notification.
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
    public class FtpTestResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FtpTestResultMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // Both a non-text message and JSON that does not match FtpConnectionResultBean end
                // in the catch block below, which logs the error and sends no notification.
                FtpConnectionResultBean result = JsonConvert.DeserializeObject<FtpConnectionResultBean>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("FTP_TEST_CONNECTION_RESULT", result);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
