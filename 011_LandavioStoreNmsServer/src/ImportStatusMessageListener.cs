/*
 * Deserializes each JSON text message into an ImportStatusBean and forwards it to the facade as an
 * IMPORT_UPDATE notification.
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
    public class ImportStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportStatusMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // A message that is not text, or JSON that does not deserialize into
                // ImportStatusBean, throws an exception that the catch block logs, and no update
                // is sent.
                ImportStatusBean bean = JsonConvert.DeserializeObject<ImportStatusBean>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("IMPORT_UPDATE", bean);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
