/*
 * Publishes a PresetKeyExportedBean as compact JSON on "MTStar.PresetKey.Export". Publish takes
 * the bean itself as its argument, not wrapped in a Notification Body.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Newtonsoft.Json;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class PresetKeyExportPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (PresetKeyExportPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        #region IPublisher 成员

        public void Publish(object s)
        {
            try
            {
                var bean = s as PresetKeyExportedBean;
                // NullValueHandling.Ignore drops properties whose value is null, so receivers see
                // a missing key rather than a null one. A null or wrongly typed argument still
                // sends "null".
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
                jsonSettings.NullValueHandling = NullValueHandling.Ignore;
                string json = JsonConvert.SerializeObject(bean, jsonSettings);
                nmsTemplate.ConvertAndSend("MTStar.PresetKey.Export", json);
            }
            catch (Exception exp)
            {
                log.Error("Exception while Publishing PresetKey Export.", exp);
            }
        }

        #endregion
    }
}
