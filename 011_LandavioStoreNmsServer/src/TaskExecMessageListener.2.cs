/*
 * Deserializes a task execution update into a TaskExecBean and broadcasts it as the
 * "TASK_EXEC_UPDATED" notification. Exceptions are logged and swallowed.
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
    public class TaskExecMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskExecMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            // An as cast cannot throw, so doing it before the try changes nothing; reading Text
            // inside the try is what can fail.
            ITextMessage textMessage = message as ITextMessage;
            try
            {
                TaskExecBean task = JsonConvert.DeserializeObject<TaskExecBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("TASK_EXEC_UPDATED", task);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
