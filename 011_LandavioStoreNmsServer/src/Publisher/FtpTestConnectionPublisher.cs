/*
 * Relays an FTP connection test. For a Notification with a non-null body, Publish casts the body
 * to FtpConnectionBean, serializes it to compact JSON and sends that text to the FTP
 * test-connection destination. Any other argument sends nothing, and failures are logged.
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
    public class FtpTestConnectionPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(FtpTestConnectionPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                Notification notification = s as Notification;
                if (notification != null && notification.Body != null)
                {
                    // A body of another type casts to null and goes out as the JSON text null.
                    FtpConnectionBean ftpConnectionBean = notification.Body as FtpConnectionBean;
                    string className = JsonConvert.SerializeObject(ftpConnectionBean, Formatting.None);
                    nmsTemplate.ConvertAndSend("MTStar.FTP.TestConnection", className);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Ftp Connection.", ex);
            }
        }
    }
}
