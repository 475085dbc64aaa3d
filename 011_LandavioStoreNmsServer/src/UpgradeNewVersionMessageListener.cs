/*
 * Turns upgrade messages into UPGRADE_NEWVERSION notifications by deserializing the text body as
 * an UpgradeBean and sending it through the application facade. A non-text message or malformed
 * JSON raises an exception that is caught and logged, so no notification goes out.
 */
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using log4net;
using Apache.NMS;
using Landavio.Store.Domain.Nms;
using Newtonsoft.Json;
using System;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.NmsServer
{
    public class UpgradeNewVersionMessageListener : IMessageListener
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UpgradeNewVersionMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage txtMsg = message as ITextMessage;
                UpgradeBean upgradeBean = JsonConvert.DeserializeObject<UpgradeBean>(txtMsg.Text);
                LandavioAppFacade.Instance.SendNotification("UPGRADE_NEWVERSION", upgradeBean);
            }
            catch (Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }

    }
}
