/*
 * Integration tests for the NHibernate DAOs against a seeded PostgreSQL database. One
 * DatabaseFixture builds the session factory for the whole class. Each test opens a session, binds
 * it as the factory's current session and starts a transaction; Dispose rolls that transaction
 * back, so changes made through the bound session leave the seed untouched. Every DAO is created
 * with its SessionFactory property set to the shared factory. Tests call Flush and Clear between
 * steps so that later reads go to the database instead of the session's cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository.Hibernate;
using NHibernate;
using NHibernate.Context;
using Xunit;

namespace Landavio.Store.Repository.Tests
{
    /// <summary>
    /// Session factory over the database of scripts/db.sh (schema + seed), built from the mappings embedded in 039.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public ISessionFactory SessionFactory { get; }

        public DatabaseFixture()
        {
            var cfg = new NHibernate.Cfg.Configuration();
            cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, "NHibernate.Dialect.PostgreSQL83Dialect");
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, "NHibernate.Driver.NpgsqlDriver");
            // The LANDAVIO_DB environment variable, when set, replaces the default local
            // connection string.
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString,
                Environment.GetEnvironmentVariable("LANDAVIO_DB") ?? "Server=127.0.0.1;Port=5432;Database=scalemanager;User ID=scalemanager;Password=scalemanager");
            // With thread_static the current session is looked up per thread, which is why each
            // test binds its session on the thread that runs it.
            cfg.SetProperty(NHibernate.Cfg.Environment.CurrentSessionContextClass, "thread_static");
            // Mappings are loaded from the assembly that contains HibernateDao.
            cfg.AddAssembly(typeof(HibernateDao<,,>).Assembly);
            SessionFactory = cfg.BuildSessionFactory();
        }

        public void Dispose() => SessionFactory.Dispose();
    }

    /// <summary>
    /// Each test runs in a bound session whose transaction is rolled back, so the seed stays as it was.
    /// </summary>
    public class RepositoryTests : IClassFixture<DatabaseFixture>, IDisposable
    {
        private readonly ISessionFactory factory;
        private readonly ISession session;
        private readonly ITransaction tx;

        /// <summary>
        /// xUnit creates a new instance of this class for each test, so this constructor and
        /// Dispose give every test a fresh session and transaction while the fixture's factory is
        /// shared.
        /// </summary>
        public RepositoryTests(DatabaseFixture db)
        {
            factory = db.SessionFactory;
            session = factory.OpenSession();
            CurrentSessionContext.Bind(session);
            tx = session.BeginTransaction();
        }

        public void Dispose()
        {
            // The transaction is rolled back first, then the session is unbound and disposed. Work
            // committed through other sessions, such as BatchCreate below, is not undone here.
            tx.Rollback();
            CurrentSessionContext.Unbind(factory);
            session.Dispose();
        }

        /// <summary>
        /// T must expose a public SessionFactory property. If it does not, GetProperty returns null
        /// and SetValue throws.
        /// </summary>
        private T Dao<T>() where T : new()
        {
            T dao = new T();
            typeof(T).GetProperty("SessionFactory").SetValue(dao, factory);
            return dao;
        }

        /// <summary>
        /// Builds a filter of type F with one exact-match field. fieldType is passed through to the
        /// DTO unchanged.
        /// </summary>
        private static CommonFilter Filter<F>(string field, object value, int fieldType) where F : CommonFilter, new()
        {
            F filter = new F();
            filter.FieldList.Add(new DataFieldDto { FieldName = field, DataValue = value, FieldType = fieldType, FilterType = FieldsFilterInfo.Items, SearchMethod = FieldsSearchMode.Exact });
            return filter;
        }

        [Fact]
        public void SeededAdministratorLogsInWithAllPages()
        {
            IUserDao users = Dao<UserHibernateDao>();
            User admin = users.GetByLoginName("admin");

            // The stored password is expected to equal the MD5 that Encryptor gives for the seed
            // password.
            Assert.Equal(Common.Encryptor.GetMD5("88888888"), admin.LoginPwd);
            Assert.Equal("ADMIN_ROLE", admin.RoleB.Id);
            Assert.True(users.GetRightByLoginName("admin", "P1015F03"));
            // The admin role is expected to hold every page, so its page count must equal the row
            // count of the Page table.
            Assert.Equal(session.QueryOver<Page>().RowCount(), Dao<RoleHibernateDao>().Find("ADMIN_ROLE").Pages.Count);
        }

        [Fact]
        public void UserIsCreatedFoundUpdatedAndDeleted()
        {
            IUserDao users = Dao<UserHibernateDao>();
            Role role = Dao<RoleHibernateDao>().Find("ADMIN_ROLE");
            string id = users.Create(new User { LoginName = "clerk", LoginPwd = "x", UserName = "Clerk", RoleA = role, RoleB = role, CDatetime = DateTime.Now, MDatetime = DateTime.Now });
            // Flush writes the insert and Clear empties the session, so Find loads the user from
            // the database instead of returning the cached object.
            session.Flush();
            session.Clear();

            Assert.False(string.IsNullOrEmpty(id));
            Assert.Equal("Clerk", users.Find(id).UserName);

            // Clearing after UpdatePassword makes the next lookup read the stored password, not a
            // cached copy.
            users.UpdatePassword(id, "y");
            session.Clear();
            User found = users.GetByLoginName("clerk");
            Assert.Equal("y", found.LoginPwd);

            found.Email = "clerk@example.org";
            users.Update(found);
            session.Flush();
            session.Clear();
            Assert.Equal("clerk@example.org", users.Find(id).Email);

            // Delete takes a list of ids. Find on a deleted id is expected to return null.
            users.Delete(new List<string> { id });
            session.Clear();
            Assert.Null(users.Find(id));
        }

        [Fact]
        public void PagedFilteredListReturnsOnePageAndTheFullCount()
        {
            IPageDao pages = Dao<PageHibernateDao>();
            PageFilter filter = (PageFilter)Filter<PageFilter>("Pid", "P1001", 4);
            filter.RoleId = "ADMIN_ROLE";
            var order = new List<OrderByDto> { new OrderByDto { ColumnName = "Id", IsDesc = false } };

            // PageCtrlDto(0, 3) with PageSize 3 asks for the first page of three rows; ordering by
            // Id ascending fixes which three they are.
            IList<Page> firstPage = pages.List(filter, order, new PageCtrlDto(0, 3) { PageSize = 3 });

            // Count ignores paging: eight pages match Pid P1001 for the admin role, while List
            // returns only the first three.
            Assert.Equal(8, pages.Count(filter));
            Assert.Equal(new[] { "P1001F01", "P1001F02", "P1001F03" }, firstPage.Select(p => p.Id));
            Assert.Equal("PluModule", pages.GetUrlByDataType("PLU"));
        }

        [Fact]
        public void RawSqlDeletesRolePagesAndWritesPriceChangeLog()
        {
            // DeletePages removes the page links of the listed roles. Clear makes Find reload the
            // role so the emptied collection is seen.
            Dao<RoleHibernateDao>().DeletePages(new List<string> { "ADMIN_ROLE" });
            session.Clear();
            Assert.Empty(Dao<RoleHibernateDao>().Find("ADMIN_ROLE").Pages);

            // The log's Operator is asserted to be admin, so the current user is set to admin
            // before the log is written.
            CurrentUser.Init(Dao<UserHibernateDao>().GetByLoginName("admin"));
            MeasureUnit kg = session.Get<MeasureUnit>("KGM");
            // Neither Plu is saved. They only carry the before and after values for the same
            // store, department and PLU number, with the price going from 1.00 to 1.50.
            Plu before = new Plu { StoreNo = "1", DeptNo = 1, PluNo = 7, FolderNo = 0, UnitPriceA = 1.00m, PriceUnitA = kg, CategoryNoA = 2, PriceChangeFlagA = 0 };
            Plu after = new Plu { StoreNo = "1", DeptNo = 1, PluNo = 7, FolderNo = 0, UnitPriceA = 1.50m, PriceUnitA = kg, CategoryNoA = 2, PriceChangeFlagA = 0, NameTextA = "Apples" };
            session.Flush();
            Dao<PluHibernateDao>().CreateToPriceLog(new List<Plu> { before }, new List<Plu> { after });

            // A single log row for PLU 7 is expected, holding 1.00 as UnitPriceBefore, 1.50 as
            // UnitPriceNow and the after unit as PriceUnitNow.
            PluChangeLog log = session.QueryOver<PluChangeLog>().Where(x => x.PluNo == 7).SingleOrDefault();
            Assert.Equal(1.00m, log.UnitPriceBefore);
            Assert.Equal(1.50m, log.UnitPriceNow);
            Assert.Equal("KGM", log.PriceUnitNow.Id);
            Assert.Equal("admin", log.Operator);
        }

        [Fact]
        public void TransactionLogReportsRunTheirSql()
        {
            TransactionLogHibernateDao logs = Dao<TransactionLogHibernateDao>();
            DateTime t = new DateTime(2024, 1, 2, 10, 0, 0);
            // Tickets 1, 2 and 5 on scale 3 leave tickets 3 and 4 missing. CheckTLog is expected
            // to report that one gap by its bounding tickets, 2 and 5.
            foreach (int ticket in new[] { 1, 2, 5 })
            {
                session.Save(new TransactionLog { FlowNo = "F" + ticket, TicketNo = ticket, LogType = 2, ScaleNo = 3, TradeTime = t.AddMinutes(ticket), TicketTradeTime = t.AddMinutes(ticket), LocalStoreId = "1" });
            }
            // A log type 0 row with a PLU name, which the PLU name report is expected to return as
            // its only row.
            session.Save(new TransactionLog { FlowNo = "D", LogType = 0, DetailsPluNo = 9, DetailsDepartmentId = 1, DetailsGroupNo = 0, DetailsPluName = "Pears", LocalStoreId = "1", TicketTradeTime = t });
            session.Flush();

            TransactionLogCheckDto gap = Assert.Single(logs.CheckTLog(null));
            Assert.Equal(2, gap.BeginTicketNo);
            Assert.Equal(5, gap.EndTicketNo);
            Assert.Equal("Pears", Assert.Single(logs.GetPluNameReport(null)).PluName);

            // UpdatePluGroupNo runs the SQL text it is given. Clear makes the next query read the
            // changed group number.
            logs.UpdatePluGroupNo("update t_transaction_log set details_group_no = 4 where log_type = 0");
            session.Clear();
            Assert.Equal(4, session.QueryOver<TransactionLog>().Where(l => l.LogType == 0).SingleOrDefault().DetailsGroupNo);
        }

        [Fact]
        public void SalesReportSumsSubtotalRecordsBySalesType()
        {
            DateTime t = new DateTime(2024, 1, 2, 10, 0, 0);
            // Subtotals are 3 Common, 4 Prepack and -1 Refund. The expected totals are SalesTotal
            // 7 (3 + 4, refund left out), ServiceTotal 3 from Common, PrepackTotal 4,
            // SelfServiceTotal 0, RefundTotal -1, and TransactionCount 2 for the two non-refund
            // records.
            foreach (var (salesType, amount) in new[] { (SalesTypeEunm.Common, 3m), (SalesTypeEunm.Prepack, 4m), (SalesTypeEunm.Refund, -1m) })
            {
                session.Save(new TransactionLog { FlowNo = salesType.ToString(), LogType = (int)LogTypeEunm.Subtotal, SalesType = (int)salesType, SubtotalPriceToPay = amount, TicketTradeTime = t, TradeTime = t, LocalStoreId = "1" });
            }
            session.Flush();

            var filter = new ReportSearchFilter { ReportType = ReportTypeEnum.SalesReport, ChartType = ChartTypeEnum.Details, IsDetailsTotal = true };
            // With IsDetailsTotal set, exactly one total row is expected.
            SalesReportDto total = Assert.Single(Dao<TransactionLogHibernateDao>().GetSalesReportList(filter, null));

            Assert.Equal(new decimal?[] { 7m, 3m, 4m, 0m, -1m, 2m }, new[] { total.SalesTotal, total.ServiceTotal, total.PrepackTotal, total.SelfServiceTotal, total.RefundTotal, total.TransactionCount });
        }

        [Fact]
        public void FolderMergeAndCountUseTheNamedTable()
        {
            IPrivateTraceDao traces = Dao<PrivateTraceHibernateDao>();
            // Both rows have the same trace and lot number, one in folder 0 and one in folder 2,
            // and differ only in description.
            traces.Create(new List<PrivateTrace>
            {
                new PrivateTrace { FolderNo = 0, TraceNo = "T1", LotNo = "L", Description = "new", CDatetime = DateTime.Now, MDatetime = DateTime.Now },
                new PrivateTrace { FolderNo = 2, TraceNo = "T1", LotNo = "L", Description = "old", CDatetime = DateTime.Now, MDatetime = DateTime.Now },
            });
            session.Flush();

            // Rows of t_private_trace are matched across folders 0 and 2 on trace_no and lot_no,
            // and their description is copied. Afterwards both rows read "new", so the value flows
            // from folder 0 to folder 2.
            traces.MergeFieldsByFolder(0, 2, "t_private_trace", new List<string> { "trace_no", "lot_no" }, new List<string> { "description" });
            session.Clear();
            Assert.All(session.QueryOver<PrivateTrace>().List(), p => Assert.Equal("new", p.Description));

            // Filtering by TableName is expected to list exactly one folder row, typed
            // TRACEABILITY, with a TotalCount of 1 even though two rows were inserted across two
            // folders.
            DataFolder folder = Assert.Single(Dao<DataFolderHibernateDao>().List(Filter<CommonFilter>("TableName", "t_private_trace", 4), null, new PageCtrlDto(0, 10) { PageSize = 10 }));
            Assert.Equal("TRACEABILITY", folder.ContentType);
            Assert.Equal(1, folder.TotalCount);
        }

        [Fact]
        public void DisablingAScaleTypeStoresZero()
        {
            // Passing false disables the listed scale types, and the stored flag becomes 0. An
            // unlisted type such as RL00 keeps 1.
            Dao<ScaleTypeHibernateDao>().EnableDisable(new List<string> { "bPro" }, false);
            session.Clear();

            Assert.Equal(0, session.Get<ScaleType>("bPro").IsEnabled);
            Assert.Equal(1, session.Get<ScaleType>("RL00").IsEnabled);
        }

        [Fact]
        public void BatchCreateInsertsThroughAStatelessSession()
        {
            ITareDao tares = Dao<TareHibernateDao>();
            var batch = new List<Tare> { new Tare { TareNo = 901, FolderNo = 0 }, new Tare { TareNo = 902, FolderNo = 0 } };
            // The rows are written outside the bound session, so the rollback in Dispose would not
            // remove them. The finally block deletes them even when an assert fails.
            try
            {
                IDictionary<int, IList<object>> result = tares.BatchCreate(batch);

                // The result is keyed by integer; key 0 is expected to hold one entry per inserted
                // tare.
                Assert.Equal(2, result[0].Count);
                // A separate session already sees both rows, which shows the insert did not wait
                // for the test transaction.
                using (ISession other = factory.OpenSession())
                {
                    Assert.Equal(2, other.QueryOver<Tare>().Where(x => x.TareNo == 901 || x.TareNo == 902).RowCount());
                }
            }
            finally
            {
                tares.BatchDelete(batch);
            }
        }
    }
}
