/*
 * Relays a shell-call task request. For a Notification with a non-null body, Publish casts the
 * body to TaskShellBean, serializes it to compact JSON and sends that text to the call-by-shell
 * task destination. Any other argument sends nothing, and failures are logged.
 */
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;
using System;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Common;

namespace Landavio.Store.NmsServer.Publisher
{
    public class CallByShellPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(CallByShellPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                if (notification != null && notification.Body != null)
                {
                    // A body of another type casts to null; Json.NET serializes null as the text
                    // null, and that text is still sent.
                    TaskShellBean taskShellBean = notification.Body as TaskShellBean;
                    string className = JsonConvert.SerializeObject(taskShellBean, Formatting.None);
                    nmsTemplate.ConvertAndSend("MTStar.Task.CallByShell", className);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Allergy sync.", ex);
            }
        }
    }
}
