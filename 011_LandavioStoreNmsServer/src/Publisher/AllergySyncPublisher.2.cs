/*
 * Forwards a notification's body as text to the "MTStar.Allergen.Sync" destination through a
 * Spring.NET NmsTemplate, logging any failure instead of rethrowing it.
 */
using System;

using log4net;

using Spring.Messaging.Nms.Core;

using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer.Publisher
{
    public class AllergySyncPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AllergySyncPublisher));
        private NmsTemplate nmsTemplate { get; set; }
        public AllergySyncPublisher()
        {
        }
        public void Publish(object s)
        {
            try
            {
                // Only the concrete Notification class passes this cast. Another INotification
                // implementation, a null argument or a null body sends nothing.
                Notification notification = s as Notification;

                if (notification != null && notification.Body != null)
                {
                    // The text sent is whatever the body type's ToString() produces, with no
                    // serialization step.
                    string strBody = notification.Body.ToString();
                    nmsTemplate.ConvertAndSend("MTStar.Allergen.Sync", strBody);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Allergy sync.", ex);
            }
        }
    }
}
