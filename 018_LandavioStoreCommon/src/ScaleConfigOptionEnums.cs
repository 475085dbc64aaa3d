/*
 * Option lists of the scale settings, one enum per setting. Apart from ClientModeEnum, every
 * member takes the default value counting up from zero in the order written. Moving or inserting a
 * member therefore changes its number and the numbers of all members after it.
 */
namespace Landavio.Store.Common
{
    // The option values of the scale settings that ScaleConfigEnum.LoadAllEnum lists, in the order it lists them.
    public enum TicketStast
    {
        Yes, Select, No
    }

    /// <summary>
    /// Has the same members in the same order as Talon, so the same names have the same numbers in
    /// both.
    /// </summary>
    public enum CopyTicketStast
    {
        AutoPrint, OnDemand, No
    }

    public enum EnableOrDisableEnum
    {
        Enable, Disable
    }

    public enum YesOrNoEnum
    {
        Yes, No
    }

    public enum PresetLayersEnum
    {
        One, Two
    }

    public enum NumKeyActionEnum
    {
        None, DirectPrice, PLU, ArticleNumber
    }

    /// <summary>
    /// Disable comes first here (0), while in EnableOrDisableEnum Enable is 0.
    /// </summary>
    public enum TrainingEnum
    {
        Disable, Enable, ByVendor
    }

    public enum FixAfterBookingConfEnum
    {
        BYOption, ByFixKey
    }

    public enum FixOptionEnum
    {
        TareOnly, TareAndPLU, None
    }

    public enum IncludeEnum
    {
        Include, Exclude
    }

    public enum InouthouseEnum
    {
        Inouthouse, Inhouse
    }

    public enum OpenCashDrawerEnum
    {
        No, Manual, Auto, Both
    }

    public enum PrintTypeEnum
    {
        Ticket, Label, TotalLabel, LabelPlusTotalLabel
    }

    /// <summary>
    /// The values 1, 2 and 4 are separate bits. OR-ing CDC and MSC gives 5, which no single member
    /// names, and 0, the default of an unset field, is not a member.
    /// </summary>
    public enum ClientModeEnum
    {
        CDC = 1, HID = 2, MSC = 4
    }

    public enum RecallItemEnum
    {
        None, ByPLU, ByArticleNumber
    }

    /// <summary>
    /// One is 0 and Five is 4, like the other enums without explicit values.
    /// </summary>
    public enum BaudRateEnum
    {
        One, Two, Three, Four, Five
    }

    public enum DataBitsEnum
    {
        SevenBits, EightBits, NineBits
    }

    public enum StopBitsEnum
    {
        StopOneBits, StopOnePointFiveBits, StopTwoBits
    }

    public enum ParityEnum
    {
        None, Odd, Even
    }

    public enum SARPTypeEnum
    {
        TCP, UDP
    }

    public enum ServiceTypeEnum
    {
        None, ForwardAuto, ForwardToIP
    }

    public enum OverflowActionEnum
    {
        DeleteOldest, BlockBooking
    }

    public enum VendorModeEnum
    {
        SingleVendor, MultiVendor, FloatingVendor
    }

    public enum VendorVkeyEnum
    {
        AsV1Key, VendorID
    }

    public enum Talon
    {
        AutoPrint, OnDemand, No
    }

    public enum Itf25WidthEnum
    {
        Narrow, Wide
    }

    public enum Itf25checkditgittypeEnum
    {
        None, Normal, Reverse
    }

    public enum LabelPrintDirectionEnum
    {
        Positive, Reverse
    }

    public enum BarcodeIDOriginEnum
    {
        FromPLU, FromLabelFormat
    }

    public enum PaymentCloseticketPaykeyEnum
    {
        V, Star
    }
}
