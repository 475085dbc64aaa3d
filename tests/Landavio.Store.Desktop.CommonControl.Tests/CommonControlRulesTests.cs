/*
 * Tests the CommonControl rules that sit behind its controls: which data types TaskSend lists for
 * a full send and for a backup, how CommonCtlHelper hides and groups data fields, how ImportHelper
 * loads an import template, how ctlImportFieldsSet turns template rules into script functions, and
 * how ctlStaggerPriceMain parses stagger-price rows. The last test drives the send-progress dialog
 * from its first setup to the close button being enabled. Each test builds its input in memory,
 * except the template test, which writes a temp file and deletes it in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using Xunit;

namespace Landavio.Store.Desktop.CommonControl.Tests
{
    public class CommonControlRulesTests
    {
        [Fact]
        public void SendAllLeavesOutTheSmtpSettingsThatABackupCarries()
        {
            var send = new TaskSend();
            // true asks for the list of a full send and false for the list a backup carries; only
            // the DataType names are compared.
            List<string> sendAll = send.GetBackupScaleDataContentInfoList(true).Select(p => p.DataType).ToList();
            List<string> backup = send.GetBackupScaleDataContentInfoList(false).Select(p => p.DataType).ToList();

            Assert.DoesNotContain(DataTypeEnum.SMTP_Settings.ToString(), sendAll);
            Assert.Contains(DataTypeEnum.SMTP_Settings.ToString(), backup);
            // The two lists differ only by the SMTP settings entry, and a full send starts with
            // the scale data.
            Assert.Equal(backup.Count - 1, sendAll.Count);
            Assert.Equal(DataTypeEnum.SCALE.ToString(), sendAll[0]);
        }

        [Fact]
        public void AHiddenGroupRootHidesItsRunAndDisabledFieldsAreDropped()
        {
            // Root heads group G and is not commonly visible; G1 follows it directly, H1 breaks
            // the run of G, and G2 is a later G field; Off is visible but disabled (IsEnabled -1).
            var fields = new List<DataFields>
            {
                new DataFields { FieldName = "Root", FieldGroup = "G", IsGroupRoot = 1, IsCommonVisible = 0 },
                new DataFields { FieldName = "G1", FieldGroup = "G", IsCommonVisible = 1 },
                new DataFields { FieldName = "H1", FieldGroup = "H", IsCommonVisible = 1 },
                new DataFields { FieldName = "G2", FieldGroup = "G", IsCommonVisible = 1 },
                new DataFields { FieldName = "Off", IsEnabled = -1, IsCommonVisible = 1 }
            };

            List<string> shown = CommonCtlHelper.TransferDataFields(fields).Select(p => p.FieldName).ToList();

            // Traced: Root itself stays, G1 is hidden as part of the hidden root's run, H1 ends
            // that run so G2 shows again, and Off is dropped for being disabled.
            Assert.Equal(new[] { "Root", "H1", "G2" }, shown);
        }

        [Fact]
        public void FieldsOfOneGroupShareAnEntryAndUngroupedOnesStandAlone()
        {
            var fields = new List<DataFields>
            {
                new DataFields { FieldName = "A", FieldGroup = "P" },
                new DataFields { FieldName = "B" },
                new DataFields { FieldName = "C", FieldGroup = "P" }
            };

            // Grouped fields share one entry under the group name, and an ungrouped field is keyed
            // by its own name; keys are expected in first-appearance order.
            var dic = CommonCtlHelper.TransformToDic(fields);

            Assert.Equal(new[] { "P", "B" }, dic.Keys.ToArray());
            // Fields keep their list order within a group: A comes before C.
            Assert.Equal(new[] { "A", "C" }, dic["P"].Select(p => p.FieldName).ToArray());
            // An empty field list gives null rather than an empty dictionary.
            Assert.Null(CommonCtlHelper.TransformToDic(new List<DataFields>()));
        }

        [Fact]
        public void AnImportTemplateFileIsReadAndAnythingElseGivesNull()
        {
            // A Guid in the name keeps concurrent runs from sharing the file.
            string path = Path.Combine(Path.GetTempPath(), "landavio-template-" + System.Guid.NewGuid() + ".xml");
            File.WriteAllText(path,
                "<?xml version=\"1.0\"?>\n<Configuration><MTTemplateConfiguration><MTFieldList>" +
                "<MTFieldItem><FieldName>PluNo</FieldName></MTFieldItem>" +
                "<MTFieldItem><FieldName>PluName</FieldName></MTFieldItem>" +
                "</MTFieldList></MTTemplateConfiguration></Configuration>");
            try
            {
                var config = ImportHelper.LoadConfiguration(path);
                Assert.Equal(new[] { "PluNo", "PluName" }, config.MTTemplateConfiguration.MTFieldList.Select(p => p.FieldName).ToArray());

                // The same path now holds comma-separated text, which is not the XML form, so
                // loading gives null, as it does for a missing file.
                File.WriteAllText(path, "PluNo,PluName");
                Assert.Null(ImportHelper.LoadConfiguration(path));
                Assert.Null(ImportHelper.LoadConfiguration(path + ".missing"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TemplateRulesBecomeConvertFunctionsOfTheScript()
        {
            // The rule is a list of key=value pairs separated by ';'; each pair becomes a Python
            // unicode literal in a lookup table, and quotes in a value are escaped, so 'Pcs'
            // becomes u'\'Pcs\''.
            var valueSet = new ImportTemplateField { FieldName = "PluType", Rule = "W=Weight;P='Pcs'" };
            string mapping = ctlImportFieldsSet.GetPyFunction(valueSet, false);
            Assert.Contains("def ConvertPluType(value):", mapping);
            Assert.Contains("rules = {u'W': u'Weight', u'P': u'\\'Pcs\\''}", mapping);

            // For a price field, the rule "2" produces a body that divides the value by 100.
            var price = new ImportTemplateField { FieldName = "PriceA", Rule = "2" };
            Assert.Contains("return str(float(value) / 100)", ctlImportFieldsSet.GetPyFunction(price, true));
        }

        [Fact]
        public void StaggerPricesAreOrderedByQuantityAndABadRowIsRefused()
        {
            int errorRow;
            var rows = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("10", "1.5"),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("5", "2")
            };
            // Traced: the blank second row is skipped, and the rows 10→1.5 and 5→2 come back
            // sorted by quantity as 5 then 10, each carrying the price index 3 that was passed in.
            var prices = ctlStaggerPriceMain.ParseRows(rows, 3, out errorRow);
            Assert.Equal(new[] { 5m, 10m }, prices.Select(p => p.Condition).ToArray());
            Assert.All(prices, p => Assert.Equal(3, p.UnitPriceIndex));

            // A row with quantity 0 makes the whole parse return null instead of a shorter list,
            // and errorRow is reported as 3.
            rows.Add(new KeyValuePair<string, string>("0", "1"));
            Assert.Null(ctlStaggerPriceMain.ParseRows(rows, 3, out errorRow));
            Assert.Equal(3, errorRow);
        }

        // The send job's end on the desktop: the task service reports a scale's final result and no task Result.
        [Fact]
        public void TheProgressDialogCanBeClosedOnceEveryScaleHasItsResult()
        {
            // Initialize with one scale leaves the close button disabled while that scale has no
            // result.
            var progress = new TaskSendNote.ctlSendProgress();
            var task = new TaskTransmission { Id = "TT1", Task = new Task { Id = "T1", TaskName = "send" } };
            progress.Initialize(new List<Scale> { new Scale { Id = "S1", ScaleNo = 1, ScaleName = "one", ScaleIp = "127.0.0.1" } }, task);
            // btnClose is private, so it is read by reflection.
            var ok = (System.Windows.Forms.Control)typeof(TaskSendNote.ctlSendProgress).GetField("btnClose", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(progress);
            Assert.False(ok.Enabled);

            var bean = new Landavio.Store.Domain.Business.TransStatusBean { Id = "TT1" };
            // The status is keyed by scale id; once the one scale reports progress 100 and a
            // Result, UpdateTask has to enable closing, even though the bean has no task-level
            // result.
            bean.scales["S1"] = new Landavio.Store.Domain.Business.TransScaleStatusBean { scaleId = "S1", progress = 100, Result = 1 };
            progress.UpdateTask(bean);

            Assert.True(ok.Enabled);
        }
}
}
