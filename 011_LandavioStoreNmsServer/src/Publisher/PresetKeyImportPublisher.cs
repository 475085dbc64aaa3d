/*
 * Publishes a PresetKeyExportedBean, passed directly as the argument, as JSON on
 * "MTStar.PresetKey.Import". The serialization settings match those used for
 * "MTStar.PresetKey.Export", so null-valued properties are omitted.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Newtonsoft.Json;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class PresetKeyImportPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (PresetKeyImportPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        #region IPublisher 成员

        public void Publish(object s)
        {
            try
            {
                // The argument is cast to PresetKeyExportedBean. Any other type, or null, is
                // serialized as the text "null" and still sent.
                var bean = s as PresetKeyExportedBean;
                JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
                jsonSettings.NullValueHandling = NullValueHandling.Ignore;
                string json = JsonConvert.SerializeObject(bean, jsonSettings);
                nmsTemplate.ConvertAndSend("MTStar.PresetKey.Import", json);
            }
            catch (Exception exp)
            {
                // A failure is logged here and swallowed.
                log.Error("Exception while Publishing PresetKey Import.", exp);
            }
        }

        #endregion
    }
}
