/*
 * Applies a JSON list of name/value configuration entries to static IniSetting fields. Each entry
 * whose Name exactly matches a known key sets a port, a version, an on/off flag or a log level,
 * and entries with other names are skipped. The two on/off keys also send a facade notification
 * right after their flag is set, so receivers read the new value. An exception is logged and stops
 * the entries that follow it.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;
using Landavio.Store.Common;
using Apache.NMS;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using System.Collections.Generic;
using Newtonsoft.Json;
using Landavio.Store.Desktop.ClientCommand;
using Landavio.Store.Domain.System;
using Landavio.Store.Desktop.Ctrls;

namespace Landavio.Store.NmsServer
{
    public class ScaleKeyConfigChangedResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyConfigChangedResultMessageListener));

        #region IMessageListener Members

        public void OnMessage(IMessage message)
        {
            try
            {
                ITextMessage msg = message as ITextMessage;
                IList<ScaleKeyConfigBean> scaleKeyConfigBeanListTemp = new List<ScaleKeyConfigBean>(); ;
                 // Deserialization replaces the empty list created on the line above. The Count
                 // check then skips the loop when the list is empty.
                 scaleKeyConfigBeanListTemp = JsonConvert.DeserializeObject<IList<ScaleKeyConfigBean>>(msg.Text);
                if (scaleKeyConfigBeanListTemp.Count > 0)
                {
                    foreach (ScaleKeyConfigBean scaleKeyConfigBean in scaleKeyConfigBeanListTemp)
                    {
                        // The == operator compares strings ordinally and case-sensitively, so each
                        // key must match these literals exactly.
                        if (scaleKeyConfigBean.Name == "MTScaleKey.GeneralSettings.MonitorPort")
                        {
                          int   sendLogPort = 9899;
                            // The port is whatever int.TryParse writes: "9900" stores 9900, while
                            // text that does not parse makes TryParse write 0 over the preset
                            // 9899.
                            int.TryParse(scaleKeyConfigBean.Value, out sendLogPort);
                            IniSetting.SendLogPort = sendLogPort;
                        }
                        else if (scaleKeyConfigBean.Name == "MTScaleKey.Version")
                        {
                            IniSetting.ScaleKeyVersion = scaleKeyConfigBean.Value;
                        }
                        //交易文件
                        else if (scaleKeyConfigBean.Name == "ReceiveTrade.GeneralSettings.Used")
                        {
                            // Only the exact string "true" turns the flag on; "True", "1" or null
                            // turn it off.
                            if (scaleKeyConfigBean.Value=="true") 
                            {
                                IniSetting.TransactionIsOnOff = true;
                            }else
                            {
                                IniSetting.TransactionIsOnOff = false;
                            }
                           
                            // This is sent while the list is still being read. Entries later in
                            // the list, such as the transaction ports, are stored only after this
                            // notification has gone out.
                            LandavioAppFacade.Instance.SendNotification("CHANGE_TRANSACTION_LOG_CONFIG", null);
                        }
                        else if (scaleKeyConfigBean.Name == "ReceiveTrade.GeneralSettings.UDPPort")
                        {
                            int transactionPort = 6000;
                            // Parsed the same way as the monitor port: for "6001" this stores
                            // 6001, and for text that does not parse it stores 0.
                            int.TryParse(scaleKeyConfigBean.Value, out transactionPort);
                            IniSetting.TransactionUdpPort = transactionPort;
                        }
                        else if (scaleKeyConfigBean.Name == "ReceiveTrade.GeneralSettings.TCPPort")
                        {
                            int transactionPort = 6000;
                            int.TryParse(scaleKeyConfigBean.Value, out transactionPort);
                            IniSetting.TransactionTcpPort = transactionPort;
                        }

                        //商品文件
                        else if (scaleKeyConfigBean.Name == "RetrieveData.GeneralSettings.Used")
                        {
                            if (scaleKeyConfigBean.Value == "true")
                            {
                                IniSetting.RemoteIsOnOff = true;
                            }
                            else
                            {
                                IniSetting.RemoteIsOnOff = false;
                            }

                            // Same ordering as the transaction notification: only values from
                            // entries earlier in the list are in place when this fires.
                            LandavioAppFacade.Instance.SendNotification("CHANGE_RETRIEVEDATA_CONFIG", null);
                        }
                        else if (scaleKeyConfigBean.Name == "RetrieveData.GeneralSettings.UDPPort")
                        {
                            int productUpdatePort = 7000;
                            // As with the transaction ports, text that does not parse stores 0
                            // here, not the preset 7000.
                            int.TryParse(scaleKeyConfigBean.Value, out productUpdatePort);
                            IniSetting.RemoteUdpPort = productUpdatePort;
                        }
                        else if (scaleKeyConfigBean.Name == "RetrieveData.GeneralSettings.TCPPort")
                        {
                            int productUpdatePort = 7000;
                            int.TryParse(scaleKeyConfigBean.Value, out productUpdatePort);
                            IniSetting.RemoteTcpPort = productUpdatePort;
                        }

                        else if (scaleKeyConfigBean.Name == "MTScalekey.LogSettings.LogLevel")
                        {
                            // The log level is stored under a key in the shared SystemConfigDic
                            // and not in a dedicated IniSetting property.
                            IniSetting.SystemConfigDic["_SCALEKEY_LOG_LEVEL"] = scaleKeyConfigBean.Value;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Entries applied before the failing one keep their new values, because nothing
                // here rolls them back.
                log.Error("Exception while Receiving Message.", e);
            }
        }
        #endregion
    }
}
