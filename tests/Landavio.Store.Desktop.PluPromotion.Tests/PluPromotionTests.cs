/*
 * Tests the PLU and promotion modules and their editor controls against the database. One test
 * saves a PLU through the PLU view and checks the defaults that view adds. Another multi-edits the
 * checked nodes of its tree list. A third builds a promotion from condition and target editors,
 * and the last checks the decimals PromotionHelper shows per value type. Every test deletes the
 * rows it made before or inside a finally around its assertions, so a failed assertion leaves no
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.PLUModule;
using Landavio.Store.Desktop.PromotionModule;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Spring.Context.Support;
using Xunit;
using PluMyModule = Landavio.Store.Desktop.PLUModule.MyModule;
using PromotionMyModule = Landavio.Store.Desktop.PromotionModule.MyModule;

namespace Landavio.Store.Desktop.PluPromotion.Tests
{
    /// <summary>
    /// PluModule and PromotionModule as the desktop gets them: by ModuleName through the facade from the Spring
    /// objects (044 Objects.xml and 007 Modules.Objects.xml), saving on the database of scripts/db.sh. Each test
    /// removes the rows it makes.
    /// </summary>
    public class PluPromotionTests
    {
        /// <summary>
        /// Retrieves CommonControl before the requested module each time. Repeated retrieval of the
        /// same name is relied on to be harmless.
        /// </summary>
        private static T Module<T>(string moduleName) where T : class
        {
            LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
            T module = LandavioAppFacade.Instance.TryRetrieveModule(moduleName) as T;
            Assert.NotNull(module);
            return module;
        }

        /// <summary>
        /// Each PLU has promotion mode -1 and one stagger price at index 0. A save through the view
        /// stores -1 as null, while a save through the module keeps it.
        /// </summary>
        private static Plu NewPlu(int pluNo)
        {
            return new Plu
            {
                PluNo = pluNo, DeptNo = 93, NameTextA = "B13 plu " + pluNo, BarcodeNo = 2, UnitPriceA = 9.99m, PromotionModeA = -1,
                PluStaggerPrices = new List<PluStaggerPrice> { new PluStaggerPrice { UnitPriceIndex = 0, Condition = 2, NewUnitPrice = 9.5m } }
            };
        }

        [Fact]
        public void PluViewSavesTheBarcodeAndPricesWithItsDefaults()
        {
            var module = Module<PluMyModule>("PluModule");
            var view = new ctlPluView();
            string errorText, deleteError;
            // The save goes through the view, not the module. If it returns null, the delete below
            // gets an empty list and the assertions report the failure.
            Plu saved = view.InsertOrUpdate(NewPlu(930101), out errorText) as Plu;
            List<PluStaggerPrice> stagger = saved == null ? null : module.LoadAllPluStaggerPrice(saved.Id, 0);
            // Deletes before asserting, so the row is removed even when an assertion fails.
            module.DeletePLUs(saved == null ? new List<string>() : new List<string> { saved.Id }, out deleteError);

            Assert.Equal("", errorText);
            Assert.Equal(2, saved.BarcodeNo);
            Assert.Equal(9.99m, saved.UnitPriceA);
            // NewPlu sent -1, and the view stored null instead.
            Assert.Null(saved.PromotionModeA);
            // NewPlu sets neither zone nor enabled flag, so "NA" and 1 are defaults added by the
            // view's save.
            Assert.Equal("NA", saved.Zone.Id);
            Assert.Equal(1, saved.IsEnabled);
            Assert.Equal(9.5m, Assert.Single(stagger).NewUnitPrice);
            Assert.Equal("", deleteError);
        }

        [Fact]
        public void MultiEditChangesEveryCheckedPluAndStoresNoPromotionModeAsNull()
        {
            var module = Module<PluMyModule>("PluModule");
            var view = new ctlPluView();
            string errorText, deleteError;
            // These PLUs are saved through the module, so their -1 promotion mode is stored as
            // given. The errorText from these calls is overwritten by MultiEditSave before it is
            // asserted.
            var plus = new[] { 930201, 930202, 930203 }.Select(no => module.InsertOrUpdatePlu(NewPlu(no), out errorText)).ToList();
            var ids = plus.Select(p => p.Id).ToList();
            List<Plu> reloaded;
            try
            {
                view.MyNewTreeList.DataSource = plus;
                foreach (TreeListNode node in view.MyNewTreeList.Nodes)
                {
                    // Checks 930201 and 930202 and leaves 930203 unchecked, so only the first two
                    // should change.
                    node.Checked = ((Plu)view.MyNewTreeList.GetDataRecordByNode(node)).PluNo != 930203;
                }
                view.MultiEditSave(new List<DataFieldDto>
                {
                    new DataFieldDto { FieldName = "ItemNo", DataValue = "B13", FieldType = DataType.String },
                    new DataFieldDto { FieldName = "PromotionModeA", DataValue = -1, FieldType = DataType.Int }
                }, null, out errorText);
                // Reads the rows straight from the Spring PluService, ordered by PluNo, so index 2
                // is always the unchecked 930203.
                reloaded = ((IPluService)ContextRegistry.GetContext()["PluService"]).Find(ids).OrderBy(p => p.PluNo).ToList();
            }
            finally
            {
                // The finally block removes all three PLUs whether or not the edit or the reload
                // threw.
                module.DeletePLUs(ids, out deleteError);
            }

            Assert.Equal("", errorText);
            Assert.Equal(new[] { "B13", "B13" }, reloaded.Take(2).Select(p => p.ItemNo));
            Assert.NotEqual("B13", reloaded[2].ItemNo);
            // Worked case: the two edited PLUs received -1 through the view and now hold null. The
            // unchecked PLU keeps the -1 the module stored.
            Assert.Equal(new int?[] { null, null, -1 }, reloaded.Select(p => p.PromotionModeA));
            Assert.Equal("", deleteError);
        }

        [Fact]
        public void PromotionWithAConditionAndATargetFromTheirEditorsIsSavedAndReadBack()
        {
            var module = Module<PromotionMyModule>("PromotionModule");
            var conditionEditor = new ctlNewCondition();
            // The condition and target pass through their editors' FillData and GetValue, so the
            // database round trip also covers what the editors return.
            conditionEditor.FillData(new PromotionCondition { ConditionType = "Category", ConditionNo = 7, ConditionValueType = "Count", ConditionValueOperand = "Min", ConditionValue = 3 });
            var targetEditor = new ctlNewTarget();
            targetEditor.FillData(new PromotionTarget { TargetType = "Group", TargetNo = 4, TargetValueType = "AbsoluteDiscount", TargetValue = 1.5m });
            var promotion = new Promotion { PromotionNo = 9301, PromotionName = "B13 promotion", Zone = new Zone { Id = "NA" }, CDatetime = DateTime.Now, MDatetime = DateTime.Now };
            promotion.PromotionConditions = new List<PromotionCondition> { conditionEditor.GetValue() };
            promotion.PromotionTargets = new List<PromotionTarget> { targetEditor.GetValue() };
            promotion.PromotionDatetimes = new List<PromotionDatetime> { new PromotionDatetime { StartDate = "2024-01-01", EndDate = "2024-01-31", TimeSlot = "08:00-10:00" } };
            // Every detail row needs its back reference to the promotion before the save.
            foreach (var detail in promotion.PromotionConditions) detail.Promotion = promotion;
            foreach (var detail in promotion.PromotionTargets) detail.Promotion = promotion;
            foreach (var detail in promotion.PromotionDatetimes) detail.Promotion = promotion;
            string errorText, readError, deleteError;
            Promotion saved = module.InsertOrUpdate(promotion, out errorText);
            Promotion read = saved == null ? null : module.LoadById(saved.Id, out readError);
            // The delete runs before the assertions, and an empty list is passed when the save
            // failed.
            module.DeletePromotion(saved == null ? new List<string>() : new List<string> { saved.Id }, out deleteError);

            Assert.Equal("", errorText);
            Assert.Equal("", deleteError);
            var condition = Assert.Single(read.PromotionConditions);
            // The condition value was set from the integer 3 and is compared as the decimal 3m.
            Assert.Equal(new object[] { "Category", 7, "Count", "Min", 3m }, new object[] { condition.ConditionType, condition.ConditionNo, condition.ConditionValueType, condition.ConditionValueOperand, condition.ConditionValue });
            var target = Assert.Single(read.PromotionTargets);
            Assert.Equal(new object[] { "Group", 4, "AbsoluteDiscount", 1.5m }, new object[] { target.TargetType, target.TargetNo, target.TargetValueType, target.TargetValue });
            Assert.Equal("08:00-10:00", Assert.Single(read.PromotionDatetimes).TimeSlot);
            // After the delete, loading the same id returns null.
            Assert.Null(module.LoadById(saved.Id, out readError));
        }

        [Fact]
        public void PromotionHelperShowsEachValueWithTheDecimalsOfItsType()
        {
            // The price format follows IniSetting.PriceDigist, so the price assertions hold for
            // whatever digit count is configured.
            string price = 0.856m.ToString("f" + IniSetting.PriceDigist);
            // SalesTotal shows three decimals, so 12.5 becomes "12.500".
            Assert.Equal("12.500", PromotionHelper.GetConditionValue(12.5m, "SalesTotal"));
            Assert.Equal(price, PromotionHelper.GetConditionValue(0.856m, "Discount"));
            Assert.Equal(price, PromotionHelper.GetConditionValue(0.856m, "Coupon"));
            // Count shows no decimals, and Integral below shows two, so 10 becomes "10.00".
            Assert.Equal("3", PromotionHelper.GetConditionValue(3m, "Count"));
            Assert.Equal(price, PromotionHelper.GetTargetValue(0.856m, "AbsoluteDiscount"));
            Assert.Equal("10.00", PromotionHelper.GetTargetValue(10m, "Integral"));
            Assert.Equal("5", PromotionHelper.GetTargetValue(5m, "SpecialPrice"));
        }
    }
}
