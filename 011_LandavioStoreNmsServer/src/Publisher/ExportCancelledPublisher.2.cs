/*
 * Forwards a Notification's Body text to the "MTStar.Export.Cancelled" destination through
 * nmsTemplate. The Body is sent through ToString with no JSON encoding. An argument that is not a
 * Notification, or that has a null Body, sends nothing.
 */
using System;

using Spring.Messaging.Nms.Core;

using log4net;

using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ExportCancelledPublisher :IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExportCancelledPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ExportCancelledPublisher()
		{
		}

        #region IPublisher 成员

        /// <summary>
        /// nmsTemplate is not assigned in this class, so it must be set before this runs. Otherwise
        /// the null access is caught below and only logged.
        /// </summary>
        public void Publish(object s)
		{
			try
			{
                Notification notify = s as Notification;
                if (notify != null && notify.Body != null)
                {
                    string transidJSON = notify.Body.ToString();
                    nmsTemplate.ConvertAndSend("MTStar.Export.Cancelled", transidJSON);
                }
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing Export Cancelled.", exp);
			}
        }

        #endregion
    }
}
