using System;
using System.Collections.Generic;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// Turns each message of its topic into the notification the task server handles: the JSON
    /// text as the type BodyType names, or the text itself without one. With a Selector, the value of that field
    /// of the message picks the notification name from NotificationNames.
    /// </summary>
    public class NotificationListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(NotificationListener));

        public string NotificationName { get; set; }

        public string BodyType { get; set; }

        public string Selector { get; set; }

        public IDictionary<string, string> NotificationNames { get; set; }

        public void OnMessage(IMessage message)
        {
            try
            {
                string text = ((ITextMessage)message).Text;
                string name = Selector == null ? NotificationName : NotificationNames[(string)JObject.Parse(text)[Selector]];
                LandavioAppFacade.Instance.SendNotification(name, BodyType == null ? text : JsonConvert.DeserializeObject(text, Type.GetType(BodyType, true)));
            }
            catch (Exception ex)
            {
                log.Error("Exception while receiving message.", ex);
            }
        }
    }
}
