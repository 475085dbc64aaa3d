/*
 * Turns next-execution messages into TASK_NEXTEXEC_UPDATED notifications by deserializing the text
 * body as a TaskNextExecBean and sending it through the application facade. A non-text message or
 * malformed JSON raises an exception that is caught and logged, so no notification goes out.
 */
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using log4net;
using Apache.NMS;
using Landavio.Store.Domain.Nms;
using Newtonsoft.Json;
using System;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.NmsServer
{
    public class TaskNextExecMessageListener : IMessageListener
    {
        static readonly ILog log = LogManager.GetLogger(typeof(TaskNextExecMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage txtMsg = message as ITextMessage;
                TaskNextExecBean taskNextExec = JsonConvert.DeserializeObject<TaskNextExecBean>(txtMsg.Text);
                LandavioAppFacade.Instance.SendNotification("TASK_NEXTEXEC_UPDATED", taskNextExec);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }

    }
}
