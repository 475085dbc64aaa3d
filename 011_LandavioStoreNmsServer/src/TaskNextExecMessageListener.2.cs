/*
 * Reads a task's next-execution update as a TaskNextExecBean from a JSON text message and
 * broadcasts it as the "TASK_NEXTEXEC_UPDATED" notification. Any failure is logged and the message
 * is dropped.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Newtonsoft.Json;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.NmsServer
{
    public class TaskNextExecMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskNextExecMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // Json.NET's default settings ignore unknown JSON members and leave absent ones at
                // their defaults.
                TaskNextExecBean task = JsonConvert.DeserializeObject<TaskNextExecBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("TASK_NEXTEXEC_UPDATED", task);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
