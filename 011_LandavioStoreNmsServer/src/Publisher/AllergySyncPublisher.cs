/*
 * Forwards an allergen sync request. Publish acts only when its argument is a Notification with a
 * non-null body. It sends the body's ToString text unchanged to the allergen sync destination, so
 * a string body goes as is and any other type goes as whatever its ToString returns. Any other
 * argument sends nothing, and send failures are logged.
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
    public class AllergySyncPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AllergySyncPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                if (notification != null && notification.Body != null)
                {
                    string ids = notification.Body.ToString();
                    nmsTemplate.ConvertAndSend("MTStar.Allergen.Sync",ids);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Allergy sync.", ex);
            }
        }
    }
}
