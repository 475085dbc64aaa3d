/*
 * Checks how the tare and discount editors limit values. Each editor is built from hand-made
 * DataFields rows, and its unit or type combo is filled with DataOption items directly. Field
 * makes a visible, editable TARE field: its ControlInfo names a control factory method and its
 * ValidationInfo holds the range. Choose adds options by id. The tests then switch the combo
 * selection and call ValidateData on the value box.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.DiscountModule;
using Landavio.Store.Desktop.TareModule;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Spring.Context.Support;
using Xunit;

namespace Landavio.Store.Desktop.Modules1.Tests
{
    /// <summary>
    /// The value ranges the tare and discount editors check before saving. The unit and type lists stand in
    /// for their data option rows.
    /// </summary>
    public class EditorRuleTests
    {
        /// <summary>
        /// Prefix of ControlInfo. The factory method name is appended, giving for example
        /// ...ScaleManagerControl,GetTextBox.
        /// </summary>
        private const string Controls = "Landavio.Store.Desktop.CommonControl.ScaleManagerControl,";

        private static DataFields Field(string name, string control, string validation)
        {
            return new DataFields { DataType = DataTypeEnum.TARE.ToString(), FieldName = name, CaptionName = name, ControlInfo = Controls + control, ValidationInfo = validation, IsEnabled = 1, IsCustomizable = 1, IsCommonVisible = 1, IsEditVisible = 1, FieldOrder = 9999 };
        }

        private static void Choose(MyComboBoxEditEntity list, params string[] ids)
        {
            foreach (string id in ids)
            {
                list.Properties.Items.Add(new DataOption { Id = id, OptionName = id });
            }
        }

        [Fact]
        public void TareWeightRangeIsTheConfiguredOneForItsUnitAndLockedWithoutAUnit()
        {
            LandavioAppFacade.Instance.TryRetrieveModule("TareModule");
            IDataFieldsService fields = (IDataFieldsService)ContextRegistry.GetContext()["DataFieldsService"];
            // Stores a TareWeight field row with range 0,30 through the service from the Spring
            // context. The finally block removes it by the returned id.
            string id = fields.Create(Field("TareWeight", "GetTextBox", "0,30"));
            try
            {
                var editor = new ctlNewTare();
                editor.Init(new List<DataFields> { Field("UnitOfMeasure_", "GetEnumForEntit", "TareMeasureUnit"), Field("TareWeight", "GetTextBox", "0,30") }, new Tare(), true, null);
                var unit = (MyComboBoxEditEntity)editor.GetCtlByName("UnitOfMeasure_");
                var weight = (MyTextBox)editor.GetCtlByName("TareWeight");
                Assert.True(weight.Properties.ReadOnly);

                Choose(unit, ScaleUnitEnum.KGM.ToString(), "PCE");
                unit.SelectedIndex = 0;
                // Selecting KGM unlocks the weight. 29.5 lies within 0 to 30 and passes; 50 is
                // above 30 and fails.
                Assert.False(weight.Properties.ReadOnly);
                weight.Text = "29.5";
                Assert.True(weight.ValidateData());
                weight.Text = "50";
                Assert.False(weight.ValidateData());

                // Under PCE, 50 passes and 100 fails, so the limit follows the chosen unit rather
                // than one fixed range.
                unit.SelectedIndex = 1;
                weight.Text = "50";
                Assert.True(weight.ValidateData());
                weight.Text = "100";
                Assert.False(weight.ValidateData());
            }
            finally
            {
                fields.Delete(new List<string> { id });
            }
        }

        [Fact]
        public void DiscountValueRangeFollowsTheDiscountTypeAndOtherTypesTakeNoValue()
        {
            var editor = new ctlNewDiscount();
            editor.Init(new List<DataFields> { Field("DiscountType_", "GetEnumForEntit", "DiscountType"), Field("DiscountValue", "GetTextBox", "0,999999.99,2") }, new Discount(), true, null);
            var type = (MyComboBoxEditEntity)editor.GetCtlByName("DiscountType_");
            var value = (MyTextBox)editor.GetCtlByName("DiscountValue");
            Choose(type, "Absolute", "Percentage", "Free");
            // Forces the editor's controls to be created before the type changes below.
            editor.CreateControl();

            // Index 1 is Percentage: -50 passes and 150 fails.
            type.SelectedIndex = 1;
            value.Text = "-50";
            Assert.True(value.ValidateData());
            value.Text = "150";
            Assert.False(value.ValidateData());

            // Back on Absolute, the 150 still in the box passes, since it lies within the field's
            // 0 to 999999.99.
            type.SelectedIndex = 0;
            Assert.True(value.ValidateData());

            // Free takes no value, so the value box is disabled.
            type.SelectedIndex = 2;
            Assert.False(value.Enabled);
        }
    }
}
