/*
 * Relays an import cancellation. For a Notification with a non-null body, Publish sends the body's
 * ToString text to the import-cancelled destination. Otherwise it sends nothing. Failures are
 * logged, not rethrown.
 */
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;
using System;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms.RelayMessage;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ImportCancelledPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ImportCancelledPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                if (notification != null && notification.Body != null)
                {
                    string className = notification.Body.ToString();
                    nmsTemplate.ConvertAndSend("MTStar.Import.Cancelled", className);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Import Cancelled.", ex);
            }
        }
    }
}
