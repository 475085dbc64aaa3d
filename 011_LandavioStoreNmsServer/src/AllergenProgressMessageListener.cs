/*
 * Receives text messages with a JSON AllergenSyncStatusBean and rebroadcasts each one as a
 * SYNC_ALLERGY_PROGRESS facade notification.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Landavio.Store.Common;
using Apache.NMS;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class AllergenProgressMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AllergenProgressMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                // JSON that does not fit AllergenSyncStatusBean throws here, and a non-text
                // message throws on msg.Text; both reach the catch block, so nothing is sent for
                // that message.
                AllergenSyncStatusBean bean = JsonConvert.DeserializeObject<AllergenSyncStatusBean>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("SYNC_ALLERGY_PROGRESS", bean);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
