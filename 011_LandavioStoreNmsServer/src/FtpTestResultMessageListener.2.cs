/*
 * Reads an FTP connection test result from a JSON text message and broadcasts it through the app
 * facade as the "FTP_TEST_CONNECTION_RESULT" notification. Errors are logged and not rethrown.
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
    public class FtpTestResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FtpTestResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // A JSON null body gives a null result, which is broadcast unchanged.
                FtpConnectionResultBean result = JsonConvert.DeserializeObject<FtpConnectionResultBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("FTP_TEST_CONNECTION_RESULT", result);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
