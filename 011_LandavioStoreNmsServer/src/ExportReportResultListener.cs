/*
 * Deserializes a JSON text body into an ExportStatusBean and broadcasts it as the
 * "EXPORT_REPORT_UPDATE" notification. Any exception is logged and swallowed.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Newtonsoft.Json;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.NmsServer
{
    /// <summary>
    /// Declared without an access modifier, so this class is internal to its assembly.
    /// </summary>
    class ExportReportResultListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExportReportResultListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                ExportStatusBean export = JsonConvert.DeserializeObject<ExportStatusBean>(textMessage.Text);
                LandavioAppFacade.Instance.SendNotification("EXPORT_REPORT_UPDATE", export);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
