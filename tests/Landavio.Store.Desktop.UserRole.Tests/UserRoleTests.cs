/*
 * Exercises the user, role and log modules as the desktop loads them from its Spring context, on a
 * seeded database. Module fetches a module from the facade and fails when it is missing or of
 * another type; Service takes a Spring object by id. LogIn repeats the desktop's check: the module
 * finds the user by login name and the stored hash must equal the password's MD5. Several facts
 * set the static CurrentUser, which stays set for later facts, and each removes the rows it made
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.RoleModule;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Service;
using Spring.Context.Support;
using Xunit;

namespace Landavio.Store.Desktop.UserRole.Tests
{
    /// <summary>
    /// Users, roles and the logs through their modules as the desktop gets them from its Spring configuration
    /// (007 App.config and Modules.Objects.xml), on the seeded database (scripts/db.sh) with the broker up.
    /// Log-in begins behind LoginForm's trial check, at the desktop module's Login and LoginForm's compare.
    /// </summary>
    public class UserRoleTests
    {
        private static T Module<T>(string moduleName) where T : class
        {
            // The as-cast yields null for a missing module and for one of another type alike, and
            // NotNull catches both.
            T module = LandavioAppFacade.Instance.TryRetrieveModule(moduleName) as T;
            Assert.NotNull(module);
            return module;
        }

        private static T Service<T>(string id)
        {
            return (T)ContextRegistry.GetContext()[id];
        }

        private static DataFieldDto Equal(string field, object value)
        {
            // An equality filter on one field, used to find a login name or a PLU name.
            return new DataFieldDto { FieldName = field, DataValue = value, SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.String };
        }

        /// <summary>The user the desktop logs in, or null where LoginForm refuses the password.</summary>
        private static User LogIn(string loginName, string password)
        {
            User user = Module<MyModule>("DesktopMainModule").Login(loginName);
            // A missing user and a wrong password both give null.
            return user != null && user.LoginPwd == Encryptor.GetMD5(password) ? user : null;
        }

        private static User NewUser(UserModule.MyModule users, string loginName, string roleId)
        {
            string errorText;
            // No password is given; the role fact then logs in with DefaultPwd, so the save is
            // expected to set the default.
            User user = users.InsertOrUpdate(new User { LoginName = loginName, UserName = loginName, RoleB_ = roleId }, out errorText);
            Assert.Equal("", errorText);
            return user;
        }

        private static void AnswerNextMessageBox(DialogResult answer)
        {
            // A Windows Forms timer ticks on the UI thread while the modal box pumps messages, so
            // it can answer a box that blocks the caller.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised by their private msgbox_text field; setting
                    // DialogResult closes the modal form.
                    if (open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                    {
                        // Stopping here keeps later boxes from being answered after this tick.
                        timer.Stop();
                        open.DialogResult = answer;
                    }
                }
            };
            timer.Start();
        }

        [Fact]
        public void NewUserLogsInWithTheDefaultPasswordAfterAReset()
        {
            Module<CommonControl.MyModule>("CommonControl");
            var users = Module<UserModule.MyModule>("UserModule");
            User user = NewUser(users, "b14.reset", "ADMIN_ROLE");
            try
            {
                string errorText;
                // the password the user chose, saved as ctlModifyPwd saves it
                users.MultiPluUpdate(new List<DataFieldDto> { new DataFieldDto { FieldName = "LoginPwd", DataValue = Encryptor.GetMD5("chosen"), FieldType = 4 } }, new List<string> { user.Id }, out errorText);
                Assert.Null(LogIn("b14.reset", users.DefaultPwd));
                // The admin becomes the current user before the reset button is clicked.
                CurrentUser.Init(LogIn("admin", "88888888"));

                // the user list's Reset password button on the checked user, answered Yes
                var view = (UserModule.ctlUserView)users.ViewComponent;
                view.MyNewTreeList.DataSource = new List<User> { user };
                view.MyNewTreeList.Nodes[0].Checked = true;
                // Armed before the click, because the click blocks on its confirmation box.
                AnswerNextMessageBox(DialogResult.Yes);
                // BarItem.OnClick is protected, so it is invoked by reflection, with a null link.
                typeof(DevExpress.XtraBars.BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view.BtnResetPwd, new object[] { null });

                User loggedIn = LogIn("b14.reset", users.DefaultPwd);
                Assert.NotNull(loggedIn);
                Assert.Equal(user.Id, loggedIn.Id);
            }
            finally
            {
                string deleteError;
                // Errors from this cleanup are ignored.
                users.DeleteUser(new List<string> { user.Id }, out deleteError);
            }
        }

        [Fact]
        public void ARoleWithoutAPageHidesThatPageFromTheMenuBuiltForItsUser()
        {
            var roles = Module<RoleModule.MyModule>("RoleModule");
            var users = Module<UserModule.MyModule>("UserModule");
            // the permission tree of the role editor with the system menu's user page and its Add button ticked
            var permissions = new ctlPermissionList();
            permissions.FillData(new List<Page> { new Page { Id = "P30" }, new Page { Id = "P3001" }, new Page { Id = "P3001F01" } });
            string errorText;
            // GetValue returns the pages ticked in the tree as the role's pages.
            Role role = roles.InsertOrUpdate(new Role { RoleName = "b14 role", Pages = permissions.GetValue() }, out errorText);
            Assert.Equal("", errorText);
            User user = NewUser(users, "b14.role", role.Id);
            try
            {
                CurrentUser.Init(LogIn("b14.role", users.DefaultPwd));

                // The menu is flattened so nested pages count, and their Url values are compared
                // with module names.
                List<string> menu = Flatten(Module<MyModule>("DesktopMainModule").GetEnabledPages()).Select(p => p.Url).ToList();
                Assert.Contains("UserModule", menu);
                Assert.DoesNotContain("RoleModule", menu);
                Assert.DoesNotContain("LoginLogModule", menu);
                List<string> buttons = Module<CommonControl.MyModule>("CommonControl").GetModulePages("UserModule").Select(p => p.Id).ToList();
                // Of the user page's buttons, only the ticked Add button is enabled.
                Assert.Equal(new[] { "P3001F01" }, buttons);
            }
            finally
            {
                string deleteError;
                users.DeleteUser(new List<string> { user.Id }, out deleteError);
                // RoleService.Delete leaves the role's t_role_page rows (their key refuses the delete); giving the
                // role all pages is the code's own path that clears them
                roles.MultiPluUpdate(new List<DataFieldDto> { new DataFieldDto { FieldName = "AccessAllB", DataValue = (short)1, FieldType = 1 } }, new List<string> { role.Id }, out deleteError);
                roles.DeleteRole(new List<string> { role.Id }, out deleteError);
                // Only the last delete's error is checked; the earlier ones are overwritten.
                Assert.Equal("", deleteError);
            }
        }

        private static IEnumerable<Page> Flatten(IEnumerable<Page> pages)
        {
            // Depth first, each parent before its children; a null Children list counts as empty.
            return pages.SelectMany(p => new[] { p }.Concat(Flatten(p.Children ?? new List<Page>())));
        }

        [Fact]
        public void ALoginWritesTheLoginLogRowTheLogScreenLists()
        {
            Module<MyModule>("DesktopMainModule");
            var loginLogs = Module<LoginLogModule.MyModule>("LoginLogModule");
            LoginForm form = new LoginForm();
            ((Control)typeof(LoginForm).GetField("comboBoxEdit1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "b14.login";
            typeof(LoginForm).GetMethod("SaveLoginLog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

            long total;
            string errText;
            List<LoginLog> listed = loginLogs.LoadDatasByCondition(1, 1000, new List<DataFieldDto> { Equal("LoginName", "b14.login") }, "", false, out total, out errText);
            // The found rows are deleted before the asserts, so a failed assert leaves no rows
            // behind.
            Service<ILoginLogService>("LoginLogService").Delete(listed.Select(l => l.Id).ToList());

            Assert.Equal("", errText);
            // One row only, which holds as long as no earlier b14.login row survived.
            Assert.Equal(1, total);
            Assert.True(DateTime.Now - listed[0].LoginTime < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void APriceChangeWritesThePriceChangeLogRow()
        {
            // The logged-in admin is the operator the price log is expected to record.
            CurrentUser.Init(LogIn("admin", "88888888"));
            var priceLogs = Module<PriceChangeLogModule.MyModule>("PriceChangeLogModule");
            IPluService plus = Service<IPluService>("PluService");
            string id = plus.Create(new Plu { StoreNo = "1", DeptNo = 1, PluNo = 91401, FolderNo = 0, UnitPriceA = 1.00m, PriceUnitA = new MeasureUnit { Id = "KGM" }, CategoryNoA = 2, PriceChangeFlagA = 0, NameTextA = "B14 pears" });
            // Stays null if the query never ran, so the finally block then skips the log delete.
            List<PluChangeLog> listed = null;
            try
            {
                // a multi-edit of the unit price, as the PLU list saves it
                plus.Update(new List<DataFieldDto> { new DataFieldDto { FieldName = "UnitPriceA", DataValue = 1.25m, FieldType = 2 } }, new List<string> { id });

                long total;
                string errText;
                listed = priceLogs.LoadDatasByCondition(1, 1000, new List<DataFieldDto> { Equal("NameTextNow", "B14 pears") }, "", false, out total, out errText);
                Assert.Equal("", errText);
                PluChangeLog log = Assert.Single(listed);
                // The log keeps both prices: 1.00 before the multi-edit and 1.25 after.
                Assert.Equal(1.00m, log.UnitPriceBefore);
                Assert.Equal(1.25m, log.UnitPriceNow);
                Assert.Equal("admin", log.Operator);
            }
            finally
            {
                if (listed != null)
                {
                    Service<IPluChangeLogService>("PluChangeLogService").Delete(listed.Select(l => l.Id).ToList());
                }
                plus.Delete(new List<string> { id });
            }
        }
    }
}
