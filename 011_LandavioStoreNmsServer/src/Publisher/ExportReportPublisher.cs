/*
 * Publishes a ReportExportDto taken from a Notification's Body as JSON on
 * "MTStar.Export.OperateReport". Json.NET serializes the object, and nmsTemplate sends the
 * resulting text. A missing Notification or a null Body sends nothing.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

using Newtonsoft.Json;

using Landavio.Store.Foundation.Observer;

using Landavio.Store.Domain.Business;

namespace Landavio.Store.NmsServer.Publisher
{
    class ExportReportPublisher:IPublisher
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExportReportPublisher));

        /// <summary>
        /// nmsTemplate
        /// </summary>
        private NmsTemplate nmsTemplate { get; set; }

        public ExportReportPublisher()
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
                    // If Body holds some other type, the as-cast yields null. Json.NET then
                    // serializes it as the text "null", and that text is still sent.
                    ReportExportDto dto = notify.Body as ReportExportDto;
                    String json = JsonConvert.SerializeObject(dto);
                    nmsTemplate.ConvertAndSend("MTStar.Export.OperateReport", json);
                }
			}
			catch (Exception exp)
			{
				log.Error("Exception while Publishing Export Report.", exp);
			}
        }

        #endregion
    }
}
