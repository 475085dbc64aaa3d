/*
 * Reads the names of deleted scheduled tasks from a JSON array in a text message and broadcasts
 * them as the "SCHEDULE_TASK_DELETE" notification. Exceptions are logged and not rethrown.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Newtonsoft.Json;
using Landavio.Store.Foundation.Observer;
using System.Collections.Generic;

namespace Landavio.Store.NmsServer
{
    public class TaskDeletedMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskDeletedMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                JsonSerializerSettings setting = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore
                };
                // The body is a JSON array of strings, for example ["Daily","Weekly"], which
                // becomes a two-item list. An empty array gives an empty list, which is still
                // broadcast.
                List<string> taskNameList = JsonConvert.DeserializeObject<List<string>>(textMessage.Text, setting);
                LandavioAppFacade.Instance.SendNotification("SCHEDULE_TASK_DELETE", taskNameList);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
