/*
 * Turns each received NMS text message from JSON into an UpgradeBean and passes it to the desktop
 * application as an "UPGRADE_NEWVERSION" notification. Any failure, such as a non-text message or
 * malformed JSON, is logged and no notification is sent.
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
    public class UpgradeNewVersionMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(UpgradeNewVersionMessageListener));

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
                // Json.NET copies matching JSON properties onto UpgradeBean and by default ignores
                // properties the bean does not declare.
                UpgradeBean taskMsg = JsonConvert.DeserializeObject<UpgradeBean>((textMsg as ITextMessage).Text);

                //通知客户端
                LandavioAppFacade.Instance.SendNotification("UPGRADE_NEWVERSION", taskMsg);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
