/*
 * Forwards the text of a Notification's Body to "MTStar.Transmission.Abort". The Body is sent
 * through ToString with no JSON encoding, and a missing Notification or Body means no message.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

using Newtonsoft.Json;


using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer.Publisher
{
    public class TaskTransmissionAbortPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskTransmissionAbortPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public TaskTransmissionAbortPublisher()
		{
		}

        #region IPublisher 成员

        /// <summary>
        /// nmsTemplate is not assigned in this class, so it must be set before this runs. Otherwise
        /// the null access is caught and only logged.
        /// </summary>
        public void Publish(object s)
		{
			try
			{
				Notification notify = s as Notification;
				if (notify != null && notify.Body != null)
				{
					string transidJSON = notify.Body.ToString();
                    nmsTemplate.ConvertAndSend("MTStar.Transmission.Abort", transidJSON);
				}
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing Task Transmission Abort.", exp);
			}
        }

        #endregion
    }
}
