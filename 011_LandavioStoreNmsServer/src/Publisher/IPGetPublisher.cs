/*
 * Requests the IP lookup. Publish ignores its argument and sends an empty string through the
 * NmsTemplate to the IP-get destination. Any failure is logged rather than rethrown.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;
using System;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer.Publisher
{
    public class IPGetPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(IPGetPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                string str = "";
               
                nmsTemplate.ConvertAndSend("MTStar.IP.Get", str);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Import Ignore.", ex);
            }
        }
    }
}
