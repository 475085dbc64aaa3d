/*
 * Adds report search settings to CommonFilter's field list: report and chart types that are
 * non-nullable enums, so they always hold a value, and nullable options that start as null.
 */
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Filter
{
    public class ReportSearchFilter : CommonFilter
    {
        public virtual ReportTypeEnum ReportType { get; set; }
        public virtual ChartTypeEnum ChartType { get; set; }
        public virtual bool? IsDetailsTotal { get; set; }
        public virtual TrendlineDateTimeTypeEnum? TrendlineDateTimeType { get; set; }
        public virtual SalesReportTrendlineContentEnum? SalesTrendlineReportContent { get; set; }
        public virtual PluReportTrendlineContentEnum? PluTrendlineReportContent { get; set; }
        public virtual VendorReportTrendlineContentEnum? VendorTrendlineReportContent { get; set; }
    }
}
