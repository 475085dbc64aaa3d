/*
 * Shows the PLU report in the shared report view. GetData loads the visible report configs, the
 * counting dimension, the optional last-seven-days trend and the detail rows for the trade time
 * filter, and keeps them in fields. The AfterLoad handler then builds the top-ten bar chart and
 * the trend chart from those fields, so it relies on GetData having run first. The config button
 * opens ctlPLUReportConfig in a dialog and reloads the data when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// PLU report: sales, refunds, voids and write-offs per PLU over the trade time range, with the
    /// top ten and trend charts of the PLU report configuration (ctlPLUReportConfig), counted by
    /// PLU, department or group.
    /// </summary>
    public class ctlPLUReport : ctlBaseView1
    {
        /// <summary>
        /// Detail rows from the last GetData call; AfterLoad sums them per count key.
        /// </summary>
        private List<PluReportDto> m_lstData = null;
        /// <summary>
        /// Null when the trend chart config is not visible, which tells AfterLoad to skip that
        /// chart.
        /// </summary>
        private List<TrendlineReportDto> m_lstTrend = null;
        private Dictionary<string, ReportConfig> m_dicConfig = null;
        /// <summary>
        /// DataLevel of the counting-dimension config, or 0 when that config is absent or its
        /// DataLevel is null.
        /// </summary>
        private int m_countType = 0;

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.PLU_REPORT;
        }

        public override string GetMoudleUrl()
        {
            return "PluReportModule";
        }

        public override void Initialize()
        {
            SimpleButton btnConfig = new SimpleButton() { Dock = DockStyle.Top, Text = LanguageTranslate.GetText("ui_report_plu_report_config") };
            btnConfig.Click += new EventHandler(btnConfig_Click);
            this.Controls.Add(btnConfig);
            // Sent to the back so it docks first and takes the top edge ahead of the other docked
            // controls.
            btnConfig.SendToBack();
            this.AfterLoad += new EventHandler(ctlPLUReport_AfterLoad);
            this.ReInit();
            this.MyNewTreeList.OptionsView.ShowCheckBoxes = false;
        }

        public void ReloadData()
        {
            this.ReLoadData();
        }

        void btnConfig_Click(object sender, EventArgs e)
        {
            ctlPLUReportConfig ctl = new ctlPLUReportConfig(false);
            ctl.FillData();
            Form frm = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_report_plu_report_config"));
            frm.Size = new System.Drawing.Size(520, 300);
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ReloadData();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here, after
            // any reload.
            frm.Dispose();
        }

        public override object GetData(out string errText)
        {
            errText = string.Empty;
            DataFieldDto dfd = TransactionReportHelper.GetTradeTimeFilter(this.GetSearchFilter());
            m_dicConfig = TransactionReportHelper.GetVisibleConfigs(ReportTypeEnum.PLUReport);
            ReportConfig config;
            m_countType = m_dicConfig.TryGetValue(TransactionReportHelper.PLUCOUNTINGDIMENSION, out config) ? (config.DataLevel ?? 0) : 0;
            // Trend data is fetched only when the trend chart config is visible.
            m_lstTrend = m_dicConfig.TryGetValue(TransactionReportHelper.PLUTENDENCYLINECHART, out config)
                ? MyModule.Instance.GetTrendlineReportDtoPlu(new List<DataFieldDto>() { dfd }, m_countType, ReportTypeEnum.PLUReport, TrendlineDateTimeTypeEnum.Last7D, (PluReportTrendlineContentEnum)(config.DataContent ?? 0), ChartTypeEnum.Trendline, false)
                : null;
            // Detail rows are fetched in every case.
            m_lstData = MyModule.Instance.GetAllPluReportDto(new List<DataFieldDto>() { dfd }, ReportTypeEnum.PLUReport, null, null, ChartTypeEnum.Details, false);
            return m_lstData;
        }

        /// <summary>
        /// A PLU's measure as the configuration's content code names it (see PluReportTrendlineContentEnum).
        /// </summary>
        private static decimal GetValue(PluReportDto dto, PluReportTrendlineContentEnum content)
        {
            // The order must follow PluReportTrendlineContentEnum's numbering, e.g. content 3
            // picks RefundTotal; a value outside 0 to 11 throws IndexOutOfRangeException.
            decimal?[] values = { dto.SalesTotal, dto.SalesQuantityAmount, dto.SalesWeightAmount, dto.RefundTotal, dto.RefundQuantityAmount, dto.RefundWeightAmount,
                dto.VoidTotal, dto.VoidQuantityAmount, dto.VoidWeightAmount, dto.WriteOffTotal, dto.WriteOffQuantityAmount, dto.WriteOffWeightAmount };
            return TransactionReportHelper.GetDValue(values[(int)content]);
        }

        /// <summary>
        /// The key a PLU is counted under: its name, its department or its group.
        /// </summary>
        private string GetCountKey(PluReportDto dto)
        {
            if (m_countType == (int)CountPluTypeEnum.ByDept)
            {
                // Department and group keys are bare numbers, while PLU keys join number and name,
                // e.g. "101 Milk".
                return dto.DeptNo.ToString();
            }
            if (m_countType == (int)CountPluTypeEnum.ByGroup)
            {
                return dto.GroupNo.ToString();
            }
            return dto.PluNo + " " + dto.PluName;
        }

        void ctlPLUReport_AfterLoad(object sender, EventArgs e)
        {
            List<ChartControl> charts = new List<ChartControl>();
            ReportConfig config;
            if (m_lstData != null && m_dicConfig.TryGetValue(TransactionReportHelper.PLUWORKLOADCHART, out config))
            {
                PluReportTrendlineContentEnum content = (PluReportTrendlineContentEnum)(config.DataContent ?? 0);
                // Each count key becomes one bar whose value is the sum of the chosen measure over
                // its PLUs.
                var totals = m_lstData.GroupBy(p => GetCountKey(p)).Select(g => new { g.Key, Value = g.Sum(p => GetValue(p, content)) });
                // DataLevel 0: the ten highest, 1: the ten lowest.
                totals = config.DataLevel == (int)WorkloadTypeEnum.Last10 ? totals.OrderBy(p => p.Value) : totals.OrderByDescending(p => p.Value);
                // Fewer than ten groups simply gives fewer bars; keys are unique after GroupBy, so
                // ToDictionary cannot hit duplicates.
                charts.Add(ChartHelper.LoadBarChart(totals.Take(10).ToDictionary(p => p.Key, p => (decimal?)p.Value), TransactionReportHelper.GetReportContextNamePlu(content)));
            }
            if (m_lstTrend != null)
            {
                // m_lstTrend is non-null only when GetData found this key, so the indexer finds
                // it.
                config = m_dicConfig[TransactionReportHelper.PLUTENDENCYLINECHART];
                charts.Add(ChartHelper.LoadMoreLineChart(TransactionReportHelper.GetTrendLines(m_lstTrend), TransactionReportHelper.GetReportContextNamePluLine((PluReportTrendlineContentEnum)(config.DataContent ?? 0)), true));
            }
            // The list may be empty when neither chart config is visible.
            TransactionReportHelper.ShowCharts(this, charts);
        }
    }
}
