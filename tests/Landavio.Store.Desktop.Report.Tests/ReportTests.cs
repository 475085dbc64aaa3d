/*
 * Checks the transaction report queries of the report module against the database named in the
 * test config. The constructor opens one connection, clears every row of the test scale from the
 * three log tables and fetches the common-control module before the report module; Dispose clears
 * those rows again. Each test writes its own log rows through Insert and Detail, builds whole-day
 * trade-time filters with Range, and compares the module's results with totals worked out from
 * those rows. The last test drives the export wizard on a shown form through reflection and reads
 * the written spreadsheet back. Deleting at both ends keeps one test's rows out of another's
 * results.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.TransactionReportModule;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Npgsql;
using Xunit;

namespace Landavio.Store.Desktop.Report.Tests
{
    /// <summary>
    /// The transaction reports as the desktop gets them (TransactionReportModule through the facade), over rows
    /// these tests write for scale 9030 on days of March 2001 and remove again.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Scale number stamped on every inserted row. The deletes filter on it, so rows of other
        /// scales in the same tables are left alone.
        /// </summary>
        private const int Scale = 9030;
        /// <summary>
        /// Base trade time. Range starts at its midnight, so the 10:00 time leaves room for rows
        /// placed minutes later on the same day.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2001, 3, 5, 10, 0, 0);
        private readonly NpgsqlConnection db;
        private readonly MyModule module;

        public ReportTests()
        {
            // The connection string comes from the databaseSettings section of the test config.
            // The cast throws if that section is not a name-value collection.
            db = new NpgsqlConnection(((System.Collections.Specialized.NameValueCollection)ConfigurationManager.GetSection("databaseSettings"))["db.connectionString"]);
            db.Open();
            // Clearing here as well as in Dispose removes rows that an earlier run left behind if
            // it stopped before Dispose ran.
            DeleteOwnRows();
            // Only retrieved, and the result is discarded. The report module is asked for
            // afterwards.
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            // With as, a module of another type gives null, which the assert then reports.
            module = LandavioAppFacade.Instance.TryRetrieveModule("TransactionReportModule") as MyModule;
            Assert.NotNull(module);
        }

        public void Dispose()
        {
            DeleteOwnRows();
            db.Dispose();
        }

        /// <summary>
        /// Removes this scale's rows from each table the tests write to. Only the scale number is a
        /// parameter; the table names come from the fixed list.
        /// </summary>
        private void DeleteOwnRows()
        {
            foreach (string table in new[] { "t_transaction_log", "t_transaction_cash_settle_log", "t_transaction_abnormal_log" })
            {
                using (var cmd = new NpgsqlCommand("delete from " + table + " where scale_no = @scale", db))
                {
                    cmd.Parameters.AddWithValue("scale", Scale);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// A record of a ticket of scale 9030: common sale, the given kind (LogTypeEunm) and time, plus the columns given.
        /// </summary>
        private void Insert(string table, int ticket, LogTypeEunm logType, DateTime time, params object[] columnsAndValues)
        {
            // Defaults for every row. The id is a fresh GUID, so repeated inserts never share one.
            // The flow number is "R" plus the ticket, so ticket 2 gives "R2", which the log test
            // reads back.
            var values = new Dictionary<string, object>
            {
                { "id", Guid.NewGuid().ToString() }, { "flow_no", "R" + ticket }, { "ticket_no", ticket }, { "sub_no", 0 }, { "log_type", (int)logType },
                { "trade_time", time }, { "scale_no", Scale }, { "user_id", 7 }, { "operate_type", (int)OperateTypeEunm.Common }, { "sales_type", (int)SalesTypeEunm.Common }
            };
            // Only the main log table gets ticket_trade_time, set to the same time as trade_time.
            if (table == "t_transaction_log")
            {
                values["ticket_trade_time"] = time;
            }
            // Extra arguments are read as name/value pairs. A pair overrides a default of the same
            // name. An odd count throws on the missing last value.
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                values[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            }
            // Both the column list and the parameter list are built from values.Keys, so they come
            // out in the same order and each parameter is named after its column.
            string sql = "insert into " + table + " (" + string.Join(", ", values.Keys) + ") values (" + string.Join(", ", values.Keys.Select(k => "@" + k)) + ")";
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                foreach (var v in values)
                {
                    cmd.Parameters.AddWithValue(v.Key, v.Value);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// One detail record for a by-weight PLU with weight 1, so effective and total price both
        /// equal the price. For example, Pears at 2.5 adds 2.5 to PLU 901's total.
        /// </summary>
        private void Detail(int ticket, DateTime time, int pluNo, string pluName, decimal price)
        {
            Insert("t_transaction_log", ticket, LogTypeEunm.Details, time, "details_plu_no", pluNo, "details_plu_name", pluName, "details_department_id", 1, "details_group_no", 0,
                "details_plu_type", (int)PluTypeEunm.ByWeight, "details_weight", 1m, "details_effective_price", price, "details_total_price", price);
        }

        /// <summary>
        /// Whole-day filter from the base day's midnight to that midnight plus days. For example,
        /// days = 1 ends at the next midnight, so a row five days later falls outside it.
        /// </summary>
        private static DataFieldDto Range(string fieldName, int days)
        {
            return new DataFieldDto { FieldName = fieldName, DataValueFrom = Day.Date, DataValueTo = Day.Date.AddDays(days), FilterType = FieldsFilterInfo.Region, FieldType = (int)FieldTypeEnum.datetimeType };
        }

        [Fact]
        public void PluAndDailySalesTotalsSumTheInsertedTickets()
        {
            // Expected sums: PLU 901 gets 2.5 + 1.5 = 4 and PLU 902 gets 4. Ticket 1's subtotal of
            // 6.5 (2.5 + 4) falls on the base day and ticket 2's 1.5 on the next day.
            Detail(1, Day, 901, "Pears", 2.5m);
            Detail(2, Day.AddDays(1), 901, "Pears", 1.5m);
            Detail(1, Day, 902, "Figs", 4m);
            Insert("t_transaction_log", 1, LogTypeEunm.Subtotal, Day, "subtotal_price_to_pay", 6.5m);
            Insert("t_transaction_log", 2, LogTypeEunm.Subtotal, Day.AddDays(1), "subtotal_price_to_pay", 1.5m);
            // A three-day TicketTradeTime range passed through the helper. Its result is the only
            // filter for both queries.
            DataFieldDto range = TransactionReportHelper.GetTradeTimeFilter(new List<DataFieldDto> { Range("TicketTradeTime", 3) });

            List<PluReportDto> plus = module.GetAllPluReportDto(new List<DataFieldDto> { range }, ReportTypeEnum.PLUReport, null, null, ChartTypeEnum.Details, false);
            // Each entry is the PLU number, the name and the sales total with at most two
            // decimals, so 4 prints as "4".
            Assert.Equal(new[] { "901 Pears 4", "902 Figs 4" }, plus.Select(p => p.PluNo + " " + p.PluName + " " + p.SalesTotal.Value.ToString("0.##")));

            List<TrendlineReportDto> days = module.GetTrendlineReportDto(new List<DataFieldDto> { range }, ReportTypeEnum.SalesReport, TrendlineDateTimeTypeEnum.Last7D, SalesReportTrendlineContentEnum.SalesTotal, ChartTypeEnum.Trendline, false);
            // The Where clause drops days with a zero or null value, since a null never compares
            // greater than 0. Entries are keyed by date alone.
            Dictionary<DateTime, decimal?> perDay = days.Where(d => d.DataValue > 0).ToDictionary(d => d.TicketTradeTime.Value.Date, d => d.DataValue);
            // Dictionary equality compares the entries regardless of their order.
            Assert.Equal(new Dictionary<DateTime, decimal?> { { Day.Date, 6.5m }, { Day.Date.AddDays(1), 1.5m } }, perDay);
        }

        [Fact]
        public void LogAbnormalAndCashSettleListsHoldTheRowsOfTheirRange()
        {
            // Rows in the main log: ticket 1 detail and subtotal, plus ticket 2 five minutes
            // later. Also one abnormal row (ticket 77) and two cash rows, with ticket 79 dated
            // five days later and so outside the one-day range.
            Detail(1, Day, 901, "Pears", 2.5m);
            Insert("t_transaction_log", 1, LogTypeEunm.Subtotal, Day, "subtotal_price_to_pay", 2.5m);
            Insert("t_transaction_log", 2, LogTypeEunm.Subtotal, Day.AddMinutes(5), "subtotal_price_to_pay", 3m);
            Insert("t_transaction_abnormal_log", 77, LogTypeEunm.Details, Day, "details_plu_no", 903);
            Insert("t_transaction_cash_settle_log", 78, LogTypeEunm.Subtotal, Day, "subtotal_price_to_pay", 9m);
            Insert("t_transaction_cash_settle_log", 79, LogTypeEunm.Subtotal, Day.AddDays(5), "subtotal_price_to_pay", 1m);
            long tot;
            string errText;

            // Page 1 with a page size of 1000 and a one-day TradeTime range, using the module's
            // own field set for the transaction log.
            List<TransactionLog> log = module.LoadDatasByCondition(module.LoadDataFieldsByModule(DataTypeEnum.TRANSACTION_LOG), 1, 1000, new List<DataFieldDto> { Range("TradeTime", 1) }, null, false, out tot, out errText);
            // An empty errText means the query reported no error. The same holds for the two
            // queries below.
            Assert.Equal("", errText);
            // Newest ticket first; the records of one ticket share a shading that the next ticket flips.
            Assert.Equal(new[] { "R2 2 True", "R1 0 False", "R1 2 False" }, log.OrderBy(l => l.FlowNo == "R1").ThenBy(l => l.LogType).Select(l => l.FlowNo + " " + l.LogType + " " + l.isSameLogGroup));

            List<TransactionAbnormalLog> abnormal = module.LoadTransactionAbnormalLogDatasByCondition(module.LoadDataFieldsByModule(DataTypeEnum.ABNORMAL_REPORT), 1, 1000, new List<DataFieldDto> { Range("TradeTime", 1) }, null, false, out tot, out errText);
            // Only the abnormal row of ticket 77 lies in the range.
            Assert.Equal(77, Assert.Single(abnormal).TicketNo);

            List<TransactionCashSettleLog> cash = module.LoadTransactionCashSettleLogDatasByCondition(module.LoadDataFieldsByModule(DataTypeEnum.CASH_REPORT), 1, 1000, new List<DataFieldDto> { Range("TradeTime", 1) }, null, false, out tot, out errText);
            // tot counts every matching row. A count of 1 shows the row five days later is
            // excluded by the range itself, not just left off the page.
            Assert.Equal(1, tot);
            Assert.Equal(9m, Assert.Single(cash).SubtotalPriceToPay);
        }

        [Fact]
        public void LogCheckFindsTheTicketMissingFromBothLogAndCashSettle()
        {
            // Ticket 1 and ticket 4 are only in the log, ticket 2 is only in the cash settle log,
            // and ticket 3 is in neither.
            Insert("t_transaction_log", 1, LogTypeEunm.Subtotal, Day);
            Insert("t_transaction_cash_settle_log", 2, LogTypeEunm.Subtotal, Day.AddMinutes(1));
            Insert("t_transaction_log", 4, LogTypeEunm.Subtotal, Day.AddMinutes(2));

            // Filtered to this scale because the check covers every scale with rows in the range.
            List<TransactionLogCheckDto> gaps = module.GetAllTransactionLogCheckDto(Range("TicketTradeTime", 1)).Where(g => g.ScaleNo == Scale).ToList();

            TransactionLogCheckDto gap = Assert.Single(gaps);
            // The single gap is reported between tickets 2 and 4, the tickets on either side of
            // the absent ticket 3.
            Assert.Equal(new[] { 2, 4 }, new[] { gap.BeginTicketNo, gap.EndTicketNo });
        }

        /// <summary>
        /// Depth-first search of the control tree for any control of type T.
        /// </summary>
        private static bool Shows<T>(Control parent)
        {
            return parent.Controls.Cast<Control>().Any(c => c is T || Shows<T>(c));
        }

        [Fact]
        public void CashSettleListExportsToAnExcelFileThatReadsBack()
        {
            Insert("t_transaction_cash_settle_log", 4321, LogTypeEunm.Subtotal, DateTime.Now, "subtotal_price_to_pay", 12.5m);
            // A unique temporary path keeps repeated runs apart. The finally block deletes it.
            string path = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid() + ".xlsx");
            var view = new ctlCashReportView();
            var wizard = new ctlExportWizard();
            // The wizard exports from the cash report view assigned here.
            wizard.ctlBaseView11 = view;
            Form form = CommonMethods.CreateForm(wizard, "export");
            try
            {
                form.Show();
                // The private save-as step and its path box are reached by reflection. The path is
                // typed in, and the private next handler is then invoked as a click would invoke
                // it.
                object saveAs = typeof(ctlExportWizard).GetField("ctlExportFileSaveAs1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                ((Control)saveAs.GetType().GetField("txtSaveAs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(saveAs)).Text = path;
                typeof(ctlExportWizard).GetMethod("btnNext_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });

                // The wizard shows its result step (ctlExportInfo) once the file is saved.
                for (DateTime until = DateTime.Now.AddSeconds(30); !Shows<ctlExportInfo>(wizard) && DateTime.Now < until; )
                {
                    // Pumping messages lets the wizard advance. The loop ends when the result step
                    // appears or after 30 s; if the file was never written, the read below fails.
                    Application.DoEvents();
                }
                string errText;
                // Reads sheet 1 of the exported workbook into a table.
                DataTable sheet = ExcelOperator.ExcelToDS(path, 1, out errText);
                List<string> captions = module.LoadDataFieldsByModule(DataTypeEnum.CASH_REPORT).OrderBy(f => f.FieldOrder).Select(f => f.CaptionName).ToList();
                // The first row holds the headers, which must equal the captions in field order.
                Assert.Equal(captions, sheet.Rows[0].ItemArray.Cast<object>().Select(c => c.ToString()));
                // Columns are located by their translated caption, so the check does not depend on
                // column positions.
                int ticket = captions.IndexOf(LanguageTranslate.GetText("ui_report_ticket_no"));
                int amount = captions.IndexOf(LanguageTranslate.GetText("ui_report_subtotal_price_to_pay"));
                DataRow row = sheet.Rows.Cast<DataRow>().Single(r => r[ticket].ToString() == "4321");
                // Parsing with the invariant culture expects a dot as the decimal separator in the
                // cell text.
                Assert.Equal(12.5m, decimal.Parse(row[amount].ToString(), System.Globalization.CultureInfo.InvariantCulture));
            }
            finally
            {
                // Runs even when an assert fails. File.Delete does not throw if the file was never
                // created.
                form.Dispose();
                File.Delete(path);
            }
        }
    }
}
