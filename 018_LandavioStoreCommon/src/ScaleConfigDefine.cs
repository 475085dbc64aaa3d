/*
 * Collects configuration key strings for scale settings as public constants on one class, grouped
 * by a leading area name such as Print, Tare or RS232 followed by dot-separated segments.
 * Referencing the constants instead of retyping literals keeps a single spelling for each key.
 * Because they are const, each literal is copied into the calling code when that code compiles, so
 * a changed value only takes effect in callers once they are rebuilt.
 */
using System;


namespace Landavio.Store.Common
{
    /// <summary>
    /// Holds only const members, which C# treats as static, so they are read through the type name,
    /// as in ScaleConfigDefine.PrintTicket, and an instance adds nothing.
    /// </summary>
    public class ScaleConfigDefine
    {
        // Print
        public const string PrintTicket = "Print.Ticket";
        /// <summary>
        /// Constant names drop the dots of their values, so PrintSupressPrintout maps to
        /// Print.SupressPrintout; any comparison sees the string, not the identifier.
        /// </summary>
        public const string PrintSupressPrintout = "Print.SupressPrintout";
        public const string PrintDirectPrintTicket = "Print.DirectPrintTicket";
        public const string PrintSubtotal = "Print.Subtotal";
        public const string PrintDuplicateTicket = "Print.DuplicateTicket";
        public const string PrintCopyTicket = "Print.CopyTicket";
        /// <summary>
        /// The Commonlabelformat keys add a third level under Print: four for sales and prepack
        /// items, by weight or by count, and two for subtotal, named First and Second.
        /// </summary>
        public const string PrintCommonlabelformatSalesByweight = "Print.Commonlabelformat.SalesByweight";
        public const string PrintCommonlabelformatSalesCount = "Print.Commonlabelformat.SalesCount";
        public const string PrintCommonlabelformatPrepackByweight = "Print.Commonlabelformat.PrepackByweight";
        public const string PrintCommonlabelformatPrepackBycount = "Print.Commonlabelformat.PrepackBycount";
        public const string PrintCommonlabelformatSubtotalFirst = "Print.Commonlabelformat.SubtotalFirst";
        public const string PrintCommonlabelformatSubtotalSecond = "Print.Commonlabelformat.SubtotalSecond";
        /// <summary>
        /// Eighteen keys share the Print.Content prefix, from Print.Content.Talon to
        /// Print.Content.Barcode; Print.Content.Tare is a different key from those in the Tare
        /// group.
        /// </summary>
        public const string PrintContentTalon = "Print.Content.Talon";
        public const string PrintContentLogo = "Print.Content.Logo";
        public const string PrintContentHeader = "Print.Content.Header";
        public const string PrintContentShopInfo = "Print.Content.ShopInfo";
        public const string PrintContentVendor = "Print.Content.Vendor";
        public const string PrintContentScaleInfo = "Print.Content.ScaleInfo";
        public const string PrintContentTicketNumber = "Print.Content.TicketNumber";
        public const string PrintContentDateTime = "Print.Content.DateTime";
        public const string PrintContentFooter = "Print.Content.Footer";
        public const string PrintContentVAT = "Print.Content.VAT";
        public const string PrintContentVoid = "Print.Content.Void";
        public const string PrintContentChange = "Print.Content.Change";
        public const string PrintContentTare = "Print.Content.Tare";
        public const string PrintContentRounding = "Print.Content.Rounding";
        public const string PrintContentTotalSaving = "Print.Content.TotalSaving";
        public const string PrintContentOriginalPrice = "Print.Content.OriginalPrice";
        public const string PrintContentTraining = "Print.Content.Training";
        public const string PrintContentBarcode = "Print.Content.Barcode";
        public const string PrintItf25Width = "Print.Itf25Width";
        public const string PrintItf25checkditgittype = "Print.Itf25checkditgittype";
        /// <summary>
        /// Values keep their exact spelling and case, such as the lowercase code128 here, so a
        /// case-sensitive comparison has to use them verbatim.
        /// </summary>
        public const string Printcode128checkdigittype = "Print.code128checkdigittype";
        public const string PrintLabelPrintDirection = "Print.LabelPrintDirection";
        public const string PrintBarcodeIDOrigin = "Print.BarcodeIDOrigin";

        // Tare
        public const string TarePresetTare = "Tare.PresetTare";
        /// <summary>
        /// Four tare keys share the two-segment Tare prefix: PresetTare, PlatterTare, ManualTare
        /// and CustomerTare.
        /// </summary>
        public const string TarePlatterTare = "Tare.PlatterTare";
        public const string TareManualTare = "Tare.ManualTare";
        public const string TareCustomerTare = "Tare.CustomerTare";

        // Discount
        public const string DiscountPercent = "Discount.Percent";
        public const string DiscountAbsolute = "Discount.Absolute";
        public const string DiscountUnitPrice = "Discount.UnitPrice";
        public const string DiscountTotalPrice = "Discount.TotalPrice";
        public const string DiscountTotalSales = "Discount.TotalSales";
        /// <summary>
        /// The Default segment makes Discount.Default.TotalPrice a separate key from
        /// Discount.TotalPrice, though both end in the same name.
        /// </summary>
        public const string DiscountDefaultAbsoluteDisc = "Discount.Default.AbsoluteDisc";
        public const string DiscountDefaultTotalPrice = "Discount.Default.TotalPrice";
        /// <summary>
        /// Discount.Percent is both a key on its own and the leading part of this one, so matching
        /// by prefix on Discount.Percent would catch both.
        /// </summary>
        public const string DiscountPercentUnitpriceDisc = "Discount.Percent.UnitpriceDisc";

        // Price
        public const string PriceDirectOverwritePrice = "Price.DirectOverwritePrice";
        public const string PriceAllowChangePrice = "Price.AllowChangePrice";
        public const string PriceAllowOverwritePrice = "Price.AllowOverwritePrice";
        public const string PriceAllowDirectPrice = "Price.AllowDirectPrice";
        public const string PriceAllowTotalPriceZeroBooking = "Price.AllowTotalPriceZeroBooking";
        /// <summary>
        /// Identifiers cannot begin with a digit, so the key Price.100g gets the constant name
        /// Price100g.
        /// </summary>
        public const string Price100g = "Price.100g";

        // Recall
        public const string RecallPresetLayers = "Recall.PresetLayers";
        public const string RecallNumKeyAction = "Recall.NumKeyAction";
        public const string RecallAllowSwitchByWeightToByCount = "Recall.AllowSwitchByWeightToByCount";
        public const string RecallMinNumKeyCountsforRecall = "Recall.MinNumKeyCountsforRecall";

        // Mode
        public const string ModeLargeSales = "Mode.LargeSales";
        public const string ModeTraining = "Mode.Training";
        public const string ModeFractionalCount = "Mode.FractionalCount";
        public const string ModeFastRegistration = "Mode.FastRegistration";
        public const string ModeFixAfterBookingConf = "Mode.FixAfterBookingConf";
        public const string ModeFixOption = "Mode.FixOption";

        // Ticket
        public const string ModeSalesSlip = "Mode.SalesSlip";
        /// <summary>
        /// This key and its neighbours ModeSalesSlip and ModeRefund carry the Mode prefix though
        /// listed under the Ticket heading; only TicketReopen and TicketSuspend use Ticket.
        /// </summary>
        public const string ModeVoid = "Mode.Void";
        public const string ModeRefund = "Mode.Refund";
        public const string TicketReopen = "Ticket.Reopen";
        public const string TicketSuspend = "Ticket.Suspend";

        // TAX
        public const string VatInclude = "Vat.Include";
        /// <summary>
        /// Keys under the TAX heading use the Vat prefix, as in Vat.Include.
        /// </summary>
        public const string VatInouthouse = "Vat.Inouthouse";
        public const string VatNonPluItemRate = "Vat.NonPluItemRate";

        // Payment
        public const string PaymentMultiPayment = "Payment.MultiPayment";
        /// <summary>
        /// Payment.Closeticket.Paykey is the only three-segment key among the four payment keys.
        /// </summary>
        public const string PaymentCloseticketPaykey = "Payment.Closeticket.Paykey";
        public const string PaymentFastTender = "Payment.FastTender";
        public const string PaymentOpenCashDrawer = "Payment.OpenCashDrawer";

        // Password
        public const string PasswordMenu = "Password.Menu";
        public const string PasswordRefund = "Password.Refund";

        // State
        public const string StatePrintType = "State.PrintType";

        // USB
        public const string USBClientMode = "USB.ClientMode";

        // Scanner
        public const string ScannerRecallItem = "Scanner.RecallItem";

        // RS232
        public const string RS232COMABaudRate = "RS232.COMA.BaudRate";
        /// <summary>
        /// RS232 keys have three segments, port COMA or COMB followed by BaudRate, DataBits,
        /// StopBits or Parity; the two ports repeat the same four names, so matching keys differ
        /// only in the middle segment.
        /// </summary>
        public const string RS232COMADataBits = "RS232.COMA.DataBits";
        public const string RS232COMAStopBits = "RS232.COMA.StopBits";
        public const string RS232COMAParity = "RS232.COMA.Parity";
        public const string RS232COMBBaudRate = "RS232.COMB.BaudRate";
        public const string RS232COMBDataBits = "RS232.COMB.DataBits";
        public const string RS232COMBStopBits = "RS232.COMB.StopBits";
        public const string RS232COMBParity = "RS232.COMB.Parity";

        // SARP
        public const string SARPType = "SARP.Type";
        /// <summary>
        /// Five SARP keys follow, ending with SARP.ServerIP; its ServerPort and ServerIP are
        /// separate keys from the Tlog ones with the same last segment.
        /// </summary>
        public const string SARPMappingPort = "SARP.MappingPort";
        public const string SARPServerPort = "SARP.ServerPort";
        public const string SARPSendInterval = "SARP.SendInterval";
        public const string SARPServerIP = "SARP.ServerIP";

        // Tlog
        public const string TlogOverflowAction = "Tlog.OverflowAction";
        public const string TlogServiceType = "Tlog.ServiceType";
        public const string TlogServerPort = "Tlog.ServerPort";
        public const string TlogWarnLevel = "Tlog.WarnLevel";
        public const string TlogServerIP = "Tlog.ServerIP";   

        // Vendor
        public const string VendorMode = "Vendor.Mode";
        /// <summary>
        /// Vendor keys close the class with Vendor.Mode, Vendor.VKey and Vendor.MaxCount.
        /// </summary>
        public const string VendorVKey = "Vendor.VKey";
        public const string VendorMaxCount = "Vendor.MaxCount";
    }
}
