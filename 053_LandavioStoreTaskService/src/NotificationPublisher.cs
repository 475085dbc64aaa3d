using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// Sends each notification the task server raises for the desktop to the topic the desktop's
    /// listener reads, its body as JSON. A list body of a notification in ItemNotifications goes
    /// out one message per item (names separated by commas). The scale key's status goes out as the
    /// settings it reported, in the name/value list the desktop reads, and as none while it is unavailable.
    /// </summary>
    public class NotificationPublisher : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(NotificationPublisher));

        public NmsTemplate NmsTemplate { get; set; }

        public IDictionary<string, string> Topics { get; set; }

        public string ItemNotifications { get; set; }

        public override string ModuleName
        {
            get { return "NotificationPublisher"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return Topics.Keys.ToList();
        }

        public override void HandleNotification(INotification notification)
        {
            try
            {
                IEnumerable items = ItemNotifications.Split(',').Contains(notification.Name) ? notification.Body as IEnumerable : null;
                if (notification.Body is ScaleKeyStatusEnum)
                {
                    items = new[] { (ScaleKeyStatusEnum)notification.Body == ScaleKeyStatusEnum.Unavailable ? new List<ScaleKeyConfigBean>() : new List<ScaleKeyConfigBean>
                    {
                        new ScaleKeyConfigBean { Name = "MTScaleKey.Version", Value = IniSetting.ScaleKeyVersion },
                        new ScaleKeyConfigBean { Name = "MTScaleKey.GeneralSettings.MonitorPort", Value = IniSetting.SendLogPort.ToString() }
                    } };
                }
                foreach (object body in items ?? new[] { notification.Body })
                {
                    NmsTemplate.ConvertAndSend(Topics[notification.Name], JsonConvert.SerializeObject(body));
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while sending " + notification.Name + ".", ex);
            }
        }
    }
}
