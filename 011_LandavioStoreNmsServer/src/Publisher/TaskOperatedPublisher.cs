/*
 * Publishes a TaskOperationBean, passed directly, as JSON on "MTStar.Task.Operated". Its date-time
 * values are written in a fixed text format.
 */
using System;

using Spring.Messaging.Nms.Core;

using Newtonsoft.Json;

using log4net;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Business;

namespace Landavio.Store.NmsServer.Publisher
{
    public class TaskOperatedPublisher :IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskOperatedPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public TaskOperatedPublisher()
		{
		}

        #region IPublisher 成员

        public void Publish(object s)
		{
			try
			{
                var op = s as TaskOperationBean;

                // With the format set below, IsoDateTimeConverter writes dates as year-month-day,
                // a space, then 24-hour hours, minutes and seconds. Fractions of a second and any
                // time-zone offset are dropped.
                var timeConverter = new Newtonsoft.Json.Converters.IsoDateTimeConverter();
                //这里使用自定义日期格式
                timeConverter.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
                // The converter is passed only to this call, so only this payload uses the custom
                // date format.
                var json = JsonConvert.SerializeObject(op, Newtonsoft.Json.Formatting.None, timeConverter);
                this.nmsTemplate.ConvertAndSend("MTStar.Task.Operated", json);
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing Task Operated.", exp);
			}
        }

        #endregion
    }
}
