/*
 * Sends the allergen cancel request. Publish ignores its argument and sends an empty string
 * through the NmsTemplate to the allergen cancel destination. It logs any failure rather than
 * rethrowing it.
 */
using Landavio.Store.Domain.Nms;
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;
using System;

namespace Landavio.Store.NmsServer.Publisher
{
    public class AllergyCancelPublisher : IPublisher
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AllergyCancelPublisher));

        private NmsTemplate nmsTemplate { get; set; }
        public void Publish(object s)
        {
            try
            {
                string str = "";
                nmsTemplate.ConvertAndSend("MTStar.Allergen.Cancel", str);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Allergy Cancel.", ex);
            }
        }
    }
}
