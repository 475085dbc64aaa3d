/*
 * Sends a message whose body is an empty string on "MTStar.IP.Get". Publish never reads its
 * argument, so every call sends the same message whatever the caller passes, including null.
 */
using System;

using Spring.Messaging.Nms.Core;

using Newtonsoft.Json;


using log4net;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;

using Landavio.Store.Common;

namespace Landavio.Store.NmsServer.Publisher
{
    public class IPGetPublisher:IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(IPGetPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public IPGetPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
		{
			try
			{
                string json = "";
                nmsTemplate.ConvertAndSend("MTStar.IP.Get", json);
			}
			catch (Exception exp)
			{
				// Broker errors are logged here and not rethrown to the caller.
				log.Error("Exception while Publishing Import Ignore.", exp);
			}
        }


        #endregion

    }
}
