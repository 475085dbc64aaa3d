using System;
using Apache.NMS;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Export;
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// The transaction report exports the desktop asks for (MTStar.Export.OperateReport, a ReportExportDto): each
    /// is written by the ReportExporter, and its end goes back on MTStar.Export.OperateReport.Result, which the
    /// desktop reads as EXPORT_REPORT_UPDATE.
    /// </summary>
    public class ReportExportListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ReportExportListener));

        public ReportExporter ReportExporter { get; set; }

        public NmsTemplate NmsTemplate { get; set; }

        public void OnMessage(IMessage message)
        {
            try
            {
                ReportExportDto report = JsonConvert.DeserializeObject<ReportExportDto>(((ITextMessage)message).Text);
                NmsTemplate.ConvertAndSend("MTStar.Export.OperateReport.Result", JsonConvert.SerializeObject(ReportExporter.Export(report)));
            }
            catch (Exception ex)
            {
                log.Error("Exception while exporting a report.", ex);
            }
        }
    }
}
