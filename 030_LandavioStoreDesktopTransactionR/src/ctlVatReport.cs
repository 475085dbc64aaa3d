/*
 * Builds the VAT report view: GetData fetches the rows per VAT entry along with the visible report
 * configs, and the AfterLoad handler builds charts from those two fields. Both charts draw from
 * one dictionary keyed by VAT number and rate, so the bar and the pie always show the same points.
 * When the rows are null, no chart is built and ShowCharts receives an empty list.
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
    /// VAT report: the tax per VAT rate over the trade time range, with the workload and share
    /// charts that the report configuration shows.
    /// </summary>
    public class ctlVatReport : ctlBaseView1
    {
        /// <summary>
        /// Table rows, also the only source for both charts.
        /// </summary>
        private List<VatReportDto> m_lstData = null;
        /// <summary>
        /// Visible configs for the VAT report; the handler reads it unchecked, so GetData must run
        /// first.
        /// </summary>
        private Dictionary<string, ReportConfig> m_dicConfig = null;

        public override DataTypeEnum GetModuleType()
        {
            return DataTypeEnum.VAT_REPORT;
        }

        public override string GetMoudleUrl()
        {
            return "VatReportModule";
        }

        public override void Initialize()
        {
            // The handler draws on the fields set by GetData.
            this.AfterLoad += new EventHandler(ctlVatReport_AfterLoad);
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
            m_dicConfig = TransactionReportHelper.GetVisibleConfigs(ReportTypeEnum.VatReport);
            // No separate chart fetch is made; the charts reuse these details rows.
            m_lstData = MyModule.Instance.GetAllVatReportDto(dfd, ReportTypeEnum.VatReport, null, null, ChartTypeEnum.Details, false);
            return m_lstData;
        }

        void ctlVatReport_AfterLoad(object sender, EventArgs e)
        {
            List<ChartControl> charts = new List<ChartControl>();
            if (m_lstData != null)
            {
                // One point a VAT number and rate, e.g. "1,19%".
                Dictionary<string, decimal?> dic = m_lstData.ToDictionary(p => p.VatNo + "," + TransactionReportHelper.GetVatPercentStr(p.VatPercent), p => p.VatValue);
                // Each chart appears only when its key is in the visible configs, independently of
                // the other.
                if (m_dicConfig.ContainsKey(TransactionReportHelper.VATWORKLOADCHART))
                {
                    charts.Add(ChartHelper.LoadBarChart(dic, LanguageTranslate.GetText("ui_report_vat_config_workload_chart")));
                }
                if (m_dicConfig.ContainsKey(TransactionReportHelper.VATCONTRIBUTIONCHART))
                {
                    // The pie needs a list of non-null decimals, so each nullable tax value goes
                    // through GetDValue.
                    charts.Add(ChartHelper.LoadPieChart(dic.ToDictionary(p => p.Key, p => new List<decimal>() { TransactionReportHelper.GetDValue(p.Value) }), LanguageTranslate.GetText("ui_report_vat_config_percentage_chart")));
                }
            }
            // Called even when nothing was added, so that no charts are shown.
            TransactionReportHelper.ShowCharts(this, charts);
        }
    }
}
