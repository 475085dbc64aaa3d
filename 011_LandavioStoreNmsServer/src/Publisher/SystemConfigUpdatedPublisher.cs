/*
 * Sends an empty-string message on "MTStar.SystemConfig.Updated" each time Publish is called,
 * without reading the argument.
 */
using log4net;

using Spring.Messaging.Nms.Core;

using System;

namespace Landavio.Store.NmsServer.Publisher
{
  public class SystemConfigUpdatedPublisher : IPublisher
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(SystemConfigUpdatedPublisher));
    /// <summary>
    /// nmsTemplate
    /// </summary>
    private NmsTemplate nmsTemplate { get; set; }
    #region IPublisher 成员

    /// <summary>
    /// nmsTemplate is not assigned in this class, so it must be set before this runs. Otherwise the
    /// null access is caught and logged.
    /// </summary>
    public void Publish(object s)
    {
      try
      {
        //  通知其他模块SystemConfig信息有变更。如果发送MQ消息出异常，忽略掉异常。
          this.nmsTemplate.ConvertAndSend("MTStar.SystemConfig.Updated", "");
      }
      catch (Exception exp)
      {
        log.Error("Exception while Publishing ScaleKeyConfig.", exp);
      }
    }

    #endregion
  }
}
