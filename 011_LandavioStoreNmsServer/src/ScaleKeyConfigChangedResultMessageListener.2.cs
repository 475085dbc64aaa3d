/*
 * Applies scale-key configuration that arrives as a JSON array of entries with Name and Value.
 * Each entry whose name matches a known key is written into the static IniSetting store. The
 * transaction and retrieve-data on/off keys also send a notification with a null body through the
 * app facade. Other keys change IniSetting without notifying. Unrecognised names are ignored, and
 * any exception is logged rather than rethrown.
 */
using System;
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
    public class ScaleKeyConfigChangedResultMessageListener : IMessageListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyConfigChangedResultMessageListener));

        public void OnMessage(Apache.NMS.IMessage message)
        {
            try
            {
                ITextMessage textMessage = message as ITextMessage;
                // Entries are applied in list order, so if a name appears twice the later value
                // wins, and an on/off notification fires once for each occurrence.
                var result = JsonConvert.DeserializeObject<System.Collections.Generic.IList<ScaleKeyConfigBean>>(textMessage.Text);
                // An empty array leaves every setting untouched.
                if (result.Count > 0)
                {
                    foreach (ScaleKeyConfigBean item in result)
                    {
                        #region
                        // A switch on a string compares ordinally and is case-sensitive, so a name
                        // must match a label exactly, letter case included.
                        switch (item.Name)
                        {
                            case "MTScaleKey.GeneralSettings.MonitorPort":
                                int port = 9899;
                                // The value arrives as a string and is parsed as an integer; for
                                // example "9899", or " 9899 " with spaces, becomes 9899.
                                int.TryParse(item.Value, out port);
                                IniSetting.SendLogPort = port;
                                break;
                            case "MTScaleKey.Version":
                                IniSetting.ScaleKeyVersion = item.Value;
                                break;
                            case "ReceiveTrade.GeneralSettings.Used":
                                // Only the exact string "true" turns transactions on; "True", "1"
                                // or a null value all turn them off.
                                if (item.Value == "true")
                                {
                                    IniSetting.TransactionIsOnOff = true;
                                }
                                else
                                {
                                    IniSetting.TransactionIsOnOff = false;
                                }
                                // The notification carries a null body; the new flag is in
                                // IniSetting.TransactionIsOnOff, set just above. It is sent even
                                // when the value is unchanged.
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
                                // Same rule as the transaction switch: only the exact lowercase
                                // "true" turns this on.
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
                            // This label differs from the one above only in the lowercase k, so it
                            // is a separate key. Its value goes into SystemConfigDic under
                            // "_SCALEKEY_LOG_LEVEL" rather than IniSetting.LogLevel.
                            case "MTScalekey.LogSettings.LogLevel":
                                IniSetting.SystemConfigDic["_SCALEKEY_LOG_LEVEL"] = item.Value;
                                break;
                            case "MTScaleKey.UserSettings.DecimalDigits":
                                int price_digits = 2;
                                // For example, a value of "3" sets IniSetting.PriceDigist to 3.
                                int.TryParse(item.Value, out price_digits);
                                IniSetting.PriceDigist = price_digits;
                                break;
                            // Names with no matching case are skipped without logging.
                            default:
                                break;
                        }
                        #endregion
                    }
                }
            }
            catch (System.Exception ex)
            {
                log.Error("Exception while Receiving Message.", ex);
            }
        }
    }
}
