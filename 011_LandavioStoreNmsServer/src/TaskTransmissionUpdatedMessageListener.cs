/*
 * Turns transmission status messages into TASKS_UPDATE notifications by deserializing the text
 * body as a TransStatusBean and sending it through the application facade. A non-text message or
 * malformed JSON raises an exception that is caught and logged, so no notification goes out.
 */
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Domain.Nms;
using Newtonsoft.Json;
using System;

namespace Landavio.Store.NmsServer
{
    public class TaskTransmissionUpdatedMessageListener : IMessageListener
    {
        static readonly ILog log = LogManager.GetLogger(typeof(TaskTransmissionUpdatedMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage txtMsg = message as ITextMessage;
                TransStatusBean taskTransStatus = JsonConvert.DeserializeObject<TransStatusBean>(txtMsg.Text);
                LandavioAppFacade.Instance.SendNotification("TASKS_UPDATE", taskTransStatus);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }

    }
}
