/*
 * Publishes a MotaPathsOperateBean, carried in a Notification's Body, as JSON on
 * "MTStar.MotaPaths.Operate". An argument that is not a Notification, or whose Body is null,
 * produces no message.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

using Newtonsoft.Json;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class MotaPathsOperatePublisher :IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MotaPathsOperatePublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public MotaPathsOperatePublisher()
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
                    // A Body of another type becomes null here and is sent as the JSON text
                    // "null".
                    MotaPathsOperateBean bean = notify.Body as MotaPathsOperateBean;
                    String json = JsonConvert.SerializeObject(bean);
                    nmsTemplate.ConvertAndSend("MTStar.MotaPaths.Operate", json);
                }
			}
			catch (Exception exp)
			{
				// The exception is logged and swallowed, so it does not reach the caller.
				log.Error("Exception while Publishing MotaPaths.", exp);
			}
        }

        #endregion
    }
}
