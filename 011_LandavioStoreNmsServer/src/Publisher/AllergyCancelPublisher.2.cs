/*
 * Sends an allergen-cancel message to the "MTStar.Allergen.Cancel" destination through a
 * Spring.NET NmsTemplate. The argument is ignored, the body sent is an empty string, and failures
 * are logged, not rethrown.
 */
using System;

using log4net;

using Spring.Messaging.Nms.Core;

using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer.Publisher
{
    public class AllergyCancelPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AllergyCancelPublisher));
        /// <summary>
        /// Never assigned in this class, so Publish depends on it being set beforehand.
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }
        public AllergyCancelPublisher()
        {
        }
        public void Publish(object s)
        {
            try
            {
                string strBody="";
                nmsTemplate.ConvertAndSend("MTStar.Allergen.Cancel", strBody);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Publishing Allergy Cancel.", ex);
            }
        }
    }
}
