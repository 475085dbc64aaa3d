/*
 * Static helpers used by the transaction report views. They turn period indexes and trend-line
 * content enums into translated captions, read and sign-adjust trend values, and group trend rows
 * into one line series per key. They also build the default trade-time filter, copy a tree list
 * into a DataTable and lay out charts beneath a report view. No method keeps state between calls;
 * the inputs they share are the translation table, IniSetting and MyModule.Instance. The caption
 * lookups return an empty string for any index or enum value they do not handle.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Columns;
using Landavio.Store.Foundation;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public class TransactionReportHelper
    {
        /// <summary>
        /// Identifier strings for chart and counting-dimension settings, grouped by report: scales,
        /// VAT, vendor and PLU; each value is the constant's name with underscores between the
        /// words.
        /// </summary>
        public const string SCALESCOUNTINGDIMENSION = "SCALES_COUNTING_DIMENSION";

        public const string SCALESPAYMENTCHART = "SCALES_PAYMENT_CHART";
        public const string SCALESSERVICESELFSERVICE = "SCALES_SERVICE_SELFSERVICE_CHART";
        public const string SCALESREFUNDCHART = "SCALES_REFUND_CHART";
        public const string SCALESSALESTOTALVATCHART = "SCALES_SALESTOTAL_VAT_CHART";
        public const string SCALESWORKLOADCHART = "SCALES_WORKLOAD_CHART";
        public const string SCALESTENDENCYLINECHART = "SCALES_TENDENCY_LINE_CHART";

        public const string VATWORKLOADCHART = "VAT_WORKLOAD_CHART";
        public const string VATCONTRIBUTIONCHART = "VAT_CONTRIBUTION_CHART";
        public const string VATTENDENCYLINECHART = "VAT_TENDENCY_LINE_CHART";

        public const string VENDORWORKLOADCHART = "VENDOR_WORKLOAD_CHART";
        public const string VENDORCONTRIBUTIONCHART = "VENDOR_CONTRIBUTION_CHART";
        public const string VENDORTENDENCYLINECHART = "VENDOR_TENDENCY_LINE_CHART";

        public const string PLUWORKLOADCHART = "PLU_WORKLOAD_CHART";
        public const string PLUTENDENCYLINECHART = "PLU_TENDENCY_LINE_CHART";
        public const string PLUCOUNTINGDIMENSION = "PLU_COUNTING_DIMENSION";

        /// <summary>
        /// Maps a month index to its translated name; indexes above 12 wrap by repeated
        /// subtraction, so 13 gives January and 24 gives December, while 0 or a negative index
        /// falls through to an empty string.
        /// </summary>
        public static string GetMonthByIndex(int index)
        {
            while (index > 12)
            {
                index -= 12;
            }
            if (index == 1) return LanguageTranslate.GetText("ui_enum_task_january");
            if (index == 2) return LanguageTranslate.GetText("ui_enum_task_february");
            if (index == 3) return LanguageTranslate.GetText("ui_enum_task_march");
            if (index == 4) return LanguageTranslate.GetText("ui_enum_task_april");
            if (index == 5) return LanguageTranslate.GetText("ui_enum_task_may");
            if (index == 6) return LanguageTranslate.GetText("ui_enum_task_june");
            if (index == 7) return LanguageTranslate.GetText("ui_enum_task_july");
            if (index == 8) return LanguageTranslate.GetText("ui_enum_task_august");
            if (index == 9) return LanguageTranslate.GetText("ui_enum_task_september");
            if (index == 10) return LanguageTranslate.GetText("ui_enum_task_october");
            if (index == 11) return LanguageTranslate.GetText("ui_enum_task_november");
            if (index == 12) return LanguageTranslate.GetText("ui_enum_task_december");
            return "";
        }

        /// <summary>
        /// Builds an hour-slot caption such as "9 - 10"; indexes above 23 wrap by 24, so 25 gives
        /// "1 - 2" and 24 gives "0 - 1", while negative values are left as they are.
        /// </summary>
        public static string GetDayByIndex(int index)
        {
            while (index > 23)
            {
                index -= 24;
            }
            return index + " - " + (index + 1);
        }

        /// <summary>
        /// Maps a weekday index to its translated name, wrapping indexes above 7 by 7, so 8 behaves
        /// like 1.
        /// </summary>
        public static string GetWeekByIndex(int index)
        {
            while (index > 7)
            {
                index -= 7;
            }

            // When the week does not start on Monday, index 1 is Sunday and every other index
            // shifts down one: 1 becomes 7 (Sunday) and 2 becomes 1 (Monday), so the names below
            // are always read Monday-first.
            if (!IniSetting.FirstDayIsMonday())
            {
                index = index == 1 ? 7 : index - 1;
            }

            if (index == 1) return LanguageTranslate.GetText("ui_common_monday");
            if (index == 2) return LanguageTranslate.GetText("ui_common_tuesday");
            if (index == 3) return LanguageTranslate.GetText("ui_common_wednesday");
            if (index == 4) return LanguageTranslate.GetText("ui_common_thursday");
            if (index == 5) return LanguageTranslate.GetText("ui_common_friday");
            if (index == 6) return LanguageTranslate.GetText("ui_common_saturday");
            if (index == 7) return LanguageTranslate.GetText("ui_common_sunday");
            // Reached for 0 or a negative index; with a Sunday-first week an input of 0 becomes -1
            // and also lands here.
            return "";
        }

        /// <summary>
        /// Title of a sales trend-line report for the chosen content; a value not handled here
        /// gives an empty string.
        /// </summary>
        public static string GetReportContextName(SalesReportTrendlineContentEnum context)
        {
            if (context == SalesReportTrendlineContentEnum.SalesTotal)
            {
                return LanguageTranslate.GetText("ui_report_sales_total_report");
            }
            if (context == SalesReportTrendlineContentEnum.RefundTotal)
            {
                return LanguageTranslate.GetText("ui_report_refund_total_report");
            }
            if (context == SalesReportTrendlineContentEnum.TranscationAmount)
            {
                return LanguageTranslate.GetText("ui_report_transaction_amount_report");
            }
            return "";
        }

        /// <summary>
        /// Workload titles for the three vendor contents; GetReportContextNameVendorLine gives the
        /// tendency titles for the same contents.
        /// </summary>
        public static string GetReportContextNameVendor(VendorReportTrendlineContentEnum context)
        {
            if (context == VendorReportTrendlineContentEnum.SalesTotal)
            {
                return LanguageTranslate.GetText("ui_report_vendor_config_sales_workload");
            }
            if (context == VendorReportTrendlineContentEnum.VoidTotal)
            {
                return LanguageTranslate.GetText("ui_report_vendor_config_void_workload");
            }
            if (context == VendorReportTrendlineContentEnum.TranscationAmount)
            {
                return LanguageTranslate.GetText("ui_report_vendor_config_transaction_workload");
            }
            return "";
        }

        /// <summary>
        /// PLU workload title: the sales, refund, void and write-off groups each have a total,
        /// weight and quantity variant, twelve contents in all.
        /// </summary>
        public static string GetReportContextNamePlu(PluReportTrendlineContentEnum context)
        {
            if (context == PluReportTrendlineContentEnum.SalesTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_sales_workload");
            }
            if (context == PluReportTrendlineContentEnum.SalesWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_sales_weight_workload");
            }
            if (context == PluReportTrendlineContentEnum.SalesQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_sales_quantity_workload");
            }
            if (context == PluReportTrendlineContentEnum.RefundTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_refund_workload");
            }
            if (context == PluReportTrendlineContentEnum.RefundWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_refund_weight_workload");
            }
            if (context == PluReportTrendlineContentEnum.RefundQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_refund_quantity_workload");
            }
            if (context == PluReportTrendlineContentEnum.VoidTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_void_workload");
            }
            if (context == PluReportTrendlineContentEnum.VoidWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_void_weight_workload");
            }
            if (context == PluReportTrendlineContentEnum.VoidQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_void_quantity_workload");
            }
            if (context == PluReportTrendlineContentEnum.WriteOffTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_write_off_workload");
            }
            if (context == PluReportTrendlineContentEnum.WriteOffWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_write_off_weight_workload");
            }
            if (context == PluReportTrendlineContentEnum.WriteOffQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_write_off_quantity_workload");
            }
            return "";
        }

        /// <summary>
        /// Tendency titles for the same three vendor contents that GetReportContextNameVendor maps
        /// to workload titles.
        /// </summary>
        public static string GetReportContextNameVendorLine(VendorReportTrendlineContentEnum context)
        {
            if (context == VendorReportTrendlineContentEnum.SalesTotal)
            {
                return LanguageTranslate.GetText("ui_report_vendor_sales_tendency");
            }
            if (context == VendorReportTrendlineContentEnum.VoidTotal)
            {
                return LanguageTranslate.GetText("ui_report_vendor_void_tendency");
            }
            if (context == VendorReportTrendlineContentEnum.TranscationAmount)
            {
                return LanguageTranslate.GetText("ui_report_vendor_transaction_tendency");
            }
            return "";
        }

        /// <summary>
        /// Same twelve PLU contents as GetReportContextNamePlu, mapped to tendency titles instead
        /// of workload titles.
        /// </summary>
        public static string GetReportContextNamePluLine(PluReportTrendlineContentEnum context)
        {
            if (context == PluReportTrendlineContentEnum.SalesTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_sales_tendency");
            }
            if (context == PluReportTrendlineContentEnum.SalesWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_sales_weight_tendency");
            }
            if (context == PluReportTrendlineContentEnum.SalesQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_sales_quantity_tendency");
            }
            if (context == PluReportTrendlineContentEnum.RefundTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_refund_tendency");
            }
            if (context == PluReportTrendlineContentEnum.RefundWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_refund_weight_tendency");
            }
            if (context == PluReportTrendlineContentEnum.RefundQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_refund_quantity_tendency");
            }
            if (context == PluReportTrendlineContentEnum.VoidTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_void_tendency");
            }
            if (context == PluReportTrendlineContentEnum.VoidWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_void_weight_tendency");
            }
            if (context == PluReportTrendlineContentEnum.VoidQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_void_quantity_tendency");
            }
            if (context == PluReportTrendlineContentEnum.WriteOffTotal)
            {
                return LanguageTranslate.GetText("ui_report_plu_write_off_tendency");
            }
            if (context == PluReportTrendlineContentEnum.WriteOffWeightAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_write_off_weight_tendency");
            }
            if (context == PluReportTrendlineContentEnum.WriteOffQuantityAmount)
            {
                return LanguageTranslate.GetText("ui_report_plu_write_off_quantity_tendency");
            }
            return "";
        }

        /// <summary>
        /// Treats a missing decimal as zero and returns any other value as it is.
        /// </summary>
        public static decimal GetDValue(decimal? d)
        {
            if (!d.HasValue)
            {
                return 0;
            }
            else
            {
                return d.Value;
            }
        }

        /// <summary>
        /// Value of a trend row as plotted for sales reports: refund totals have their sign
        /// flipped, so a stored -20 becomes 20; a null DataValue stays null because negating a
        /// nullable decimal is lifted.
        /// </summary>
        public static decimal? GetDtoValue(SalesReportTrendlineContentEnum type, TrendlineReportDto dto)
        {
            if (type == SalesReportTrendlineContentEnum.RefundTotal)
            {
                return -dto.DataValue;
            }
            else
            {
                return dto.DataValue;
            }
        }

        /// <summary>
        /// Vendor values are returned as stored for every content type.
        /// </summary>
        public static decimal? GetDtoValueVendor(VendorReportTrendlineContentEnum type, TrendlineReportDto dto)
        {
            return dto.DataValue;
        }

        /// <summary>
        /// Only RefundTotal is negated; the refund weight and quantity contents keep their stored
        /// sign.
        /// </summary>
        public static decimal? GetDtoValuePlu(PluReportTrendlineContentEnum type, TrendlineReportDto dto)
        {
            if (type == PluReportTrendlineContentEnum.RefundTotal)
            {
                return -dto.DataValue;
            }
            else
            {
                return dto.DataValue;
            }
        }
       
        /// <summary>
        /// Copies the top-level rows of a tree list into a DataTable, one string per column taken
        /// from each node's display text; a null tree list gives null.
        /// </summary>
        public static DataTable TreeListToTable(NewTreeList treelist, int numFromIndex)
        {
            if (treelist == null)
            {
                return null;
            }
            DataTable dt = new DataTable();
            int columnIndex = 0;
            foreach (TreeListColumn tlc in treelist.Columns)
            {
                // numFromIndex is a 1-based column position: columns at or after it are typed
                // decimal and earlier ones are strings. With numFromIndex 3, columns 0 and 1 hold
                // text and column 2 onward decimal, so their display texts must convert to decimal
                // when the row is added.
                if (columnIndex + 1 >= numFromIndex)
                {
                    dt.Columns.Add(tlc.Caption, typeof(decimal));
                }
                else
                {
                    dt.Columns.Add(tlc.Caption);
                }
                columnIndex++;
            }
            // Only treelist.Nodes, the root level, is walked; child nodes are not copied.
            foreach (TreeListNode node in treelist.Nodes)
            {
                List<string> list = new List<string>();
                int nodeIndex = 0;
                foreach (var column in treelist.Columns)
                {
                    // The display text is the cell as shown in the tree list, not its raw value.
                    list.Add(node.GetDisplayText(nodeIndex));
                    nodeIndex++;
                }
                dt.Rows.Add(list.ToArray());
            }
            return dt;
        }

        /// <summary>
        /// Opens the transaction-log check control for the given row in a modal 570x600 fixed
        /// dialog without minimize or maximize buttons; the call returns only after the dialog is
        /// closed.
        /// </summary>
        public static void LogCheck(DataFieldDto dto)
        {
            ctlTransactionReportCheck ctl = new ctlTransactionReportCheck(dto);
            var frm = Desktop.Common.CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_common_check_tlog"));
            frm.Size = new System.Drawing.Size(570, 600);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            frm.ShowDialog();

        }

        /// <summary>
        /// The trade time range of a report search as TicketTradeTime dates: the first condition
        /// with a range, else the last seven days.
        /// </summary>
        public static DataFieldDto GetTradeTimeFilter(List<DataFieldDto> lstSearch)
        {
            // The first condition with either bound sets the range; each missing bound falls back
            // on its own, so a condition with only a From still ends at the end of today.
            DataFieldDto dto = lstSearch == null ? null : lstSearch.FirstOrDefault(p => p.DataValueFrom != null || p.DataValueTo != null);
            // The default From is midnight six days back, which with today makes seven calendar
            // days; a given bound goes through ToString and Convert.ToDateTime, so it is parsed
            // with the current culture.
            DateTime from = dto != null && dto.DataValueFrom != null ? Convert.ToDateTime(dto.DataValueFrom.ToString()) : DateTime.Today.AddDays(-6);
            // The default To is 23:59:59 today, tomorrow's midnight less one second.
            DateTime to = dto != null && dto.DataValueTo != null ? Convert.ToDateTime(dto.DataValueTo.ToString()) : DateTime.Today.AddDays(1).AddSeconds(-1);
            // The result is always a Region filter on TicketTradeTime of datetime type, whatever
            // field the source condition named.
            return new DataFieldDto() { FieldName = "TicketTradeTime", DataValueFrom = from, DataValueTo = to, FilterType = FieldsFilterInfo.Region, FieldType = (int)FieldTypeEnum.datetimeType };
        }

        /// <summary>
        /// The report configuration rows of a report that are shown, by config name.
        /// </summary>
        public static Dictionary<string, ReportConfig> GetVisibleConfigs(ReportTypeEnum reportType)
        {
            // Configs are loaded by the name of the report type's enum value.
            List<ReportConfig> lst = MyModule.Instance.LoadAllReportConfig(reportType.ToString());
            // Only rows with IsVisible equal to 1 are kept, and a null list gives an empty
            // dictionary; ToDictionary throws if two visible rows share a ConfigName.
            return lst == null ? new Dictionary<string, ReportConfig>() : lst.Where(p => p.IsVisible == 1).ToDictionary(p => p.ConfigName);
        }

        /// <summary>
        /// One line series a key of the trend rows, points by trade time; rows without a key, and
        /// the points the service fills in for them (key "null"), make one series. Rows of one key
        /// and time (PLUs counted by department or group) add up.
        /// </summary>
        public static Dictionary<string, Dictionary<string, decimal?>> GetTrendLines(List<TrendlineReportDto> lst)
        {
            // The outer key is the series key and the inner key the formatted trade time; a null
            // list gives an empty result.
            Dictionary<string, Dictionary<string, decimal?>> dic = new Dictionary<string, Dictionary<string, decimal?>>();
            if (lst != null)
            {
                foreach (TrendlineReportDto dto in lst)
                {
                    // A null key and the text "null" both map to the empty-string series, so they
                    // share one line.
                    string key = dto.KeyValue == null || dto.KeyValue == "null" ? "" : dto.KeyValue;
                    // Times are compared as text in IniSetting.DateFormat, so rows whose times
                    // format the same fall on one point; a row without TicketTradeTime makes
                    // .Value throw.
                    string time = dto.TicketTradeTime.Value.ToString(IniSetting.DateFormat);
                    if (!dic.ContainsKey(key))
                    {
                        dic.Add(key, new Dictionary<string, decimal?>());
                    }
                    decimal? value;
                    // A new value is added to an existing non-null point, with a null new value
                    // counted as 0; otherwise the row's value replaces the point. For one key and
                    // day, 5 then null gives 5, null then 3 gives 3, and 5 then 3 gives 8.
                    dic[key][time] = dic[key].TryGetValue(time, out value) && value.HasValue ? value + (dto.DataValue ?? 0) : dto.DataValue;
                }
            }
            return dic;
        }

        /// <summary>
        /// Shows the charts side by side under the report, in place of those shown before; no
        /// chart hides the row.
        /// </summary>
        public static void ShowCharts(Control view, List<ChartControl> charts)
        {
            // The panel is looked up by name among the view's direct children, so repeated calls
            // reuse the same panel.
            TableLayoutPanel panel = view.Controls["chartPanel"] as TableLayoutPanel;
            if (panel == null)
            {
                panel = new TableLayoutPanel() { Name = "chartPanel", Dock = DockStyle.Bottom, Height = 280, RowCount = 1 };
                view.Controls.Add(panel);
                // Sent to the back so it is docked first and takes the bottom edge before the
                // controls that fill the rest of the view.
                panel.SendToBack();
            }
            // The child list is copied first because disposing a control removes it from
            // panel.Controls while the loop runs; the earlier charts are disposed, not kept.
            foreach (Control c in panel.Controls.Cast<Control>().ToList())
            {
                c.Dispose();
            }
            panel.ColumnStyles.Clear();
            // Kept at one column or more; with no charts the panel is hidden at the end. The
            // charts list itself must not be null.
            panel.ColumnCount = Math.Max(charts.Count, 1);
            foreach (ChartControl chart in charts)
            {
                // Each chart gets an equal share of the width, so three charts take 33.33 percent
                // each.
                panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / charts.Count));
                chart.Dock = DockStyle.Fill;
                panel.Controls.Add(chart);
            }
            panel.Visible = charts.Count > 0;
        }

        /// <summary>
        /// Formats a rate rounded to two decimals with a percent sign; Math.Round rounds half to
        /// even, so 12.345 gives "12.34%", and null gives "0%".
        /// </summary>
        public static string GetVatPercentStr(decimal? percent)
        {
            if (!percent.HasValue)
            {
                return "0%";
            }
            return Math.Round(percent.Value, 2)+"%";
        }

        /// <summary>
        /// Rewrites a "name,rate" label so that the fraction after the comma shows as a percentage;
        /// text without a comma is returned unchanged.
        /// </summary>
        public static string GetVatLineDes(string text)
        {
            if (!text.Contains(","))
            {
                return text;
            }
            string[] ss = text.Split(',');
            // Removing the first part and its comma leaves the rate text, so "A,0.07" leaves
            // "0.07".
            text = text.Replace(ss[0] + ",", "");
            decimal a = 0;
            // A rate that does not parse leaves a at 0, giving "A,0%".
            decimal.TryParse(text, out a);
            // 0.07 times 100 keeps two decimals, so "A,0.07" becomes "A,7.00%".
            return ss[0] + "," + (a * 100) + "%";            
        }
    }
}
