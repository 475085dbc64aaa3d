/*
 * Publishes a LicenseBean taken from a Notification's Body as JSON on "MTStar.License.Register".
 * Only a Notification with a non-null Body triggers a send. Serialization uses Json.NET defaults,
 * so null properties appear as null values.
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
    public class LicenseRegisterPublisher:IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LicenseRegisterPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public LicenseRegisterPublisher()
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
                    LicenseBean bean = notify.Body as LicenseBean;
                    String json = JsonConvert.SerializeObject(bean);
                    nmsTemplate.ConvertAndSend("MTStar.License.Register", json);
                }
			}
			catch (Exception exp)
			{
				// Errors from the cast, serialization or broker are logged and not rethrown. A
				// failed send therefore stays silent to the caller.
				log.Error("Exception while Publishing Import Ignore.", exp);
			}
        }


        #endregion

    }
}
