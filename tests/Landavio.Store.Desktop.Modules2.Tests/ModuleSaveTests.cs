/*
 * Round-trips rows through the desktop's data modules. Each test retrieves a module by name from
 * the facade and hands that module's save and delete methods to one helper as delegates. The
 * helper saves a new row, requires empty error text and an id, and deletes the row by that id. It
 * then returns the saved object, so the assertions run after the row is already gone. Tests whose
 * rows have child lines set each child's back reference before saving, then check that the lines
 * came back on the saved object.
 */
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Xunit;

namespace Landavio.Store.Desktop.Modules2.Tests
{
    /// <summary>
    /// Each module as the desktop gets it: by its ModuleName through the facade from the Spring objects
    /// (044 Objects.xml and 007 Modules.Objects.xml), on the database of scripts/db.sh. A row is saved,
    /// read back as stored, and deleted.
    /// </summary>
    public class ModuleSaveTests
    {
        /// <summary>
        /// Matches each module's save method of the form T method(T, out string), so a method group
        /// such as module.InsertOrUpdate converts to it directly.
        /// </summary>
        private delegate T Save<T>(T data, out string errorText);

        /// <summary>
        /// Matches each module's delete method, which takes a list of ids and reports errors
        /// through its out text.
        /// </summary>
        private delegate void Delete(List<string> ids, out string errorText);

        /// <summary>
        /// The as-cast yields null both for an unknown name and for a module of another type, and
        /// either case fails the test here.
        /// </summary>
        private static T Module<T>(string moduleName) where T : class
        {
            T module = LandavioAppFacade.Instance.TryRetrieveModule(moduleName) as T;
            Assert.NotNull(module);
            return module;
        }

        /// <summary>
        /// Saves, then deletes, then returns the saved object. The id comes from the returned
        /// object rather than the input, so the module must fill it in on save.
        /// </summary>
        private static T SavesAndDeletes<T>(Save<T> save, Delete delete, T data, System.Func<T, string> id) where T : class
        {
            string errorText, deleteError;
            T saved = save(data, out errorText);
            // Success means an empty string; a null error text fails this check as well.
            Assert.Equal("", errorText);
            Assert.False(string.IsNullOrEmpty(id(saved)));
            // Deletion happens before any caller assertion, so a failing check on the returned
            // object leaves no row behind.
            delete(new List<string> { id(saved) }, out deleteError);
            Assert.Equal("", deleteError);
            return saved;
        }

        [Fact]
        public void PluGroupModule()
        {
            var module = Module<PluGroupModule.MyModule>("PluGroupModule");
            var saved = SavesAndDeletes<PluGroup>(module.InsertOrUpdate, module.DeletePluGroup, new PluGroup { GroupNo = 9302, GroupName = "B12 group" }, p => p.Id);
            Assert.Equal("B12 group", saved.GroupName);
        }

        [Fact]
        public void CustomerModule()
        {
            var module = Module<CustomerModule.MyModule>("CustomerModule");
            SavesAndDeletes<Customer>(module.InsertOrUpdate, module.DeleteCustomer, new Customer { CustomerNo = 9302 }, p => p.Id);
        }

        [Fact]
        public void PublicTraceInfoModule()
        {
            var module = Module<PublicTraceInfoModule.MyModule>("PublicTraceInfoModule");
            SavesAndDeletes<PublicTrace>(module.InsertOrUpdate, module.DeletePublicTrace, new PublicTrace { ShortCode = "B12", LotNo = "L1" }, p => p.Id);
        }

        [Fact]
        public void TraceInfoModule()
        {
            var module = Module<TraceInfoModule.MyModule>("TraceInfoModule");
            SavesAndDeletes<PrivateTrace>(module.InsertOrUpdate, module.DeletePrivateTrace, new PrivateTrace { TraceNo = "9302", ShortCode = "B12" }, p => p.Id);
        }

        [Fact]
        public void NutrifactModuleSavesItsLines()
        {
            var module = Module<NutrifactModule.MyModule>("NutrifactModule");
            var info = new NutritionInformation { NutritionNo = 9302, NutritionName = "B12 facts" };
            // The line's back reference to its parent is set before saving, as it is for every
            // child line in these tests.
            info.NutritionNutrientLines.Add(new NutritionNutrientLine { NutrientIndex = 1, NutrientName = "Fat", NutrientValueA = "3g", NutritionInformation = info });
            info.NutritionServingLines.Add(new NutritionServingLine { LineNumber = 1, LineValue = "100 g", NutritionInformation = info });
            var saved = SavesAndDeletes<NutritionInformation>(module.InsertOrUpdate, module.DeleteNutritionInformation, info, p => p.Id);
            // Reads the child lines from the object the save returned, not from the object passed
            // in.
            Assert.Equal("3g", saved.NutritionNutrientLines.Single().NutrientValueA);
            Assert.Equal("100 g", saved.NutritionServingLines.Single().LineValue);
        }

        [Fact]
        public void MarkUpModule()
        {
            var module = Module<MarkUpModule.MyModule>("MarkUpModule");
            SavesAndDeletes<MarkUp>(module.InsertOrUpdate, module.DeleteMarkUp, new MarkUp { MarkUpNo = 9302, MarkUpName = "B12 mark-up", MarkUpValue = 5 }, p => p.Id);
        }

        [Fact]
        public void ExtraTextModule()
        {
            var module = Module<ExtraTextModule.MyModule>("ExtraTextModule");
            SavesAndDeletes<Et>(module.InsertOrUpdateEt, module.DeleteEts, new Et { EtNo = 9302 }, p => p.Id);
        }

        [Fact]
        public void BarcodeMatchModule()
        {
            var module = Module<BarcodeMatchModule.MyModule>("BarcodeMatchModule");
            SavesAndDeletes<BarcodeMatch>(module.InsertOrUpdate, module.DeleteBarcodeMatch, new BarcodeMatch { BarcodeMatchNo = 9302, BarcodeNo = 9302 }, p => p.Id);
        }

        [Fact]
        public void SpecialPriceModuleSavesItsTargets()
        {
            var module = Module<SpecialPriceModule.MyModule>("SpecialPriceModule");
            var sp = new SpecialPrice { SpNo = 9302, SpName = "B12 special", StartDate = "2024-01-01", EndDate = "2024-01-31", UseDate = 1 };
            // The target points back to its special price, as the nutrition lines do above.
            sp.SpecialPriceTargets = new List<SpecialPriceTarget> { new SpecialPriceTarget { PluNo = 1, UnitPrice = 2.5m, UnitSprice = 1.99m, SpecialPrice = sp } };
            var saved = SavesAndDeletes<SpecialPrice>(module.InsertOrUpdate, module.DeleteSpecialPrice, sp, p => p.Id);
            Assert.Equal(1.99m, saved.SpecialPriceTargets.Single().UnitSprice);
        }

        [Fact]
        public void BarcodeModule()
        {
            var module = Module<BarcodeModule.MyModule>("BarcodeModule");
            // Uses the delete method under its name as it stands in the module.
            SavesAndDeletes<Barcode>(module.InsertOrUpdate, module.DeleteBaccode, new Barcode { BarcodeNo = 9302, BarcodeName = "B12", BarcodeFormat = "21PPPPPBBBBBC" }, p => p.Id);
        }
    }
}
