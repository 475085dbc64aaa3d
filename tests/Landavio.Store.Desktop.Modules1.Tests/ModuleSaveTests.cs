/*
 * Checks, for each data module, that saving a record with a given number works once and that a
 * second record with the same number is refused. Module fetches the module by name from the
 * facade. Each test passes the module's InsertOrUpdate and delete methods as delegates to one
 * shared routine, together with a factory for fresh records and the translation key of the
 * expected refusal.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Xunit;

namespace Landavio.Store.Desktop.Modules1.Tests
{
    /// <summary>
    /// Each module as the desktop gets it: by its ModuleName through the facade from the Spring objects
    /// (044 Objects.xml and 007 Modules.Objects.xml), saving on the database of scripts/db.sh. A row is
    /// saved and read back; a second row with the same number is refused with the module's message.
    /// </summary>
    public class ModuleSaveTests
    {
        /// <summary>
        /// These match the shapes of the modules' save and delete methods, so those methods convert
        /// to the delegates as method groups.
        /// </summary>
        private delegate T Save<T>(T data, out string errorText);

        private delegate void Delete(List<string> ids, out string errorText);

        private static T Module<T>(string moduleName) where T : class
        {
            // as gives null when no module of that name exists or it is of another type. The
            // assertion then fails here instead of later.
            T module = LandavioAppFacade.Instance.TryRetrieveModule(moduleName) as T;
            Assert.NotNull(module);
            return module;
        }

        private static void SavesOnceAndRefusesTheSameNumber<T>(Save<T> save, Delete delete, Func<T> make, Func<T, string> id, string sameNoText) where T : class
        {
            // deleteError starts empty, so the final check passes when nothing needed deleting.
            // Only the last delete's error is kept.
            string errorText, secondError, deleteError = "";
            // make() is called for each save, so the two records are separate objects with the
            // same values.
            T saved = save(make(), out errorText);
            T second = save(make(), out secondError);
            // Deletes whatever was saved before any assertion runs, so a failing check leaves no
            // test row behind.
            foreach (T row in new[] { saved, second })
            {
                if (row != null)
                {
                    delete(new List<string> { id(row) }, out deleteError);
                }
            }
            Assert.Equal("", errorText);
            // id(saved) throws if the first save returned null.
            Assert.False(string.IsNullOrEmpty(id(saved)));
            // A refused save returns null rather than a record.
            Assert.Null(second);
            Assert.Equal(LanguageTranslate.GetText(sameNoText), secondError);
            Assert.Equal("", deleteError);
        }

        [Fact]
        public void TareModule()
        {
            var module = Module<TareModule.MyModule>("TareModule");
            SavesOnceAndRefusesTheSameNumber<Tare>(module.InsertOrUpdate, module.DeleteTare,
                () => new Tare { TareNo = 9301, TareName = "B11 tare", TareWeight = 0.5m }, p => p.Id, "message_error_tare_same_no");
        }

        [Fact]
        public void DepartmentModule()
        {
            var module = Module<DepartmentModule.MyModule>("DepartmentModule");
            SavesOnceAndRefusesTheSameNumber<Dept>(module.InsertOrUpdate, module.DeleteDept,
                () => new Dept { DeptNo = 9301, DeptName = "B11 dept" }, p => p.Id, "message_error_dept_same_no");
        }

        [Fact]
        public void PaymentModule()
        {
            var module = Module<PaymentModule.MyModule>("PaymentModule");
            SavesOnceAndRefusesTheSameNumber<Payment>(module.InsertOrUpdate, module.DeletePayment,
                () => new Payment { PaymentNo = 9301 }, p => p.Id, "message_error_fast_tender_same_no");
        }

        [Fact]
        public void VatModule()
        {
            var module = Module<VatModule.MyModule>("VatModule");
            SavesOnceAndRefusesTheSameNumber<TaxRule>(module.InsertOrUpdate, module.DeleteVat,
                () => new TaxRule { TaxNo = 9301 }, p => p.Id, "message_error_vat_same_no");
        }

        [Fact]
        public void TenderModule()
        {
            var module = Module<TenderModule.MyModule>("TenderModule");
            SavesOnceAndRefusesTheSameNumber<Tender>(module.InsertOrUpdate, module.DeleteTender,
                () => new Tender { TenderNo = 9301 }, p => p.Id, "message_error_tender_same_no");
        }

        [Fact]
        public void DiscountModule()
        {
            var module = Module<DiscountModule.MyModule>("DiscountModule");
            SavesOnceAndRefusesTheSameNumber<Discount>(module.InsertOrUpdate, module.DeleteDiscount,
                () => new Discount { DiscountNo = 9301 }, p => p.Id, "message_error_discount_same_no");
        }

        [Fact]
        public void CategoryModule()
        {
            var module = Module<CategoryModule.MyModule>("CategoryModule");
            SavesOnceAndRefusesTheSameNumber<Category>(module.InsertOrUpdate, module.DeleteCategory,
                () => new Category { CategoryNo = 9301, CategoryName = "B11 category" }, p => p.Id, "message_error_category_same_no");
        }

        [Fact]
        public void VendorModule()
        {
            var module = Module<VendorModule.MyModule>("VendorModule");
            SavesOnceAndRefusesTheSameNumber<Vendor>(module.InsertOrUpdate, module.DeleteVendor,
                () => new Vendor { VendorNo = 9301 }, p => p.Id, "message_error_vendor_same_no");
        }

        [Fact]
        public void StoreModule()
        {
            var module = Module<StoreModule.MyModule>("StoreModule");
            // Fully qualified because, inside this namespace, the bare name Store binds to the
            // enclosing namespace of that name, not to the entity.
            SavesOnceAndRefusesTheSameNumber<Store.Domain.Entity.Store>(module.InsertOrUpdate, module.DeleteStore,
                () => new Store.Domain.Entity.Store { StoreNo = "9301", StoreName = "B11 store" }, p => p.Id, "message_error_store_same_no");
        }
    }
}
