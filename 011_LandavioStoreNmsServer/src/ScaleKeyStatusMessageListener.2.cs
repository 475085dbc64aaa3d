/*
 * Handles scale-key status messages. A null message, a non-text message or a null body is logged
 * and rejected. Otherwise the body is read as a JSON array of entries with Name and Value, and
 * recognised settings are copied into the static IniSetting store. The whole parsed list is then
 * broadcast as the "CHANGE_SCALE_KEY_STATUS" notification. Settings are applied before that
 * broadcast, so its receivers see IniSetting already updated. The two on/off keys each send an
 * extra notification inside the loop, before the final one.
 */
using log4net;
using Spring.Messaging.Nms.Core;
using Apache.NMS;
using Landavio.Store.Desktop.Common;
using Newtonsoft.Json;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;

namespace Landavio.Store.NmsServer
{
    public class ScaleKeyStatusMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyStatusMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                // Both guards log the same text and return early, so no notification is sent for a
                // rejected message.
                if (message == null)
                {
                    log.Error("Null ScaleKeyConfigBean in ScaleKeyStatusMessageListener.");
                    return;
                }
                ITextMessage textMessage = message as ITextMessage;
                // The as cast yields null for a message that is not an ITextMessage, and that case
                // is caught here together with a null body.
                if (textMessage == null || textMessage.Text == null)
                {
                    log.Error("Null ScaleKeyConfigBean in ScaleKeyStatusMessageListener.");
                    return;
                }
                var result = JsonConvert.DeserializeObject<System.Collections.Generic.IList<ScaleKeyConfigBean>>(textMessage.Text);
                // A body of "[]" yields an empty list. No setting changes, but the status
                // notification below is still sent.
                if (result.Count > 0)
                {
                    // Entries are applied in order, so a repeated name ends with its last value.
                    foreach (ScaleKeyConfigBean item in result)
                    {
                        #region
                        // Matching is ordinal and case-sensitive, so a name such as
                        // "MTScalekey.LogSettings.LogLevel" with a lowercase k falls through to
                        // default here.
                        switch (item.Name)
                        {
                            case "MTScaleKey.GeneralSettings.MonitorPort":
                                int port = 9899;
                                // The string value is parsed as an integer; for example "9899"
                                // yields 9899.
                                int.TryParse(item.Value, out port);
                                IniSetting.SendLogPort = port;
                                break;
                            case "MTScaleKey.Version":
                                IniSetting.ScaleKeyVersion = item.Value;
                                break;
                            case "ReceiveTrade.GeneralSettings.Used":
                                // Only the exact string "true" turns transactions on; any other
                                // text, or null, turns them off.
                                if (item.Value == "true")
                                {
                                    IniSetting.TransactionIsOnOff = true;
                                }
                                else
                                {
                                    IniSetting.TransactionIsOnOff = false;
                                }
                                // This notification has a null body and fires for each matching
                                // entry, changed or not.
                                LandavioAppFacade.Instance.SendNotification("CHANGE_TRANSACTION_LOG_CONFIG", null);
                                break;
                            case "ReceiveTrade.GeneralSettings.UDPPort":
                                int tUdpPort = 6000;
                                int.TryParse(item.Value, out tUdpPort);
                                IniSetting.TransactionUdpPort = tUdpPort;
                                break;
                            case "ReceiveTrade.GeneralSettings.TCPPort":
                                int tTcpPort = 6000;
                                int.TryParse(item.Value, out tTcpPort);
                                IniSetting.TransactionTcpPort = tTcpPort;
                                break;
                            case "RetrieveData.GeneralSettings.Used":
                                // As above, only the exact string "true" turns retrieve-data on.
                                if (item.Value == "true")
                                {
                                    IniSetting.RemoteIsOnOff = true;
                                }
                                else
                                {
                                    IniSetting.RemoteIsOnOff = false;
                                }
                                LandavioAppFacade.Instance.SendNotification("CHANGE_RETRIEVEDATA_CONFIG", null);
                                break;
                            case "RetrieveData.GeneralSettings.UDPPort":
                                int rUdpPort = 7000;
                                int.TryParse(item.Value, out rUdpPort);
                                IniSetting.RemoteUdpPort = rUdpPort;
                                break;
                            case "RetrieveData.GeneralSettings.TCPPort":
                                int rTcpPort = 7000;
                                int.TryParse(item.Value, out rTcpPort);
                                IniSetting.RemoteTcpPort = rTcpPort;
                                break;
                            case "MTScaleKey.LogSettings.LogLevel":
                                IniSetting.LogLevel = item.Value;
                                break;
                            case "MTScaleKey.UserSettings.DecimalDigits":
                                int price_digits = 2;
                                int.TryParse(item.Value, out price_digits);
                                IniSetting.PriceDigist = price_digits;
                                break;
                            default:
                                break;
                        }
                        #endregion
                    }
                }
                // The same list that was just applied is broadcast, even when it is empty.
                LandavioAppFacade.Instance.SendNotification("CHANGE_SCALE_KEY_STATUS", result);
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
