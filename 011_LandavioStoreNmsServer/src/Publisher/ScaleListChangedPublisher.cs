/*
 * Publishes a ScaleListChangedBean, passed directly as the argument, as JSON on
 * "MTStar.ScaleList.Changed". Properties whose value is null are left out of the JSON.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

using Newtonsoft.Json;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;

/// <summary>  
/// 秤列表信息更改发送 MQ消息  
/// </summary>  
namespace Landavio.Store.NmsServer.Publisher
{
    public class ScaleListChangedPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyConfigChangePublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ScaleListChangedPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
        {
            try
            {
                var scaleListChanged = s as ScaleListChangedBean;
                var jsonSettings = new JsonSerializerSettings();
                // Ignore omits null-valued properties, so a bean with only some fields set sends
                // just those keys. A null argument still serializes to "null".
                jsonSettings.NullValueHandling = NullValueHandling.Ignore;
                string json = JsonConvert.SerializeObject(scaleListChanged, jsonSettings);
                nmsTemplate.ConvertAndSend("MTStar.ScaleList.Changed", json);
            }
            catch (Exception exp)
            {
                // A failure in serializing or sending is logged and swallowed, and the caller is
                // not told.
                log.Error("Exception while Publishing ScaleKeyConfig.", exp);
            }
        }

        #endregion
    }
}
