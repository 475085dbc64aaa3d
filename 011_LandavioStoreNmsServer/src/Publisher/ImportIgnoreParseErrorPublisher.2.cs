/*
 * Publishes an ImportTaskIgnoreBean, carried in a Notification's Body, as JSON on
 * "MTStar.Import.Ignore.Parse.Error". A non-Notification argument or a null Body sends nothing.
 * Any exception from serializing or sending is logged and swallowed.
 */
using System;

using Spring.Messaging.Nms.Core;

using Newtonsoft.Json;


using log4net;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Nms;

namespace Landavio.Store.NmsServer.Publisher
{
    public class ImportIgnoreParseErrorPublisher :IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportIgnoreParseErrorPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ImportIgnoreParseErrorPublisher()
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
                    // The as-cast yields null for a Body of another type. Json.NET then sends the
                    // literal text "null" instead of skipping the send.
                    ImportTaskIgnoreBean bean = notify.Body as ImportTaskIgnoreBean;
                    String json = JsonConvert.SerializeObject(bean);
                    nmsTemplate.ConvertAndSend("MTStar.Import.Ignore.Parse.Error", json);
                }
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing Import Ignore.", exp);
			}
        }

        #endregion
    }
}
