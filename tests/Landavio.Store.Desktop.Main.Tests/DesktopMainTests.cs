using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Service;
using Spring.Context.Support;
using Xunit;

namespace Landavio.Store.Desktop.Main.Tests
{
    /// <summary>
    /// The desktop's log-in and main menu through its own LoginForm, MyModule and MainForm, with the modules
    /// loaded as LoginForm loads them from the program's Spring configuration, on the seeded database
    /// (scripts/db.sh) with the broker up (scripts/broker.sh). LoginForm's trial date stays in force (the
    /// edition in App.config is not the exempt one), so the log-in button refuses and the other tests begin
    /// behind it, with MyModule.Login.
    /// </summary>
    public class DesktopMainTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        private static void Set(LoginForm form, string field, string text)
        {
            ((Control)typeof(LoginForm).GetField(field, Private).GetValue(form)).Text = text;
        }

        /// <summary>Starts as Program.Main does (the edition from versionSettings), loads the modules as LoginForm does.</summary>
        private static LoginForm NewLoginForm(string loginName, string password)
        {
            IconHelper.IsMT = (bool)typeof(LoginForm).Assembly.GetType("Landavio.Store.Desktop.Program").GetMethod("IsMT", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            LoginForm form = new LoginForm();
            Assert.True((bool)Call(form, "DoLoad"));
            Set(form, "comboBoxEdit1", loginName);
            Set(form, "newTextBox2", password);
            return form;
        }

        /// <summary>What the log-in button does behind the trial check: find the user, compare the password, note the user.</summary>
        private static void LoginBehindTheTrialCheck(string loginName, string password)
        {
            User user = MyModule.Instance.Login(loginName);
            Assert.Equal(user.LoginPwd, Encryptor.GetMD5(password));
            CurrentUser.Init(user);
        }

        /// <summary>Runs the action and returns the text of the message box it shows (closed at once), or null.</summary>
        private static string ShownMessage(System.Action action)
        {
            string shown = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                    {
                        shown = (string)text.GetValue(open);
                        open.Close();
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return shown;
        }

        private static long LoginLogCount()
        {
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto { FieldName = "LoginName", DataValue = "admin", SearchMethod = FieldsSearchMode.EqualTo, FilterType = FieldsFilterInfo.FIELD, FieldType = (short)DataType.String });
            return ((ILoginLogService)ContextRegistry.GetContext()["LoginLogService"]).Count(filter);
        }

        [Fact]
        public void SeededAdministratorLogsInAndTheLoginIsLogged()
        {
            long before = LoginLogCount();
            LoginForm form = NewLoginForm("admin", "88888888");

            LoginBehindTheTrialCheck("admin", "88888888");
            Call(form, "SaveLoginLog");

            Assert.Equal("ADMIN_USER", CurrentUser.Id);
            Assert.Equal(before + 1, LoginLogCount());
        }

        [Fact]
        public void LoginButtonRefusesAfterTheTrialDateAndLogsNothing()
        {
            long before = LoginLogCount();
            LoginForm form = NewLoginForm("admin", "88888888");

            Assert.Equal(LanguageTranslate.GetText("message_error_license_expired"), ShownMessage(() => Call(form, "btnLogin_Click", null, null)));

            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(before, LoginLogCount());
        }

        [Fact]
        public void MainMenuBuiltFromThePageRowsHoldsTheSeededModules()
        {
            NewLoginForm("admin", "88888888");
            LoginBehindTheTrialCheck("admin", "88888888");

            // LoadMain also tells of the trial's end in a message box.
            Assert.NotNull(ShownMessage(MainForm.Instanse.LoadMain));

            List<string> urls = MenuUrls();
            foreach (string module in new[] { "PluModule", "TareModule", "UserModule", "RoleModule", "LoginLogModule" })
            {
                Assert.Contains(module, urls);
            }
            Assert.Contains("Landavio.Store.Desktop.ScaleInstruction,About", urls);
        }

        /// <summary>The Url of every menu entry the main form's ribbon holds, sub-menu entries included.</summary>
        private static List<string> MenuUrls()
        {
            var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(MainForm).GetField("ribbon", Private).GetValue(MainForm.Instanse);
            List<string> urls = new List<string>();
            foreach (BarItem item in ribbon.Items)
            {
                Page page = item.Tag as Page;
                if (page != null)
                {
                    urls.Add(page.Url);
                }
            }
            return urls;
        }
    }
}
