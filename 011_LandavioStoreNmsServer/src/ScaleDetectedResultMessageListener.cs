/*
 * Receives a JSON array of scales as text, deserializes it into a list of Scale objects and
 * publishes that list as a DETECT_SCALES_RESULT notification on the facade.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Landavio.Store.Common;
using Apache.NMS;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class ScaleDetectedResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleDetectedResultMessageListener));

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                JsonSerializerSettings jsonSetting = new JsonSerializerSettings();
                // Ignore makes JSON null values skip their property, so a Scale property keeps the
                // value the object was constructed with instead of being set to null.
                jsonSetting.NullValueHandling = NullValueHandling.Ignore;
                // JSON text of null yields a null list, which is passed on to the facade as is.
                // Text that is not a valid array throws and is logged below.
                IList<Scale> scales = JsonConvert.DeserializeObject<IList<Scale>>(msg.Text, jsonSetting);
                LandavioAppFacade.Instance.SendNotification("DETECT_SCALES_RESULT",scales);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
    }
}
