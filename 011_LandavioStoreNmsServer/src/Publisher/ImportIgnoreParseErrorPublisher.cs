/*
 * Relays an instruction to ignore import parse errors. For a Notification with a non-null body,
 * Publish casts the body to ImportTaskIgnoreBean, serializes it to compact JSON and sends that
 * text to the import ignore-parse-error destination. Any other argument sends nothing, and
 * failures are logged.
 */
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;
using System;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms.RelayMessage;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ImportIgnoreParseErrorPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ImportIgnoreParseErrorPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                if (notification != null && notification.Body != null)
                {
                    // A body of another type casts to null and goes out as the JSON text null.
                    ImportTaskIgnoreBean importTaskIgnoreBean = notification.Body as ImportTaskIgnoreBean;
                    string className = JsonConvert.SerializeObject(importTaskIgnoreBean, Formatting.None);
                    nmsTemplate.ConvertAndSend("MTStar.Import.Ignore.Parse.Error", className);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Import Ignore.", ex);
            }
        }
    }
}
