/*
 * Forwards the raw text of each received NMS text message, unparsed, to the desktop application as
 * an "UPGRADE_MOTA_DEVICE" notification through the application facade.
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
using Newtonsoft.Json;

namespace Landavio.Store.NmsServer
{
    public class MotaDeviceUpdatedMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MotaDeviceUpdatedMessageListener));

        #region IMessageListener 成员

        /// <summary>
        /// 消息监听器
        /// </summary>
        /// <param name="message">传输的消息内容</param>
        public void OnMessage(IMessage message)
        {
            // Any exception is logged and swallowed, including the one raised when the message is
            // not a text message and textMsg is null. In that case no notification is sent and
            // nothing propagates to the listener container.
            try
            {
                ITextMessage textMsg = message as ITextMessage;

                //通知客户端
                LandavioAppFacade.Instance.SendNotification("UPGRADE_MOTA_DEVICE", textMsg.Text);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
