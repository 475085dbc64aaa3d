/*
 * Forwards export progress: each JSON text message becomes an ExportStatusBean and is sent to the
 * facade as an EXPORT_UPDATE notification.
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
    public class ExportStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExportStatusMessageListener));
        

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // If the message is not text, or its JSON cannot map to ExportStatusBean, an
                // exception is thrown and logged below, and no EXPORT_UPDATE is sent.
                ExportStatusBean bean = JsonConvert.DeserializeObject<ExportStatusBean>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("EXPORT_UPDATE", bean);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
