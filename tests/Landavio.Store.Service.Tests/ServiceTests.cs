/*
 * Exercises the data services end to end. Each test looks up a service by its object name in the
 * shared Spring context, writes rows through it, and checks what the service reads back. Deletes
 * sit in finally blocks, so a failed assertion still cleans up. Each test uses its own fixed
 * numbers, so concurrent or leftover rows of one test do not meet another's filters. The Filter
 * helper builds the single-condition filter that the Count and List calls take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Context;
using Spring.Context.Support;
using Spring.Dao;
using Spring.Data;
using Xunit;

namespace Landavio.Store.Service.Tests
{
    using Store = Landavio.Store.Domain.Entity.Store;

    /// <summary>
    /// The services as the programs get them: from the shared Objects.xml through the Spring container (App.config),
    /// on the database of scripts/db.sh. Each test removes the rows it made.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// Spring.NET's ContextRegistry returns the root context configured in App.config, built
        /// once for this class, so every test gets the same service instances.
        /// </summary>
        private static readonly IApplicationContext Context = ContextRegistry.GetContext();

        /// <summary>
        /// Builds a filter with one And-joined equality condition on field. fieldType is passed
        /// through as the field's type code; every call here passes 1 together with an integer
        /// value.
        /// </summary>
        private static CommonFilter Filter(string field, object value, int fieldType)
        {
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto { FieldName = field, FieldType = fieldType, DataValue = value, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.And });
            return filter;
        }

        [Fact]
        public void TareCreatedThroughTheServiceIsCommittedAndReadBack()
        {
            ITareService tares = (ITareService)Context["TareService"];
            // Create returns the new row's id, which is then the key for Find and Delete.
            string id = tares.Create(new Tare { TareNo = 9101, TareName = "svc-tare", TareWeight = 0.25m, FolderNo = 0 });
            try
            {
                Tare read = tares.Find(id);
                Assert.Equal("svc-tare", read.TareName);
                Assert.Equal(0.25m, read.TareWeight);
            }
            finally
            {
                tares.Delete(new List<string> { id });
            }
            // Runs only if the try block passed. A null from Find shows that Delete's removal was
            // committed, not just queued.
            Assert.Null(tares.Find(id));
        }

        [Fact]
        public void FailingFolderCreateKeepsTheRowsItHadAlreadyCleared()
        {
            IDataFolderService folders = (IDataFolderService)Context["DataFolderService"];
            IEtService ets = (IEtService)Context["EtService"];
            // This row is saved before the folder is created, so it shows whether the clearing
            // step inside Create was rolled back.
            ets.Create(new Et { FolderNo = 9210, StoreNo = "0", DeptNo = 1, EtNo = 1, TextA = "kept" });
            try
            {
                // Create first clears the folder's rows, then fails on the folder itself: one transaction, all undone.
                DataFolder folder = new DataFolder { FolderNo = 9210, ContentType = DataTypeEnum.ET.ToString(), FolderName = new string('x', 300) };
                // The 300-character name is what makes the folder row fail. Spring turns the
                // database error into a DataAccessException subtype, and ThrowsAny accepts any
                // subtype.
                Assert.ThrowsAny<DataAccessException>(() => folders.Create(folder));
                // A count of 1 means the row the failed Create had already cleared is back, so the
                // clearing and the failure shared one rolled-back transaction.
                Assert.Equal(1, ets.Count(Filter("FolderNo", 9210, 1)));
            }
            finally
            {
                ets.DeleteByFolder(9210);
            }
        }

        [Fact]
        public void SecondTareWithTheSameNumberIsADuplicateKey()
        {
            ITareService tares = (ITareService)Context["TareService"];
            tares.Create(new Tare { TareNo = 9104, TareName = "svc-first", FolderNo = 0 });
            try
            {
                // The second Create must raise Spring's DuplicateKeyException. The count of 1 that
                // follows proves the first row survived and nothing extra was written.
                Assert.Throws<DuplicateKeyException>(() => tares.Create(new Tare { TareNo = 9104, TareName = "svc-second", FolderNo = 0 }));
                Assert.Equal(1, tares.Count(Filter("TareNo", 9104, 1)));
            }
            finally
            {
                // The first Create's id was not kept, so cleanup deletes whatever matches TareNo
                // 9104; that also catches a second row if the duplicate had been inserted.
                tares.Delete(tares.List(Filter("TareNo", 9104, 1)).Select(t => t.Id).ToList());
            }
        }

        [Fact]
        public void LoginLookupFindsASavedUserAndNoOneElse()
        {
            IUserService users = (IUserService)Context["UserService"];
            // The password is stored as Encryptor.GetMD5 of the plain text, and the later
            // assertion recomputes the same hash to compare.
            string id = users.Create(new User { LoginName = "svc-user", LoginPwd = Encryptor.GetMD5("secret"), UserName = "Service test" });
            try
            {
                User found = users.GetByLoginName("svc-user");
                Assert.Equal(id, found.Id);
                Assert.Equal(Encryptor.GetMD5("secret"), found.LoginPwd);
                // An unknown login name yields null rather than an exception.
                Assert.Null(users.GetByLoginName("svc-nobody"));
                // This user and right are not created by the test, so this check depends on rows
                // already present in the database.
                Assert.True(users.GetRightByLoginName("admin", "P1015F03"));
            }
            finally
            {
                users.Delete(new List<string> { id });
            }
        }

        [Fact]
        public void MergingTwoFoldersIntoANewOneKeepsTheUpperRowOfEachPair()
        {
            IDataFolderService folders = (IDataFolderService)Context["DataFolderService"];
            IEtService ets = (IEtService)Context["EtService"];
            string type = DataTypeEnum.ET.ToString();
            DataFolder above = new DataFolder { FolderNo = 9201, ContentType = type, FolderName = "above", StoreNo = "0" };
            DataFolder below = new DataFolder { FolderNo = 9202, ContentType = type, FolderName = "below", StoreNo = "0" };
            DataFolder to = new DataFolder { FolderNo = 9203, ContentType = type, FolderName = "merged", StoreNo = "0" };
            // Only the two source folders are created here; the target 9203 comes into being
            // through MergeFolder, which the Exist check confirms.
            folders.Create(above);
            folders.Create(below);
            // Both folders hold EtNo 1, only the upper one holds 2, and only the lower one holds
            // 3, so exactly one pair collides.
            ets.Create(new List<Et>
            {
                new Et { FolderNo = 9201, StoreNo = "0", DeptNo = 1, EtNo = 1, TextA = "above 1" },
                new Et { FolderNo = 9201, StoreNo = "0", DeptNo = 1, EtNo = 2, TextA = "above 2" },
                new Et { FolderNo = 9202, StoreNo = "0", DeptNo = 1, EtNo = 1, TextA = "below 1" },
                new Et { FolderNo = 9202, StoreNo = "0", DeptNo = 1, EtNo = 3, TextA = "below 3" },
            });
            try
            {
                // Worked case: the EtNo 1 collision keeps "above 1", while 2 and 3 pass through
                // unchanged. Sorted by EtNo, the merged folder reads "above 1", "above 2", "below
                // 3".
                folders.MergeFolder(above, below, to);

                IList<Et> merged = ets.List(Filter("FolderNo", 9203, 1));
                Assert.Equal(new[] { "above 1", "above 2", "below 3" }, merged.OrderBy(e => e.EtNo).Select(e => e.TextA));
                Assert.True(folders.Exist(type, 9203));
            }
            finally
            {
                folders.Delete(new List<DataFolder> { above, below, to });
            }
            // A sum of 0 shows that deleting the folders also removed the Et rows of the upper
            // source and of the merged folder.
            Assert.Equal(0, ets.Count(Filter("FolderNo", 9201, 1)) + ets.Count(Filter("FolderNo", 9203, 1)));
        }

        [Fact]
        public void StoreTreeListsEachStoreWithItsOwnScales()
        {
            IStoreService stores = (IStoreService)Context["StoreService"];
            IScaleService scales = (IScaleService)Context["ScaleService"];
            // S9301 gets no scale and S9302 gets one, so the tree must list stores without scales
            // too.
            string emptyId = stores.Create(new Store { StoreNo = "S9301", StoreName = "empty", FolderNo = 0 });
            string storeId = stores.Create(new Store { StoreNo = "S9302", StoreName = "with scale", FolderNo = 0 });
            string scaleId = scales.Create(new Scale { StoreNo = "S9302", ScaleNo = 9302, ScaleName = "svc-scale", ScaleIp = "127.0.0.1", FolderNo = 0 });
            try
            {
                IList<Store> tree = scales.GetStoreTreeList();
                // Single fails if the store is missing or listed twice, so this also checks each
                // store appears once.
                Assert.Empty(tree.Single(s => s.StoreNo == "S9301").Scales);
                // Comparing ids shows the scale is attached only under S9302 and appears there
                // once.
                Assert.Equal(new[] { scaleId }, tree.Single(s => s.StoreNo == "S9302").Scales.Select(s => s.Id));
            }
            finally
            {
                // The scale goes first, before the store it names through StoreNo.
                scales.Delete(new List<string> { scaleId });
                stores.Delete(new List<string> { emptyId, storeId });
            }
        }
    }
}
