/*
 * Applies scale key configuration that arrives over an NMS queue to the process-wide IniSetting
 * values, then announces the change through LandavioAppFacade notifications. Each text message
 * carries a JSON array of name/value entries. OnMessage deserializes the array and walks it in
 * order, routing each name through a string switch to a port, on/off flag, version, log level or
 * digit setting, or to the single/batch retrieve flags of an entry in
 * IniSetting.ListScaleKeyRemoteDataConfig. Turning a Used flag on or off sends its own
 * notification at once. CHANGE_SCALE_KEY_STATUS, carrying the whole list, goes out only after
 * every entry has been applied. Names that match no case are ignored, and exceptions are logged
 * rather than passed back to the caller.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using log4net;
using Newtonsoft.Json;
using Spring.Messaging.Nms.Core;

#endregion

namespace Landavio.Store.NmsServer
{
    /// <summary>
    /// Implements Spring.NET's NMS IMessageListener, so the listener container calls OnMessage for
    /// each received message. The class holds no instance state. Every call works only on its own
    /// message and on the static IniSetting values and the facade singleton, so all calls share
    /// those settings.
    /// </summary>
    public class ScaleKeyStatusMessageListener : IMessageListener
    {
        /// <summary>
        /// A static logger shared by every instance of the listener. It is written only on the
        /// error paths, so a successful update leaves no log entry.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyStatusMessageListener));

        #region Methods

        /// <summary>
        /// IMessageListener接口的方法
        /// 侦听用于此端点的MQ中收到的消息
        /// 如果有侦听到消息  自动调用此方法  获取消息列表
        /// </summary>
        /// <param name="message"></param>
        public void OnMessage(Apache.NMS.IMessage message)
        {
            // All handling runs inside one try so that a bad message cannot throw out of
            // OnMessage. The catch at the end describes what is left behind when a step fails.
            try
            {
                // A null message is logged and dropped. No setting changes and no notification is
                // sent.
                if (message == null)
                {
                    log.Error("Null ScaleKeyConfigBean in ScaleKeyStatusMessageListener.");
                    return;
                }

                // Only text messages carry the JSON payload. The `as` cast yields null for bytes,
                // map or other message kinds, so those take the same logged early return as a text
                // message whose body is null.
                var msgTemp = message as Apache.NMS.ITextMessage;
                if (msgTemp == null || msgTemp.Text == null)
                {
                    log.Error("Null ScaleKeyConfigBean in ScaleKeyStatusMessageListener.");
                    return;
                }

                // The empty list created here is replaced by the deserializer's result on the next
                // line, so the rest of the method never sees it.
                IList<ScaleKeyConfigBean> _scaleKeyConfig = new List<ScaleKeyConfigBean>();

                // Expects a JSON array whose elements deserialize into ScaleKeyConfigBean objects
                // carrying the Name and Value read below. Text that Json.NET cannot turn into such
                // a list throws, and control jumps to the catch. The literal JSON "null" gives a
                // null list, which then fails at the Count check and also ends in the catch.
                _scaleKeyConfig = JsonConvert.DeserializeObject<IList<ScaleKeyConfigBean>>(msgTemp.Text);

                // An empty array skips every setting change, but control still reaches the
                // CHANGE_SCALE_KEY_STATUS notification after this block. Listeners are therefore
                // told even when nothing changed.
                if (_scaleKeyConfig.Count > 0)
                {
                    // Fetched once before the loop and reused by every RetrieveData.DataSettings
                    // case. The `as` cast yields null when the stored collection is not a
                    // List<ScaleKeyRemoteDataConfig>, and all those cases then do nothing. The
                    // retrieve flags below are set on entries taken from this collection, not on
                    // copies made here.
                    var lsRetrieveDataConfig = IniSetting.ListScaleKeyRemoteDataConfig as List<ScaleKeyRemoteDataConfig>;

                    // Entries are applied in array order, so when a name appears twice the later
                    // value wins. For example, DecimalDigits entries "2" then "3" in one message
                    // leave PriceDigist at 3.
                    foreach (var item in _scaleKeyConfig)
                    {
                        // The switch compares names with ordinal, case-sensitive string equality.
                        // "mtscalekey.version" therefore matches no case and falls to default, as
                        // does a name with surrounding spaces.
                        switch (item.Name)
                        {
                            case "MTScaleKey.GeneralSettings.MonitorPort":
                            {
                                // Every case in a switch shares one declaration space, so the port
                                // cases wrap their `port` locals in braces; without them the
                                // repeated `var port` declarations would not compile.
                                var port = 9899;
                                // The parsed integer is stored as given. For example, Value "9900"
                                // sets SendLogPort to 9900.
                                int.TryParse(item.Value, out port);
                                IniSetting.SendLogPort = port;
                            }
                                break;
                            case "MTScaleKey.Version":
                            {
                                // The version text is stored verbatim, including an empty or null
                                // value. It is not parsed or compared with the current version.
                                IniSetting.ScaleKeyVersion = item.Value;
                            }
                                break;

                            case "ReceiveTrade.GeneralSettings.Used":
                                // Only the exact lowercase text "true" turns the feature on.
                                // "True", "1", an empty string or a null Value all switch it off.
                                if (item.Value == "true")
                                {
                                    IniSetting.TransactionIsOnOff = true;
                                    // The flag is set before the notification so that whoever
                                    // handles CHANGE_TRANSACTION_LOG_CONFIG already sees the new
                                    // value. The notification is sent in both branches with no
                                    // body, so even a message that repeats the current value
                                    // triggers it.
                                    LandavioAppFacade.Instance.SendNotification("CHANGE_TRANSACTION_LOG_CONFIG", null);
                                }
                                else
                                {
                                    IniSetting.TransactionIsOnOff = false;
                                    LandavioAppFacade.Instance.SendNotification("CHANGE_TRANSACTION_LOG_CONFIG", null);
                                }
                                break;

                            // The UDP and TCP ports are separate settings, so a message may set
                            // them to different values. Neither port case sends a notification of
                            // its own; the new value travels only with the final
                            // CHANGE_SCALE_KEY_STATUS list.
                            case "ReceiveTrade.GeneralSettings.UDPPort":
                            {
                                var port = 6000;
                                int.TryParse(item.Value, out port);
                                // A Value of "6100" stores 6100 in TransactionUdpPort;
                                // TransactionTcpPort is untouched unless its own key appears.
                                IniSetting.TransactionUdpPort = port;
                            }
                                break;
                            case "ReceiveTrade.GeneralSettings.TCPPort":
                            {
                                var port = 6000;
                                int.TryParse(item.Value, out port);
                                IniSetting.TransactionTcpPort = port;
                            }
                                break;

                            // Mirrors the ReceiveTrade Used case but drives RemoteIsOnOff and
                            // CHANGE_RETRIEVEDATA_CONFIG. Again, only the exact text "true"
                            // enables it.
                            case "RetrieveData.GeneralSettings.Used":
                                if (item.Value == "true")
                                {
                                    IniSetting.RemoteIsOnOff = true;
                                    LandavioAppFacade.Instance.SendNotification("CHANGE_RETRIEVEDATA_CONFIG", null);
                                }
                                else
                                {
                                    // Both branches notify with a null body, so the notification
                                    // itself does not say whether the feature went on or off. That
                                    // state is held only in RemoteIsOnOff.
                                    IniSetting.RemoteIsOnOff = false;
                                    LandavioAppFacade.Instance.SendNotification("CHANGE_RETRIEVEDATA_CONFIG", null);
                                }
                                break;

                            // Uses the same parse-and-store pattern as the ReceiveTrade ports but
                            // writes RemoteUdpPort. The RetrieveData ports are kept apart from the
                            // ReceiveTrade ones.
                            case "RetrieveData.GeneralSettings.UDPPort":
                            {
                                var port = 7000;
                                int.TryParse(item.Value, out port);
                                IniSetting.RemoteUdpPort = port;
                            }
                                break;

                            case "RetrieveData.GeneralSettings.TCPPort":
                            {
                                var port = 7000;
                                int.TryParse(item.Value, out port);
                                // This method only records the port in IniSetting; nothing here
                                // opens, closes or rebinds a socket.
                                IniSetting.RemoteTcpPort = port;
                            }
                                break;

                            case "MTScaleKey.LogSettings.LogLevel":
                                // When the system settings dictionary is null, only LogLevel
                                // keeps the level. Otherwise the indexer adds the key
                                // or replaces an earlier value. This only stores the text; no
                                // logger level is changed in this method.
                                if (IniSetting.SystemConfigDic != null)
                                {
                                    IniSetting.SystemConfigDic["_SCALEKEY_LOG_LEVEL"] = item.Value;
                                }
                                IniSetting.LogLevel = item.Value;
                                break;
                            // Sets how many decimal digits prices use. For example, "3" stores 3
                            // in PriceDigist.
                            case "MTScaleKey.UserSettings.DecimalDigits":
                                // Unlike the port cases, this local needs no braces, because no
                                // other case in the switch declares price_digits. Adding one would
                                // need a block around this case.
                                int price_digits = 2;
                                int.TryParse(item.Value, out price_digits);
                                IniSetting.PriceDigist = price_digits;
                                break;

                            // Each DataSettings.*.Single case follows the same steps. It skips
                            // when the shared config list is missing or empty, collects the
                            // entries whose Id equals the enum member's name
                            // (DataTypeEnum.BasicItem.ToString() yields "BasicItem"), takes the
                            // first, and sets its IsSingleRetrieve. A name with no matching entry
                            // changes nothing and is not logged.
                            case "RetrieveData.DataSettings.Item.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    // ToList materializes the matches, so Count() and First()
                                    // below do not run the Where again. When several entries share
                                    // the same Id, only the first in list order is updated.
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.BasicItem.ToString()).ToList();
                                    // After ToList, foundItem is a list and not null, so the
                                    // Count() test is the one that decides. Zero matches leave
                                    // every flag unchanged.
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            // The short flag is 1 or 0. Value "true" gives 1,
                                            // while "false", "TRUE" or null give 0. The batch flag
                                            // on the same entry is left as it was.
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // ExtraText keeps the same name in the key and in the enum member,
                            // unlike the Item and Tare keys.
                            case "RetrieveData.DataSettings.ExtraText.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.ExtraText.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // The key says Tare but the lookup uses the enum member Tara. The
                            // config entry's Id must equal "Tara" for this setting to take effect.
                            case "RetrieveData.DataSettings.Tare.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Tara.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // From here on, the single-retrieve cases differ only in the enum
                            // member they look up. This one matches Id "Barcode".
                            case "RetrieveData.DataSettings.Barcode.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Barcode.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "User". Ids are compared with ordinal equality, so an
                            // entry stored as "user" would not be found.
                            case "RetrieveData.DataSettings.User.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.User.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Department". A missing Department entry silently drops
                            // this setting.
                            case "RetrieveData.DataSettings.Department.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Department.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "ItemGroup". It is a separate entry from the BasicItem
                            // one, so this case does not touch the Item flags.
                            case "RetrieveData.DataSettings.ItemGroup.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.ItemGroup.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Category"; only that entry's single flag changes.
                            case "RetrieveData.DataSettings.Category.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Category.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Discount". Because of the null-or-empty guard, this and
                            // every other DataSettings case is skipped when IniSetting holds no
                            // config list.
                            case "RetrieveData.DataSettings.Discount.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Discount.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PaymentMethod"; the value is turned into 1 or 0 exactly
                            // as in the other single cases.
                            case "RetrieveData.DataSettings.PaymentMethod.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PaymentMethod.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // PrivateTraceInfo and PublicTraceInfo are separate entries with
                            // separate flags, so setting one leaves the other unchanged.
                            case "RetrieveData.DataSettings.PrivateTraceInfo.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PrivateTraceInfo.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PublicTraceInfo"; see the PrivateTraceInfo case above
                            // for how the two relate.
                            case "RetrieveData.DataSettings.PublicTraceInfo.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PublicTraceInfo.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "TaxRule". Like every DataSettings case, it sends no
                            // notification of its own.
                            case "RetrieveData.DataSettings.TaxRule.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.TaxRule.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "FastTender"; a later FastTender.Single entry in the same
                            // message would overwrite this result.
                            case "RetrieveData.DataSettings.FastTender.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.FastTender.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "SpecialPrice"; only IsSingleRetrieve is written.
                            case "RetrieveData.DataSettings.SpecialPrice.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.SpecialPrice.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PromotionRule". This is the last single-retrieve case;
                            // the batch cases follow.
                            case "RetrieveData.DataSettings.PromotionRule.Single":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PromotionRule.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsSingleRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // The *.Batch cases repeat the single-retrieve lookups but write
                            // IsBatchRetrieve, so one entry keeps two independent flags. The Item
                            // key again maps to the BasicItem entry, the same object the
                            // Item.Single case updates.
                            case "RetrieveData.DataSettings.Item.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.BasicItem.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            // Item.Single "true" and Item.Batch "false" in one
                                            // message leave the BasicItem entry with
                                            // IsSingleRetrieve 1 and IsBatchRetrieve 0, in
                                            // whichever order they arrive.
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "ExtraText" and sets only its batch flag; the single flag
                            // from an earlier ExtraText.Single entry stays as set.
                            case "RetrieveData.DataSettings.ExtraText.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.ExtraText.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // As in the single case, the Tare key looks up the entry whose Id is
                            // "Tara".
                            case "RetrieveData.DataSettings.Tare.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Tara.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Barcode"; when no such entry exists, the batch setting
                            // is dropped without a log line.
                            case "RetrieveData.DataSettings.Barcode.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Barcode.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "User", using case-sensitive comparison, as in every
                            // lookup here.
                            case "RetrieveData.DataSettings.User.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.User.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Department"; only the first matching entry receives the
                            // batch flag.
                            case "RetrieveData.DataSettings.Department.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Department.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "ItemGroup"; the BasicItem entry's batch flag is not
                            // affected.
                            case "RetrieveData.DataSettings.ItemGroup.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.ItemGroup.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Category"; Value "true" gives 1 and every other text
                            // gives 0.
                            case "RetrieveData.DataSettings.Category.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Category.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "Discount"; skipped as a whole when the shared config
                            // list is null or empty.
                            case "RetrieveData.DataSettings.Discount.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.Discount.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PaymentMethod"; the written flag is the short 1 or 0,
                            // never another number.
                            case "RetrieveData.DataSettings.PaymentMethod.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PaymentMethod.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PrivateTraceInfo"; its batch flag is independent of the
                            // PublicTraceInfo entry's.
                            case "RetrieveData.DataSettings.PrivateTraceInfo.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PrivateTraceInfo.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PublicTraceInfo"; this case writes the batch flag only.
                            case "RetrieveData.DataSettings.PublicTraceInfo.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PublicTraceInfo.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "TaxRule"; a duplicate TaxRule.Batch entry later in the
                            // array overrides this one.
                            case "RetrieveData.DataSettings.TaxRule.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.TaxRule.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "FastTender"; the entry's single-retrieve flag is
                            // untouched.
                            case "RetrieveData.DataSettings.FastTender.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.FastTender.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "SpecialPrice"; an absent entry means nothing changes.
                            case "RetrieveData.DataSettings.SpecialPrice.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.SpecialPrice.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Matches Id "PromotionRule"; this is the last handled name before
                            // default.
                            case "RetrieveData.DataSettings.PromotionRule.Batch":
                                if (lsRetrieveDataConfig != null && lsRetrieveDataConfig.Count > 0)
                                {
                                    IEnumerable<ScaleKeyRemoteDataConfig> foundItem =
                                        lsRetrieveDataConfig.Where(d => d.Id == DataTypeEnum.PromotionRule.ToString()).ToList();
                                    if (foundItem != null && foundItem.Count() > 0)
                                    {
                                        var tempItem = foundItem.First();
                                        if (tempItem != null)
                                        {
                                            tempItem.IsBatchRetrieve = (short) (item.Value == "true" ? 1 : 0);
                                        }
                                    }
                                }
                                break;

                            // Unknown names are ignored without logging, but they stay in the list
                            // forwarded in the final notification.
                            default:
                                break;
                        }
                    }
                }

                // Sent after the loop with the full deserialized list, including names no case
                // handled, so receivers get the raw pairs as well as the updated IniSetting
                // values. It also runs for an empty array.
                LandavioAppFacade.Instance.SendNotification("CHANGE_SCALE_KEY_STATUS", _scaleKeyConfig);
            }
            catch (Exception ex)
            {
                // Any exception in the try ends processing here, for example from deserialization
                // or from a null list or entry. Settings applied before the failure stay changed,
                // later entries are skipped, and CHANGE_SCALE_KEY_STATUS is not sent. The
                // exception is not rethrown.
                log.Error("Exception while Receiving Message.", ex);
            }
        }
        
        #endregion
    }
}
