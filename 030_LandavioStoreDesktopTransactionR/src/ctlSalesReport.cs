/*
 * Builds the sales report view: the table rows and the data behind each chart the report
 * configuration makes visible are fetched in GetData, and the chart controls are built in the
 * AfterLoad handler. The two steps share state only through the m_ fields, so GetData must have
 * run before the handler, which reads m_dicConfig without a null check. A list stays null when its
 * chart is not configured, and the handler treats null as "chart not shown". ShowCharts then
 * receives the charts in a fixed order: payment pie, sales bar, trend line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraCharts;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// Sales report: totals per scale over the trade time range, with the payment pie, the sales
    /// per scale and the sales trend charts that the report configuration shows.
    /// </summary>
    public class ctlSalesReport : ctlBaseView1
    {
        /// <summary>
        /// Payment pie rows; null unless the payment chart key is in the visible configs.
        /// </summary>
        private List<SalesReportDto> m_lstPayment = null;
        /// <summary>
        /// Trend rows for the last seven days; null unless the trend chart key is visible.
        /// </summary>
        private List<TrendlineReportDto> m_lstTrend = null;
        private List<SalesReportDto> m_lstData = null;
        /// <summary>
        /// Visible report configs keyed by chart key, replaced on every GetData.
        /// </summary>
        private Dictionary<string, ReportConfig> m_dicConfig = null;

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.SALES_REPORT;
        }

        public override string GetMoudleUrl()
        {
            return "SalesReportModule";
        }

        public override void Initialize()
        {
            // The handler turns the fields filled by GetData into charts.
            this.AfterLoad += new EventHandler(ctlSalesReport_AfterLoad);
            this.ReInit();
            this.MyNewTreeList.OptionsView.ShowCheckBoxes = false;
        }

        /// <summary>
        /// Exposes the base ReLoadData to callers outside the class.
        /// </summary>
        public void ReloadData()
        {
            this.ReLoadData();
        }

        /// <summary>
        /// Runs on the load thread: the table rows, and the rows of each chart shown.
        /// </summary>
        public override object GetData(out string errText)
        {
            errText = string.Empty;
            DataFieldDto dfd = TransactionReportHelper.GetTradeTimeFilter(this.GetSearchFilter());
            m_dicConfig = TransactionReportHelper.GetVisibleConfigs(ReportTypeEnum.SalesReport);
            m_lstPayment = m_dicConfig.ContainsKey(TransactionReportHelper.SCALESPAYMENTCHART) ? MyModule.Instance.GetPaymentPieDatas(dfd, ReportTypeEnum.SalesReport, ChartTypeEnum.Chart) : null;
            ReportConfig line;
            // A config whose DataContent is null is read as enum value 0. The same config is read
            // again in the handler to title the chart.
            m_lstTrend = m_dicConfig.TryGetValue(TransactionReportHelper.SCALESTENDENCYLINECHART, out line)
                ? MyModule.Instance.GetTrendlineReportDto(new List<DataFieldDto>() { dfd }, ReportTypeEnum.SalesReport, TrendlineDateTimeTypeEnum.Last7D, (SalesReportTrendlineContentEnum)(line.DataContent ?? 0), ChartTypeEnum.Trendline, false)
                : null;
            // The table rows are always fetched; the sales-per-scale bar chart reuses them.
            m_lstData = MyModule.Instance.GetAllReportDto(dfd, ReportTypeEnum.SalesReport, null, null, ChartTypeEnum.Details, false);
            return m_lstData;
        }

        void ctlSalesReport_AfterLoad(object sender, EventArgs e)
        {
            List<ChartControl> charts = new List<ChartControl>();
            if (m_lstPayment != null)
            {
                // Each slice is labelled with the payment name, or with its method id when the
                // name is null. ToDictionary throws if two rows give the same label.
                charts.Add(ChartHelper.LoadPieChart(m_lstPayment.ToDictionary(p => p.PaymentName ?? p.PaymentMethodId.ToString(), p => new List<decimal>() { TransactionReportHelper.GetDValue(p.PaymentValue) }), LanguageTranslate.GetText("ui_report_sales_config_payment")));
            }
            // The bar chart needs no extra fetch, so it is governed by the config key and by
            // whether the table rows loaded.
            if (m_dicConfig.ContainsKey(TransactionReportHelper.SCALESWORKLOADCHART) && m_lstData != null)
            {
                charts.Add(ChartHelper.LoadBarChart(m_lstData.ToDictionary(p => p.ScaleNo.ToString(), p => p.SalesTotal), LanguageTranslate.GetText("ui_report_sales_config_sales_workload")));
            }
            if (m_lstTrend != null)
            {
                // The indexer cannot miss here, because m_lstTrend is only non-null when GetData
                // found this key in the same dictionary.
                ReportConfig line = m_dicConfig[TransactionReportHelper.SCALESTENDENCYLINECHART];
                charts.Add(ChartHelper.LoadMoreLineChart(TransactionReportHelper.GetTrendLines(m_lstTrend), TransactionReportHelper.GetReportContextName((SalesReportTrendlineContentEnum)(line.DataContent ?? 0)), true));
            }
            // Called even with an empty list, so that no charts are shown.
            TransactionReportHelper.ShowCharts(this, charts);
        }
    }
}
