/*
 * Publishes a list of ScaleKeyConfigBean on "MTStar.ScaleKeyConfig.Change". When a Notification
 * with a Body arrives, the list is sent as a JSON array. Otherwise an empty-string message is
 * still sent on the same destination, so a message goes out either way.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

using Newtonsoft.Json;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;
using System.Collections.Generic;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ScaleKeyConfigChangePublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyConfigChangePublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ScaleKeyConfigChangePublisher()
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
                    // A Body that is not a List<ScaleKeyConfigBean> becomes null and is sent as
                    // "null". An empty list sends "[]".
                    List<ScaleKeyConfigBean> listScaleKeyConfig = notify.Body as List<ScaleKeyConfigBean>;
                    String json = JsonConvert.SerializeObject(listScaleKeyConfig);
                    nmsTemplate.ConvertAndSend("MTStar.ScaleKeyConfig.Change", json);
                }else
                {
                    nmsTemplate.ConvertAndSend("MTStar.ScaleKeyConfig.Change", "");
                }
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing ScaleKeyConfig.", exp);
			}
        }

        #endregion
    }
}
