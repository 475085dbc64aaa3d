/*
 * Publishes a list of strings as a compact JSON array on "SM.Task.Deleted", the only destination
 * here without the "MTStar." prefix. The argument is the list itself, not a Notification.
 */
using System;

using Spring.Messaging.Nms.Core;

using Newtonsoft.Json;

using System.Collections.Generic;

using log4net;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Business;

namespace Landavio.Store.NmsServer.Publisher
{
    public class TaskDeletedPublisher : IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskDeletedPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public TaskDeletedPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
        {
            try
            {
                var transidList = s as List<string>;
                // Formatting.None writes the array on one line. For example, a list holding "a"
                // and "b" becomes ["a","b"], while a null or non-list argument becomes "null".
                var json = JsonConvert.SerializeObject(transidList, Newtonsoft.Json.Formatting.None);
                this.nmsTemplate.ConvertAndSend("SM.Task.Deleted", json);
            }
            catch (Exception exp)
			{
				log.Error("Exception while Publishing Task Operated.", exp);
			}
        }

        #endregion
    }
}
