/*
 * Publishes a ScaleKeyConfigUpdateBean, passed directly rather than in a Notification, as JSON on
 * "MTStar.ScaleKeyConfig.Update". Null properties keep Json.NET's default and appear as null
 * values.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

using Newtonsoft.Json;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ScaleKeyConfigUpdatePublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyConfigUpdatePublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ScaleKeyConfigUpdatePublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
        {
            try
            {
                // Any argument that is not this bean, including null, is serialized to "null" and
                // still sent.
                ScaleKeyConfigUpdateBean bean = s as ScaleKeyConfigUpdateBean;
                String json = JsonConvert.SerializeObject(bean);
                nmsTemplate.ConvertAndSend("MTStar.ScaleKeyConfig.Update", json);
            }
            catch (Exception exp)
            {
                // Errors are logged and swallowed.
                log.Error("Exception while Publishing ScaleKeyConfig.", exp);
            }
        }

        #endregion
    }
}
