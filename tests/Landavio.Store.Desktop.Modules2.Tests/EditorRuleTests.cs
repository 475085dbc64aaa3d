/*
 * Tests the checks that the barcode, nutrition-facts and special-price editor controls run before
 * saving. Each test builds an editor, loads it through its own Init or FillData, changes the
 * values, and asserts what the editor's check or read method returns. It then reads the accepted
 * values back. The nutrition and special-price tests retrieve their module through the facade
 * before they create the editor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BarcodeModule;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.NutrifactModule;
using Landavio.Store.Desktop.SpecialPriceModule;
using Landavio.Store.Domain.Entity;
using Xunit;

namespace Landavio.Store.Desktop.Modules2.Tests
{
    /// <summary>
    /// What the barcode, nutrition-facts and special-price editors check before they save.
    /// </summary>
    public class EditorRuleTests
    {
        /// <summary>
        /// Builds a field description with every visibility and enable flag set to 1 and a text-box
        /// control, so the editor makes an input named after the field. The validation string is
        /// passed through unchanged. With "1,99" on BarcodeNo, 100 is rejected and 12 is accepted
        /// below.
        /// </summary>
        private static DataFields Field(string name, string validation)
        {
            return new DataFields { DataType = DataTypeEnum.BARCODE.ToString(), FieldName = name, CaptionName = name, ControlInfo = "Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetTextBox", ValidationInfo = validation, IsEnabled = 1, IsCustomizable = 1, IsCommonVisible = 1, IsEditVisible = 1 };
        }

        [Fact]
        public void AnAdvancedBarcodeFormatNeedsACellAndANumberInRange()
        {
            var editor = new ctlNewAdvanced();
            // The offsets belong to the standard mode and are left out of the advanced editor.
            editor.Init(new List<DataFields> { Field("BarcodeNo", "1,99"), Field("BarcodeFormat", "100"), Field("OffsetTotal", "0,99") }, true);
            Assert.Empty(editor.Controls.Find("OffsetTotal", true));
            Control no = editor.Controls.Find("BarcodeNo", true).Single();
            Control format = editor.Controls.Find("BarcodeFormat", true).Single();

            // The number 12 is in range, so the rejection that follows comes from the format
            // alone, which has no $D(...) cell.
            no.Text = "12";
            format.Text = "21PPPPP";
            Assert.False(editor.Checing());
            // The format now has a cell, so the rejection of 100 here comes only from the number's
            // range.
            format.Text = "21$D(Number -l 5)";
            no.Text = "100";
            Assert.False(editor.Checing());
            no.Text = "12";
            Assert.True(editor.Checing());
            // Init received true, and the value read back reports advanced mode as 1 with the
            // number parsed from its text.
            Assert.Equal(1, editor.GetValue().IsAdvancedMode);
            Assert.Equal(12, editor.GetValue().BarcodeNo);
        }

        [Fact]
        public void NutrientLinesAreNumberedInOrderAndNeedANutrient()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("NutrifactModule");
            var editor = new ctlNewNutrifact();
            var info = new NutritionInformation();
            info.NutritionServingLines.Add(new NutritionServingLine { LineNumber = 5, LineValue = "per 100 g" });
            info.NutritionNutrientLines.Add(new NutritionNutrientLine { NutrientIndex = 7, NutrientName = "Fat", NutrientValueA = "3g" });
            info.NutritionNutrientLines.Add(new NutritionNutrientLine { NutrientIndex = 8, NutrientName = "Salt", NutrientValueB = "1g" });
            editor.FillData(info);

            var read = new NutritionInformation();
            // ReadLines fills the object it is given rather than the one given to FillData, and
            // returns whether every line passed.
            Assert.True(editor.ReadLines(read));
            Assert.Equal(new[] { 1, 2 }, read.NutritionNutrientLines.Select(p => p.NutrientIndex));
            Assert.Equal("1g", read.NutritionNutrientLines[1].NutrientValueB);
            // Each line read back points to the object passed to ReadLines, which a save through
            // the module needs for the child rows.
            Assert.Same(read, read.NutritionNutrientLines[0].NutritionInformation);
            Assert.Equal(1, read.NutritionServingLines.Single().LineNumber);

            // This line has a value but no nutrient name, so after refilling, ReadLines returns
            // false.
            info.NutritionNutrientLines.Add(new NutritionNutrientLine { NutrientValueA = "9g" });
            editor.FillData(info);
            Assert.False(editor.ReadLines(new NutritionInformation()));
        }

        [Fact]
        public void ASpecialPricePeriodMayNotEndBeforeItStartsAndEachPluNeedsAPrice()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("SpecialPriceModule");
            // The editor gets an empty field list and is filled only through FillData.
            var editor = new ctlNewSpecialPrice(new List<DataFields>());
            var sp = new SpecialPrice();
            sp.SpecialPriceTargets = new List<SpecialPriceTarget> { new SpecialPriceTarget { PluNo = 11, DeptNo = 1, UnitPrice = 3m, UnitSprice = 2.5m } };
            editor.FillData(sp);

            // Both the dates and the times are in order, so the period is accepted.
            Assert.True(editor.ReadPeriodAndTargets(new SpecialPrice { StartDate = "2024-03-01", EndDate = "2024-03-31", StartTime = "08:00", EndTime = "12:00" }));
            // The end date precedes the start date, so the period is rejected.
            Assert.False(editor.ReadPeriodAndTargets(new SpecialPrice { StartDate = "2024-04-01", EndDate = "2024-03-31" }));
            // With no dates set, an end time before the start time is still rejected.
            Assert.False(editor.ReadPeriodAndTargets(new SpecialPrice { StartTime = "12:00", EndTime = "08:00" }));

            var read = new SpecialPrice();
            // An empty period passes. The single target from FillData comes back with its special
            // price and points to the new object.
            Assert.True(editor.ReadPeriodAndTargets(read));
            Assert.Equal(2.5m, read.SpecialPriceTargets.Single().UnitSprice);
            Assert.Same(read, read.SpecialPriceTargets.Single().SpecialPrice);

            // A negative special price on a target makes the read fail even though the period is
            // empty and valid.
            sp.SpecialPriceTargets[0].UnitSprice = -1m;
            editor.FillData(sp);
            Assert.False(editor.ReadPeriodAndTargets(new SpecialPrice()));
        }
    }
}
