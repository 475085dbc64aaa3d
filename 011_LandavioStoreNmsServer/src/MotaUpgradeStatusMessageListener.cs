/*
 * Turns each received NMS text message from JSON into a MotaStatusBean and passes that object to
 * the desktop application as an "UPGRADE_MOTA_STATUS" notification through the application facade.
 */
using System;
using Spring.Messaging.Nms.Support.Converter;
using log4net;
using Landavio.Store.Domain.Entity;
using Apache.NMS;
using Spring.Messaging.Nms.Core;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Nms;
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class MotaUpgradeStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MotaUpgradeStatusMessageListener));

        #region IMessageListener 成员

        /// <summary>
        /// 消息监听器
        /// </summary>
        /// <param name="message">传输的消息内容</param>
        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage textMsg = message as ITextMessage;
                // Malformed JSON or a message that is not a text message throws here. The catch
                // below logs it and no notification is sent.
                MotaStatusBean taskMsg = JsonConvert.DeserializeObject<MotaStatusBean>((textMsg as ITextMessage).Text);

                //通知客户端
                LandavioAppFacade.Instance.SendNotification("UPGRADE_MOTA_STATUS", taskMsg);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
