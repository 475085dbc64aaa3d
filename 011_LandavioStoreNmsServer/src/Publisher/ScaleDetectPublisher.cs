/*
 * Sends an empty-string message on "MTStar.Scale.Detect". The argument to Publish is never read,
 * so every call produces the same message.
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
    public class ScaleDetectPublisher:IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleDetectPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ScaleDetectPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
		{
			try
			{
                string json = "";
                // The payload is an empty string, not JSON. Receivers get no data beyond the
                // destination itself.
                nmsTemplate.ConvertAndSend("MTStar.Scale.Detect", json);
			}
			catch (Exception exp)
			{
				// Broker failures are logged and not rethrown.
				log.Error("Exception while Publishing Import Ignore.", exp);
			}
        }


        #endregion

    }
}
