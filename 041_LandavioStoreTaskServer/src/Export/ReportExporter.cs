using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Service;
using libxl;
using log4net;

namespace Landavio.Store.TaskServer.Export
{
    /// <summary>
    /// Exports the transaction log as a transaction report script says (the desktop's EXPORT_REPORT, or a scheduled
    /// report export): the log rows of the kinds whose group roots the report shows (details, VAT details, subtotals,
    /// VAT subtotals, payments), traded in its time (StartTime to EndTime, or with FilterType 1 the period ScriptTimeType
    /// picks: today, yesterday, this week, last week, this month, last month, weeks from Monday) and kept by its filters,
    /// newest ticket first, as the report view lists them: its shown fields as columns under their captions. The file
    /// at DestDatafilePath is an Excel book for .xls and .xlsx, else comma separated. The status says how it ended
    /// (for the Id of the request, progress 100 and the rows written), as EXPORT_REPORT_UPDATE tells the desktop.
    /// </summary>
    public class ReportExporter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ReportExporter));

        /// <summary>
        /// The log kind each group root of the report shows.
        /// </summary>
        private static readonly Dictionary<string, LogTypeEunm> m_Roots = new Dictionary<string, LogTypeEunm>
        {
            { "GroupRootDetails", LogTypeEunm.Details }, { "GroupRootDetailsVAT", LogTypeEunm.DetailsVAT }, { "GroupRootSubtotal", LogTypeEunm.Subtotal },
            { "GroupRootSubtotalVAT", LogTypeEunm.SubtotalVAT }, { "GroupRootPayemnt", LogTypeEunm.SubtotalPayment }
        };

        public ITransactionLogService TransactionLogService { get; set; }

        public IDataFieldsService DataFieldsService { get; set; }

        public ExportStatusBean Export(ReportExportDto report)
        {
            ExportStatusBean status = new ExportStatusBean { Id = report.Id, parseProgress = 100, Result = (int)TaskResultEnum.Successful, parseSuccessCount = 0 };
            try
            {
                string names = "," + report.FieldNames + ",";
                CommonFilter fieldFilter = new CommonFilter();
                fieldFilter.FieldList.Add(new DataFieldDto { FieldName = "DataType", DataValue = report.ScriptType, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.stringType });
                fieldFilter.FieldList.Add(new DataFieldDto { FieldName = "IsEnabled", DataValue = (short)1, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.Filter, FieldType = (int)FieldTypeEnum.shortType });
                List<DataFields> shown = DataFieldsService.List(fieldFilter, new List<OrderByDto> { new OrderByDto { ColumnName = "FieldOrder" } })
                    .Where(f => f.IsMandatory == 1 || names.Contains("," + f.FieldName.Replace("_", "") + ",")).ToList();
                List<DataFields> columns = shown.Where(f => f.IsGroupRoot != 1 && f.IsListVisible == 1).ToList();
                object[] kinds = shown.Where(f => f.IsGroupRoot == 1 && m_Roots.ContainsKey(f.FieldName)).Select(f => (object)(int)m_Roots[f.FieldName]).ToArray();

                CommonFilter filter = new CommonFilter();
                foreach (ReportFilter item in report.ReportFilters.Where(f => f.FieldName != "FolderNo"))
                {
                    // Each value set marks its filter kind, so the stored kind comes last.
                    filter.FieldList.Add(new DataFieldDto
                    {
                        FieldName = item.FieldName == "TradeTime" ? "TicketTradeTime" : item.FieldName, FieldType = item.FieldType, SearchMethod = (FieldsSearchMode)item.SearchMethod,
                        DataValue = string.IsNullOrEmpty(item.DataValue) ? null : item.DataValue,
                        DataValueFrom = string.IsNullOrEmpty(item.DataValueFrom) ? null : item.DataValueFrom,
                        DataValueTo = string.IsNullOrEmpty(item.DataValueTo) ? null : item.DataValueTo,
                        FilterType = (FieldsFilterInfo)item.FilterType
                    });
                }
                DateTime? from = report.StartTime, to = report.EndTime;
                if (report.FilterType == 1)
                {
                    DateTime first, last;
                    Landavio.Store.Desktop.Common.CommonMethods.GetPeriod(report.ScriptTimeType ?? 0, DateTime.Today, out first, out last);
                    from = first;
                    to = last.AddDays(1).AddSeconds(-1);
                }
                if (from != null || to != null)
                {
                    filter.FieldList.Add(new DataFieldDto { FieldName = "TicketTradeTime", DataValueFrom = from, DataValueTo = to, FilterType = FieldsFilterInfo.Region, FieldType = (int)FieldTypeEnum.datetimeType });
                }
                filter.FieldList.Add(new DataFieldDto { FieldName = "LogType", DataValueList = kinds, FilterType = FieldsFilterInfo.In });
                List<OrderByDto> orders = new[] { "FlowNo", "DetailsFlowNo", "LogType", "DetailsVatId", "SubNo", "SubtotalVatId", "PaymentSeqNo" }
                    .Select(c => new OrderByDto { ColumnName = c }).ToList();
                orders.Insert(0, new OrderByDto { ColumnName = "TicketTradeTime", IsDesc = true });
                IList<TransactionLog> rows = kinds.Length == 0 || columns.Count == 0 ? new List<TransactionLog>()
                    : TransactionLogService.SQLList(filter, orders, columns.Select(f => f.FieldName).Distinct().ToList());

                List<string[]> lines = new List<string[]> { columns.Select(f => LanguageTranslate.GetText(f.CaptionName)).ToArray() };
                lines.AddRange(rows.Select(r => columns.Select(f => DataConvert.DataConvertGet(r, f.FieldNameView)).ToArray()));
                Write(report.DestDatafilePath, lines);
                status.parseSuccessCount = rows.Count;
                status.totalCount = rows.Count;
            }
            catch (Exception e)
            {
                log.Error("Exception while exporting the transaction report to " + report.DestDatafilePath + ".", e);
                status.Result = (int)TaskResultEnum.Failed;
                status.ResultDetail = (int)TaskResultDetailEnum.ExportParseFatal;
            }
            return status;
        }

        /// <summary>
        /// The lines as a sheet of an Excel book (.xls, .xlsx), or comma separated (a value with a comma, a quote or
        /// a line break quoted).
        /// </summary>
        private static void Write(string path, List<string[]> lines)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (extension == ".xls" || extension == ".xlsx")
            {
                Book book = extension == ".xls" ? (Book)new BinBook() : new XmlBook();
                Sheet sheet = book.addSheet("Sheet1");
                for (int row = 0; row < lines.Count; row++)
                {
                    for (int col = 0; col < lines[row].Length; col++)
                    {
                        sheet.writeStr(row, col, lines[row][col]);
                    }
                }
                book.save(path);
                return;
            }
            File.WriteAllLines(path, lines.Select(line => string.Join(",", line.Select(v => v.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? v : "\"" + v.Replace("\"", "\"\"") + "\""))), Encoding.UTF8);
        }
    }
}
