/*
 * Three trendline report contents; only SalesTotal is set to 0, so VoidTotal becomes 1 and
 * TranscationAmount 2.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum VendorReportTrendlineContentEnum
    {
        [Description("ui_report_sales_total")]
        SalesTotal = 0,
        [Description("ui_report_void_total")]
        VoidTotal,
        [Description("ui_report_transaction_amount")]
        TranscationAmount
    }
}
