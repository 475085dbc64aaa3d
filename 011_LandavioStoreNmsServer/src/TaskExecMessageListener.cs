/*
 * Turns task execution messages into TASK_EXEC_UPDATED notifications by deserializing the text
 * body as a TaskExecBean and sending it through the application facade. A non-text message gives a
 * null txtMsg; the exception raised when its Text is read inside the try is caught and logged, so
 * nothing is sent.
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
    public class TaskExecMessageListener : IMessageListener
    {
        static readonly ILog log = LogManager.GetLogger(typeof(TaskExecMessageListener));

        public void OnMessage(IMessage message)
        {
            ITextMessage txtMsg = message as ITextMessage;
            try
            {
                TaskExecBean taskExec = JsonConvert.DeserializeObject<TaskExecBean>(txtMsg.Text);
                LandavioAppFacade.Instance.SendNotification("TASK_EXEC_UPDATED", taskExec);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }

    }
}
