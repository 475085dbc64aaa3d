/*
 * Sends the ToString text of a Notification's Body, unchanged and not JSON-encoded, to
 * "MTStar.Import.Cancelled". A non-Notification argument or a null Body sends nothing.
 */
using System;

using Spring.Messaging.Nms.Core;

using Newtonsoft.Json;


using log4net;

using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ImportCancelledPublisher :IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportCancelledPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ImportCancelledPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
		{
			try
			{
                Notification notify = s as Notification;
                if (notify != null && notify.Body != null)
                {
                    // A string Body passes through unchanged. Any other type is sent as whatever
                    // its ToString returns.
                    string transidJSON = notify.Body.ToString();
                    nmsTemplate.ConvertAndSend("MTStar.Import.Cancelled", transidJSON);
                }
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing Import Cancelled.", exp);
			}
        }

        #endregion
    }
}
