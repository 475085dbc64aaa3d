/*
 * Turns each received NMS text message from JSON into a TransStatusBean. When the Id is absent it
 * fills it from the raw JSON's TaskId field, then passes the result to the desktop application as
 * a "TASKS_UPDATE" notification.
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
    public class TaskTransmissionUpdatedMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaskTransmissionUpdatedMessageListener));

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
                TransStatusBean taskMsg = JsonConvert.DeserializeObject<TransStatusBean>((textMsg as ITextMessage).Text);
                // The task service names the task's id TaskId.
                taskMsg.Id = taskMsg.Id ?? Newtonsoft.Json.Linq.JObject.Parse(textMsg.Text).Value<string>("TaskId");

                //通知客户端
                LandavioAppFacade.Instance.SendNotification("TASKS_UPDATE", taskMsg);
            }
            catch (Exception e)
            {
                // Malformed JSON, a non-text message or a payload that is not a JSON object ends
                // here. The error is logged and no notification is sent.
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
