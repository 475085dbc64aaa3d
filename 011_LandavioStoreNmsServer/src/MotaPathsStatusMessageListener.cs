/*
 * Turns each received NMS text message from JSON into a MotaPathsOperateBean and passes that
 * object to the desktop application as a "MOTA_PATHS_UPDATE" notification through the application
 * facade.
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
    public class MotaPathsStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MotaPathsStatusMessageListener));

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
                MotaPathsOperateBean taskMsg = JsonConvert.DeserializeObject<MotaPathsOperateBean>((textMsg as ITextMessage).Text);

                //通知客户端
                LandavioAppFacade.Instance.SendNotification("MOTA_PATHS_UPDATE", taskMsg);
            }
            catch (Exception e)
            {
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
