/*
 * Turns each incoming text message holding a JSON AccessRights object into a RETRIEVE_SCALE_ROLE
 * notification on the application facade. Any failure is logged and no notification is sent.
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
using Landavio.Store.Domain.Business;

namespace Landavio.Store.NmsServer
{
    public class AccessRightsMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AccessRightsMessageListener));


        public void OnMessage(IMessage message)
        {
            try
            {
                // The as cast yields null for a message that is not text, so reading msg.Text
                // throws and the catch block logs it.
                ITextMessage msg = message as ITextMessage;
                AccessRights accessRights = JsonConvert.DeserializeObject<AccessRights>(msg.Text);
                LandavioAppFacade.Instance.SendNotification("RETRIEVE_SCALE_ROLE", accessRights);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }

    }
}
