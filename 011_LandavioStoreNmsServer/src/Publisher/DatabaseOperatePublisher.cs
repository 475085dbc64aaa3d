/*
 * Relays a database operation request. For a Notification with a non-null body, Publish casts the
 * body to DatabaseOperateBean, serializes it to compact JSON and sends that text to the
 * database-operate destination. Any other argument sends nothing, and failures are logged.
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
    public class DatabaseOperatePublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseOperatePublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                if (notification != null && notification.Body != null)
                {
                    // A body of another type casts to null and goes out as the JSON text null.
                    DatabaseOperateBean databaseMigrationBean= notification.Body as DatabaseOperateBean;
                    string className = JsonConvert.SerializeObject(databaseMigrationBean, Formatting.None);
                    nmsTemplate.ConvertAndSend("MTStar.Database.Operate", className);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Import Ignore.", ex);
            }
        }
    }
}
