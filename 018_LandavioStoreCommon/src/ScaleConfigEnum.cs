/*
 * Builds the option lists for scale configuration settings. For each TypeEnum value it yields
 * ScaleBaseData entries that pair a fallback text, a resource key and the integer value of the
 * matching enum member. LoadAllEnum keeps only the most recently built list in two static fields:
 * repeated calls for the same type return one shared instance, while a call for another type
 * replaces it. List order is display order. Each entry's text comes from ScaleBaseData.ToString,
 * which looks up ResourceID through LanguageTranslate.GetText.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Landavio.Store.Common
{
    /// <summary>
    /// Enum的定义集合,新增需自定义
    /// </summary>
    public class ScaleConfigEnum
    {
        /// <summary>
        /// Holds the last list built. It is null until the first call, which forces the first build
        /// regardless of lstType's default value.
        /// </summary>
        private static List<ScaleBaseData> lst;
        /// <summary>
        /// The type lst was built for; it is compared on every call to decide whether the cached
        /// list can be reused.
        /// </summary>
        private static TypeEnum lstType;

        /// <summary>
        /// 通过Enum类型,获取枚举值集合
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<ScaleBaseData> LoadAllEnum(TypeEnum type)
        {
            // The cache is hit only when the same type is asked for twice in a row, so Ticket,
            // Parity, Ticket builds three times. A replaced list is not cleared, so references
            // callers already hold keep their entries. Mutating the returned list does change what
            // the next same-type call returns.
            if (lst == null || lstType != type)
            {
                // lstType is set before the switch, so a type with no case still caches an empty
                // list under that type.
                lstType = type;
                lst = new List<ScaleBaseData>();
                switch (type)
                {
                    #region 三位开关多选时候,可以选择全部
                    case TypeEnum.Ticket:
                        // Ticket has a third, middle state, Select, between Yes and No. lblYes and
                        // lblNo are shared with other lists, so editing those resources changes
                        // every list that uses them.
                        lst.Add(new ScaleBaseData() { BaseValue = "Yes", ResourceID = "lblYes", EnunValue = (int)TicketStast.Yes });
                        lst.Add(new ScaleBaseData() { BaseValue = "Select", ResourceID = "lblSelect", EnunValue = (int)TicketStast.Select });
                        lst.Add(new ScaleBaseData() { BaseValue = "No", ResourceID = "lblNo", EnunValue = (int)TicketStast.No });
                        break;
                    case TypeEnum.CopyTicket:
                        // Same keys and fallback texts as the Talon case, but the values are cast
                        // from CopyTicketStast, not Talon, so the stored integers follow that
                        // enum's definition.
                        lst.Add(new ScaleBaseData() { BaseValue = "Auto print", ResourceID = "lblAutoPrint", EnunValue = (int)CopyTicketStast.AutoPrint });
                        lst.Add(new ScaleBaseData() { BaseValue = "On demand", ResourceID = "lblOnDemand", EnunValue = (int)CopyTicketStast.OnDemand });
                        lst.Add(new ScaleBaseData() { BaseValue = "No", ResourceID = "lblNo", EnunValue = (int)CopyTicketStast.No });
                        break;
                    #endregion

                    #region 2位开关
                    case TypeEnum.EnableOrDisable:
                        // EnableOrDisable lists Enable first, while Training lists Disable first
                        // with the same two keys. Position therefore differs between the two
                        // lists, so match entries on EnunValue, not on index.
                        lst.Add(new ScaleBaseData() { BaseValue = "Enable", ResourceID = "plu_enum_enabled", EnunValue = (int)EnableOrDisableEnum.Enable });
                        lst.Add(new ScaleBaseData() { BaseValue = "Disable", ResourceID = "plu_enum_disenabled", EnunValue = (int)EnableOrDisableEnum.Disable });
                        break;
                    #endregion

                    #region 2位开关
                    case TypeEnum.YesOrNo:
                        // lblNo also appears in Ticket, CopyTicket, OpenCashDrawer and Talon, and
                        // lblYes also appears in Ticket.
                        lst.Add(new ScaleBaseData() { BaseValue = "Yes", ResourceID = "lblYes", EnunValue = (int)YesOrNoEnum.Yes });
                        lst.Add(new ScaleBaseData() { BaseValue = "No", ResourceID = "lblNo", EnunValue = (int)YesOrNoEnum.No });
                        break;
                    #endregion

                    #region 2位开关
                    case TypeEnum.PresetLayers:
                        // If lblOne or lblTwo is missing from resources, the entry shows the key
                        // text itself rather than One or Two, because GetText echoes unknown keys.
                        lst.Add(new ScaleBaseData() { BaseValue = "One", ResourceID = "lblOne", EnunValue = (int)PresetLayersEnum.One });
                        lst.Add(new ScaleBaseData() { BaseValue = "Two", ResourceID = "lblTwo", EnunValue = (int)PresetLayersEnum.Two });
                        break;
                    #endregion

                    case TypeEnum.NumKeyAction:
                        // Keys here come from several naming groups (lbl, ui_presetkey, plu_ui).
                        // Each must exist in the resource table, or the raw key is displayed.
                        lst.Add(new ScaleBaseData() { BaseValue = "None", ResourceID = "lblNone", EnunValue = (int)NumKeyActionEnum.None });
                        lst.Add(new ScaleBaseData() { BaseValue = "Direct Price", ResourceID = "lblDirectPrice", EnunValue = (int)NumKeyActionEnum.DirectPrice });
                        lst.Add(new ScaleBaseData() { BaseValue = "PLU", ResourceID = "ui_presetkey_plu", EnunValue = (int)NumKeyActionEnum.PLU });
                        lst.Add(new ScaleBaseData() { BaseValue = "Article Number", ResourceID = "plu_ui_ArticleNumber", EnunValue = (int)NumKeyActionEnum.ArticleNumber });
                        break;
                       
                    #region 培训模式
                    case TypeEnum.Training:
                        // lblByVendor is the only key unique to this list; the other two are
                        // shared with EnableOrDisable.
                        lst.Add(new ScaleBaseData() { BaseValue = "Disable", ResourceID = "plu_enum_disenabled", EnunValue = (int)TrainingEnum.Disable });
                        lst.Add(new ScaleBaseData() { BaseValue = "Enable", ResourceID = "plu_enum_enabled", EnunValue = (int)TrainingEnum.Enable });
                        lst.Add(new ScaleBaseData() { BaseValue = "By Vendor", ResourceID = "lblByVendor", EnunValue = (int)TrainingEnum.ByVendor });
                        break;
                    #endregion

                    #region Fx Key Booking
                    case TypeEnum.FixAfterBookingConf:
                        // lblByOption and lblByFixKey appear in no other list, so their resource
                        // texts affect only this setting.
                        lst.Add(new ScaleBaseData() { BaseValue = "By option", ResourceID = "lblByOption", EnunValue = (int)FixAfterBookingConfEnum.BYOption });
                        lst.Add(new ScaleBaseData() { BaseValue = "By Fix Key", ResourceID = "lblByFixKey", EnunValue = (int)FixAfterBookingConfEnum.ByFixKey });
                        break;
                    #endregion

                    #region Fx Key Booking
                    case TypeEnum.FixOption:
                        // None is placed last here but first in NumKeyAction, RecallItem, Parity,
                        // ServiceType and Itf25checkditgittype, all of which share lblNone.
                        lst.Add(new ScaleBaseData() { BaseValue = "Tare Only", ResourceID = "lblTareOnly", EnunValue = (int)FixOptionEnum.TareOnly });
                        lst.Add(new ScaleBaseData() { BaseValue = "Tare&PLU", ResourceID = "lblTarePLU", EnunValue = (int)FixOptionEnum.TareAndPLU });
                        lst.Add(new ScaleBaseData() { BaseValue = "None", ResourceID = "lblNone", EnunValue = (int)FixOptionEnum.None });
                        break;
                    #endregion

                    #region 包含枚举
                    case TypeEnum.Include:
                        // lblIncluded and lblExcluded are used only by this case, so renaming them
                        // touches nothing else.
                        lst.Add(new ScaleBaseData() { BaseValue = "Included", ResourceID = "lblIncluded", EnunValue = (int)IncludeEnum.Include });
                        lst.Add(new ScaleBaseData() { BaseValue = "Excluded", ResourceID = "lblExcluded", EnunValue = (int)IncludeEnum.Exclude });
                        break;
                    #endregion

                    #region InOut枚举
                    case TypeEnum.Inouthouse:
                        // Both keys are specific to this list; a missing one displays as its raw
                        // key, for example lblInhouse.
                        lst.Add(new ScaleBaseData() { BaseValue = "Inouthouse", ResourceID = "lblInouthouse", EnunValue = (int)InouthouseEnum.Inouthouse });
                        lst.Add(new ScaleBaseData() { BaseValue = "Inhouse", ResourceID = "lblInhouse", EnunValue = (int)InouthouseEnum.Inhouse });
                        break;
                    #endregion

                    #region OpenCashDrawer枚举
                    case TypeEnum.OpenCashDrawer:
                        // A four-way choice: No reuses the shared lblNo key, while Manual, Auto
                        // and Both have keys of their own.
                        lst.Add(new ScaleBaseData() { BaseValue = "No", ResourceID = "lblNo", EnunValue = (int)OpenCashDrawerEnum.No });
                        lst.Add(new ScaleBaseData() { BaseValue = "Manual", ResourceID = "lblManual", EnunValue = (int)OpenCashDrawerEnum.Manual });
                        lst.Add(new ScaleBaseData() { BaseValue = "Auto", ResourceID = "lblAuto", EnunValue = (int)OpenCashDrawerEnum.Auto });
                        lst.Add(new ScaleBaseData() { BaseValue = "Both", ResourceID = "lblBoth", EnunValue = (int)OpenCashDrawerEnum.Both });
                        break;
                    #endregion

                    #region PrintType枚举
                    case TypeEnum.PrintType:
                        // Label+Total Label is a separate fourth choice with its own key and its
                        // own enum member.
                        lst.Add(new ScaleBaseData() { BaseValue = "Ticket", ResourceID = "lblPrintTypeTicket", EnunValue = (int)PrintTypeEnum.Ticket });
                        lst.Add(new ScaleBaseData() { BaseValue = "Label", ResourceID = "lblLabel", EnunValue = (int)PrintTypeEnum.Label });
                        lst.Add(new ScaleBaseData() { BaseValue = "Total Label", ResourceID = "lblTotalLabel", EnunValue = (int)PrintTypeEnum.TotalLabel });
                        lst.Add(new ScaleBaseData() { BaseValue = "Label+Total Label", ResourceID = "lblLabelTotalLabel", EnunValue = (int)PrintTypeEnum.LabelPlusTotalLabel });
                        break;
                    #endregion

                    #region ClientModeEnum枚举
                    case TypeEnum.ClientMode:
                        // The numbered fallback texts such as "1 CDC" are not displayed, because
                        // ToString shows BaseValue only when ResourceID is empty. A missing lblCDC
                        // resource shows "lblCDC".
                        lst.Add(new ScaleBaseData() { BaseValue = "1 CDC", ResourceID = "lblCDC", EnunValue = (int)ClientModeEnum.CDC });
                        lst.Add(new ScaleBaseData() { BaseValue = "2 HID", ResourceID = "lblHID", EnunValue = (int)ClientModeEnum.HID });
                        lst.Add(new ScaleBaseData() { BaseValue = "4 MSC", ResourceID = "lblMSC", EnunValue = (int)ClientModeEnum.MSC });
                        break;
                    #endregion

                    #region RecallItemEnum枚举
                    case TypeEnum.RecallItem:
                        lst.Add(new ScaleBaseData() { BaseValue = "None", ResourceID = "lblNone", EnunValue = (int)RecallItemEnum.None });
                        // These recall keys are distinct from the PLU and Article Number keys used
                        // by NumKeyAction, so changing one set of resources does not affect the
                        // other list.
                        lst.Add(new ScaleBaseData() { BaseValue = "By PLU", ResourceID = "lblRecallItemByPLU", EnunValue = (int)RecallItemEnum.ByPLU });
                        lst.Add(new ScaleBaseData() { BaseValue = "By Article Number", ResourceID = "lblByArticleNumber", EnunValue = (int)RecallItemEnum.ByArticleNumber });
                        break;

                    #endregion

                    #region BaudRateEnum枚举

                    case TypeEnum.BaudRate:
                        // With an empty ResourceID, GetText returns an empty string, so ToString
                        // shows BaseValue, the rate digits, in every language. EnunValue is the
                        // position-named member One to Five, not the rate itself, so 9600 stores
                        // (int)BaudRateEnum.Two.
                        lst.Add(new ScaleBaseData() { BaseValue = "4800", ResourceID = "", EnunValue = (int)BaudRateEnum.One });
                        lst.Add(new ScaleBaseData() { BaseValue = "9600", ResourceID = "", EnunValue = (int)BaudRateEnum.Two });
                        lst.Add(new ScaleBaseData() { BaseValue = "19200", ResourceID = "", EnunValue = (int)BaudRateEnum.Three });
                        lst.Add(new ScaleBaseData() { BaseValue = "38400", ResourceID = "", EnunValue = (int)BaudRateEnum.Four });
                        lst.Add(new ScaleBaseData() { BaseValue = "115200", ResourceID = "", EnunValue = (int)BaudRateEnum.Five });
                        break;
                    #endregion

                    #region DataBitsEnum枚举
                    case TypeEnum.DataBits:
                        // EnunValue stores the DataBitsEnum member cast to int. Here, as in
                        // StopBits below, the bit count appears only in the text, so code reading
                        // the setting maps enum members rather than parsing labels.
                        lst.Add(new ScaleBaseData() { BaseValue = "7 Bits", ResourceID = "lblSevenBits", EnunValue = (int)DataBitsEnum.SevenBits });
                        lst.Add(new ScaleBaseData() { BaseValue = "8 Bits", ResourceID = "lblEightBits", EnunValue = (int)DataBitsEnum.EightBits });
                        lst.Add(new ScaleBaseData() { BaseValue = "9 Bits", ResourceID = "lblNineBits", EnunValue = (int)DataBitsEnum.NineBits });
                        break;
                    #endregion

                    #region StopBitsEnum枚举
                    case TypeEnum.StopBits:
                        lst.Add(new ScaleBaseData() { BaseValue = "1 Bits", ResourceID = "lblOneBits", EnunValue = (int)StopBitsEnum.StopOneBits });
                        lst.Add(new ScaleBaseData() { BaseValue = "1.5 Bits", ResourceID = "lblOnePointFiveBits", EnunValue = (int)StopBitsEnum.StopOnePointFiveBits });
                        lst.Add(new ScaleBaseData() { BaseValue = "2 Bits", ResourceID = "lblTwoBits", EnunValue = (int)StopBitsEnum.StopTwoBits });
                        break;
                    #endregion

                    #region ParityEnum枚举
                    case TypeEnum.Parity:
                        // Parity shares lblNone with other lists but has its own lblParityOdd and
                        // lblParityEven keys.
                        lst.Add(new ScaleBaseData() { BaseValue = "None", ResourceID = "lblNone", EnunValue = (int)ParityEnum.None });
                        lst.Add(new ScaleBaseData() { BaseValue = "Odd", ResourceID = "lblParityOdd", EnunValue = (int)ParityEnum.Odd });
                        lst.Add(new ScaleBaseData() { BaseValue = "Even", ResourceID = "lblParityEven", EnunValue = (int)ParityEnum.Even });
                        break;
                    #endregion

                    #region SARPTypeEnum枚举
                    case TypeEnum.SARPType:
                        lst.Add(new ScaleBaseData() { BaseValue = "TCP", ResourceID = "lblTCP", EnunValue = (int)SARPTypeEnum.TCP });
                        lst.Add(new ScaleBaseData() { BaseValue = "UDP", ResourceID = "lblUDP", EnunValue = (int)SARPTypeEnum.UDP });
                        break;
                    #endregion

                    #region ServiceTypeEnum枚举
                    case TypeEnum.ServiceType:
                        // Starts with None through the shared lblNone key; the two forward modes
                        // have keys used only here.
                        lst.Add(new ScaleBaseData() { BaseValue = "None", ResourceID = "lblNone", EnunValue = (int)ServiceTypeEnum.None });
                        lst.Add(new ScaleBaseData() { BaseValue = "Forward Auto", ResourceID = "lblForwardAuto", EnunValue = (int)ServiceTypeEnum.ForwardAuto });
                        lst.Add(new ScaleBaseData() { BaseValue = "Forward To IP", ResourceID = "lblForwardToIP", EnunValue = (int)ServiceTypeEnum.ForwardToIP });
                        break;
                    #endregion

                    #region OverflowActionEnum枚举
                    case TypeEnum.OverflowAction:
                        // DeleteOldest is listed before BlockBooking; EnunValue, not position,
                        // identifies the stored policy.
                        lst.Add(new ScaleBaseData() { BaseValue = "Delete Oldest", ResourceID = "lblDeleteOldest", EnunValue = (int)OverflowActionEnum.DeleteOldest });
                        lst.Add(new ScaleBaseData() { BaseValue = "Block Booking", ResourceID = "lblBlockBooking", EnunValue = (int)OverflowActionEnum.BlockBooking });
                        break;
                    #endregion

                    #region VendorMode枚举
                    case TypeEnum.VendorMode:
                        // Adding a vendor mode needs both a VendorModeEnum member and a new entry
                        // in this case.
                        lst.Add(new ScaleBaseData() { BaseValue = "Single Vendor", ResourceID = "lblSingleVendor", EnunValue = (int)VendorModeEnum.SingleVendor });
                        lst.Add(new ScaleBaseData() { BaseValue = "Multi Vendor", ResourceID = "lblMultiVendor", EnunValue = (int)VendorModeEnum.MultiVendor });
                        lst.Add(new ScaleBaseData() { BaseValue = "Floating Vendor", ResourceID = "lblFloatingVendor", EnunValue = (int)VendorModeEnum.FloatingVendor });
                        break;
                    #endregion

                    #region VendorVkey枚举
                    case TypeEnum.VendorVkey:
                        lst.Add(new ScaleBaseData() { BaseValue = "As V1 Key", ResourceID = "lblAsKey", EnunValue = (int)VendorVkeyEnum.AsV1Key });
                        lst.Add(new ScaleBaseData() { BaseValue = "V + Vendor ID", ResourceID = "lblVendorID", EnunValue = (int)VendorVkeyEnum.VendorID });
                        break;
                    #endregion

                    #region Talon枚举
                    case TypeEnum.Talon:
                        // Identical keys and texts to CopyTicket, but cast from Talon instead.
                        lst.Add(new ScaleBaseData() { BaseValue = "Auto print", ResourceID = "lblAutoPrint", EnunValue = (int)Talon.AutoPrint });
                        lst.Add(new ScaleBaseData() { BaseValue = "On demand", ResourceID = "lblOnDemand", EnunValue = (int)Talon.OnDemand });
                        lst.Add(new ScaleBaseData() { BaseValue = "No", ResourceID = "lblNo", EnunValue = (int)Talon.No });
                        break;
                    #endregion

                    #region Itf25WidthEnum枚举
                    case TypeEnum.Itf25Width:
                        // The fallback texts are lowercase here, though they only show when
                        // ResourceID is empty.
                        lst.Add(new ScaleBaseData() { BaseValue = "narrow", ResourceID = "lblNarrow", EnunValue = (int)Itf25WidthEnum.Narrow });
                        lst.Add(new ScaleBaseData() { BaseValue = "wide", ResourceID = "lblWide", EnunValue = (int)Itf25WidthEnum.Wide });
                        break;
                    #endregion

                    case TypeEnum.Itf25checkditgittype:
                        // lblNone and lblReverse are shared; lblReverse also labels the second
                        // entry of LabelPrintDirection.
                        lst.Add(new ScaleBaseData() { BaseValue = "none", ResourceID = "lblNone", EnunValue = (int)Itf25checkditgittypeEnum.None });
                        lst.Add(new ScaleBaseData() { BaseValue = "normal", ResourceID = "lblNormal", EnunValue = (int)Itf25checkditgittypeEnum.Normal });
                        lst.Add(new ScaleBaseData() { BaseValue = "reverse", ResourceID = "lblReverse", EnunValue = (int)Itf25checkditgittypeEnum.Reverse });
                        break;
                    #region LabelPrintDirectionEnum枚举
                    case TypeEnum.LabelPrintDirection:
                        lst.Add(new ScaleBaseData() { BaseValue = "positive", ResourceID = "lblPositive", EnunValue = (int)LabelPrintDirectionEnum.Positive });
                        lst.Add(new ScaleBaseData() { BaseValue = "reverse", ResourceID = "lblReverse", EnunValue = (int)LabelPrintDirectionEnum.Reverse });
                        break;
                    #endregion

                    #region BarcodeIDOriginEnum枚举
                    case TypeEnum.BarcodeIDOrigin:
                        lst.Add(new ScaleBaseData() { BaseValue = "from PLU", ResourceID = "lblFromPLU", EnunValue = (int)BarcodeIDOriginEnum.FromPLU });
                        lst.Add(new ScaleBaseData() { BaseValue = "from label format", ResourceID = "lblFromLabelFormat", EnunValue = (int)BarcodeIDOriginEnum.FromLabelFormat });
                        break;
                    #endregion

                    case TypeEnum.PaymentCloseticketPaykey:
                        // Values are cast from PaymentCloseticketPaykeyEnum members V and Star;
                        // lblVKey and lblStarKey appear only here.
                        lst.Add(new ScaleBaseData() { BaseValue = "V key", ResourceID = "lblVKey", EnunValue =(int)PaymentCloseticketPaykeyEnum.V });
                        lst.Add(new ScaleBaseData() { BaseValue = "Star key", ResourceID = "lblStarKey", EnunValue = (int)PaymentCloseticketPaykeyEnum.Star });
                        break;

                    // A TypeEnum value with no case lands here and returns an empty, cached list,
                    // so adding a TypeEnum member also needs a matching case.
                    default: break;
                }
            }
            // Returns the cached instance itself, never a copy, and never null.
            return lst;
        }

    }
}
