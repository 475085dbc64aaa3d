/*
 * Builds the vendor report view: GetData fetches the vendor rows, plus seven-day trend rows when
 * the trend chart is visible, and stores them with the visible configs. The AfterLoad handler
 * turns these fields into up to three charts. The workload bar chart's measure comes from its own
 * config's DataContent, mapped through GetValue: void total, transaction count, or sales total.
 * The share pie always uses sales total, whatever that setting is. The trend chart takes its
 * content from the trend config, so the bar and the line can show different measures.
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
    /// Vendor report: sales, voids and transactions per vendor over the trade time range, with the
    /// workload, share and trend charts that the report configuration shows.
    /// </summary>
    public class ctlVendorReport : ctlBaseView1
    {
        private List<VendorReportDto> m_lstData = null;
        /// <summary>
        /// Null unless the trend chart key was in the visible configs when GetData ran.
        /// </summary>
        private List<TrendlineReportDto> m_lstTrend = null;
        /// <summary>
        /// Read without a null check in the handler, so GetData must have run before AfterLoad
        /// fires.
        /// </summary>
        private Dictionary<string, ReportConfig> m_dicConfig = null;

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.VENDOR_REPORT;
        }

        public override string GetMoudleUrl()
        {
            return "VendorReportModule";
        }

        public override void Initialize()
        {
            // The handler reads the fields filled by GetData.
            this.AfterLoad += new EventHandler(ctlVendorReport_AfterLoad);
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

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            DataFieldDto dfd = TransactionReportHelper.GetTradeTimeFilter(this.GetSearchFilter());
            m_dicConfig = TransactionReportHelper.GetVisibleConfigs(ReportTypeEnum.VendorReport);
            ReportConfig line;
            // A null DataContent is cast as enum value 0. The handler repeats that cast on the
            // same config for the chart title.
            m_lstTrend = m_dicConfig.TryGetValue(TransactionReportHelper.VENDORTENDENCYLINECHART, out line)
                ? MyModule.Instance.GetTrendlineReportDtoVendor(new List<DataFieldDto>() { dfd }, ReportTypeEnum.VendorReport, TrendlineDateTimeTypeEnum.Last7D, (VendorReportTrendlineContentEnum)(line.DataContent ?? 0), ChartTypeEnum.Trendline, false)
                : null;
            // Always fetched; both the bar chart and the pie chart reuse these rows.
            m_lstData = MyModule.Instance.GetAllVendorReportDto(dfd, ReportTypeEnum.VendorReport, null, null, ChartTypeEnum.Details, false);
            return m_lstData;
        }

        /// <summary>
        /// The workload measure of a vendor as the configuration's content names it.
        /// </summary>
        private static decimal? GetValue(VendorReportDto dto, VendorReportTrendlineContentEnum content)
        {
            // Only two contents are matched. Any other value, including the cast of a null
            // DataContent, falls through to SalesTotal.
            if (content == VendorReportTrendlineContentEnum.VoidTotal)
            {
                return dto.VoidTotal;
            }
            if (content == VendorReportTrendlineContentEnum.TranscationAmount)
            {
                return dto.TransactionCount;
            }
            return dto.SalesTotal;
        }

        void ctlVendorReport_AfterLoad(object sender, EventArgs e)
        {
            List<ChartControl> charts = new List<ChartControl>();
            ReportConfig config;
            if (m_lstData != null && m_dicConfig.TryGetValue(TransactionReportHelper.VENDORWORKLOADCHART, out config))
            {
                // The bar's content comes from the workload config, not the trend config, and it
                // also picks the chart title.
                VendorReportTrendlineContentEnum content = (VendorReportTrendlineContentEnum)(config.DataContent ?? 0);
                // Each bar is keyed by vendor number. ToDictionary throws if two rows share a
                // VendorNo.
                charts.Add(ChartHelper.LoadBarChart(m_lstData.ToDictionary(p => p.VendorNo.ToString(), p => GetValue(p, content)), TransactionReportHelper.GetReportContextNameVendor(content)));
            }
            if (m_lstData != null && m_dicConfig.ContainsKey(TransactionReportHelper.VENDORCONTRIBUTIONCHART))
            {
                // The share pie is fixed to SalesTotal, converted through GetDValue because the
                // pie needs non-null decimals.
                charts.Add(ChartHelper.LoadPieChart(m_lstData.ToDictionary(p => p.VendorNo.ToString(), p => new List<decimal>() { TransactionReportHelper.GetDValue(p.SalesTotal) }), LanguageTranslate.GetText("ui_report_vendor_config_percentage_chart")));
            }
            if (m_lstTrend != null)
            {
                // The indexer cannot miss here: m_lstTrend is non-null only when GetData found
                // this key in the same dictionary. The config variable is reused here and now
                // holds the trend config.
                config = m_dicConfig[TransactionReportHelper.VENDORTENDENCYLINECHART];
                charts.Add(ChartHelper.LoadMoreLineChart(TransactionReportHelper.GetTrendLines(m_lstTrend), TransactionReportHelper.GetReportContextNameVendorLine((VendorReportTrendlineContentEnum)(config.DataContent ?? 0)), true));
            }
            // Called even with no charts, so that none are shown.
            TransactionReportHelper.ShowCharts(this, charts);
        }
    }
}
