/*
 * Serializes a notification's TaskShellBean body to compact JSON and sends it to
 * "MTStar.Task.CallByShell" through a Spring.NET NmsTemplate. Failures are logged, not rethrown.
 */
using System;

using log4net;

using Spring.Messaging.Nms.Core;

using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer.Publisher
{
    public class CallByShellPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CallByShellPublisher));
        private NmsTemplate nmsTemplate { get; set; }
        public CallByShellPublisher()
        {
        }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                
                if (notification != null && notification.Body != null)
                {
                    // A body of another type becomes null here, which Json.NET serializes as the
                    // JSON literal null.
                    TaskShellBean taskScheduling = notification.Body as TaskShellBean;
                    // Formatting.None keeps the JSON on one line with no indentation.
                    string strBody = JsonConvert.SerializeObject(taskScheduling, Formatting.None);
                    nmsTemplate.ConvertAndSend("MTStar.Task.CallByShell", strBody);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Allergy sync.", ex);
            }
        }
    }
}
