/*
 * Serializes a notification's DatabaseOperateBean body to compact JSON and sends it to
 * "MTStar.Database.Operate" through a Spring.NET NmsTemplate. Failures are logged, not rethrown.
 */
using System;

using log4net;

using Spring.Messaging.Nms.Core;

using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer.Publisher
{
    public class DatabaseOperatePublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseOperatePublisher));
        private NmsTemplate nmsTemplate { get; set; }
        public DatabaseOperatePublisher()
        {
        }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
               
                // Nothing is sent when the argument is not a Notification or its body is null.
                if (notification != null && notification.Body != null)
                {
                    // A body of another type becomes null here, which Json.NET serializes as the
                    // JSON literal null.
                    DatabaseOperateBean databaseOperate = notification.Body as DatabaseOperateBean;
                    string strBody = JsonConvert.SerializeObject(databaseOperate, Formatting.None);
                    nmsTemplate.ConvertAndSend("MTStar.Database.Operate", strBody);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Import Ignore.", ex);
            }
        }
    }
}
