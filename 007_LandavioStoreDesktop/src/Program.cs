/*
 * Starts the desktop program and lets only one copy of the same executable run. If another copy is
 * found, its window is restored and brought forward and this one exits. Otherwise it reads a flag
 * from config and installs handlers that log unhandled exceptions and show a translated error box.
 * It then sets the UI culture and shows a login dialog. The main form is obtained before login,
 * but it is shown only if login returns OK, after the culture is read again and skins are applied.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows.Forms;
using Landavio.Store.Common;
using DevExpress.Skins;
using DevExpress.UserSkins;
using Landavio.Store.Desktop.Common;
using System.Threading;
using DevExpress.LookAndFeel;
using System.Configuration;
using DevExpress.Utils;
using log4net;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Landavio.Store.Desktop
{
    static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Program));
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Check if the instance is running to avoid running more than once.
            try
            {
                // Only a process with the same name and the same executable path counts, so a copy
                // started from another folder is not treated as running.
                var impInstance = InstanceManager.RunningInstance();
                if (impInstance != null)
                {
                    InstanceManager.ShowRunningProcess(impInstance);
                    return;
                }
            }
            catch
            {
                // If the lookup throws, startup ends quietly rather than risk a second instance.
                return;
            }

            // Computed once from config, before any form is created.
            IconHelper.IsMT = IsMT();

            Application.EnableVisualStyles();
            // Must run before any control is created: UI-thread exceptions then reach
            // Application_ThreadException instead of ending the process.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Set before LoginForm is built so its resources load in the stored language.
            CultureInfo cultureResources = new CultureInfo(CommonMethods.GetCurrentLanguageCode());
            Thread.CurrentThread.CurrentUICulture = cultureResources;

            LoginForm frm = new LoginForm();
            frm.Name = "Scale Manager";
            frm.Text = "Scale Manager";

            System.Windows.Forms.Form mainLoginForm = MyModule.GetMainFormInstance;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frm.Dispose();

                // Read again after login so the main form uses whatever language code is current
                // at that point.
                cultureResources = new CultureInfo(CommonMethods.GetCurrentLanguageCode());
                Thread.CurrentThread.CurrentUICulture = cultureResources;
                SkinManager.EnableFormSkins();

                BonusSkins.Register();

                string skin = IniSetting.GetSkin();
                // The ini value is parsed as a SkinEnum name, and its numeric value indexes the
                // description list; for example, a member with value 2 selects skinYle[2]. An
                // unknown name throws.
                int skinIndex = (int)Enum.Parse(typeof(SkinEnum), skin);
                List<string> skinYle = EnumOperator.GetEnumDesc<SkinEnum>(default(SkinEnum));
                UserLookAndFeel.Default.SetSkinStyle(skinYle[skinIndex]);

                AppearanceObject.DefaultFont = CommonMethods.DefaultFont;
                mainLoginForm.ShowDialog();
                mainLoginForm.Dispose();
            }
        }

        private static bool IsMT()
        {
            // Returns true when the section is missing or has three or fewer keys; otherwise it
            // compares the fourth key's value with a fixed string.
            var settings = ConfigurationManager.GetSection("versionSettings");
            if (settings != null)
            {
                NameValueCollection nameValueCollection = (NameValueCollection)settings;
                if (nameValueCollection != null && nameValueCollection.Keys != null && nameValueCollection.Keys.Count > 3)
                {
                    string versionKey = nameValueCollection.GetKey(3);
                    return nameValueCollection.Get(versionKey) == "Synerex Alnolor";
                }
            }

            return true;
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception ex = e.Exception;
            log.Error(ex);
            XtraMessageBox.Show(LanguageTranslate.GetText("message_error_common_run_error"), LanguageTranslate.GetText("message_error_common_system_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, in which case null is logged.
            Exception ex = e.ExceptionObject as Exception;
            log.Error(ex);

            XtraMessageBox.Show(LanguageTranslate.GetText("message_error_common_run_error"), LanguageTranslate.GetText("message_error_common_system_error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    internal class InstanceManager
    {
        /// <summary>
        /// Win32 show command 1 restores a minimized window to its normal size and position.
        /// </summary>
        const int WS_SHOWNORMAL = 1;

        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Returns the first other process with the same name and main module path, or null;
        /// reading MainModule can throw, and the catch rethrows to Main.
        /// </summary>
        public static Process RunningInstance()
        {
            try
            {
                Process current = Process.GetCurrentProcess();
                Process[] processes = Process.GetProcessesByName(current.ProcessName);
                foreach (Process process in processes)
                {
                    if ((current.Id != process.Id) && (current.MainModule.FileName == process.MainModule.FileName))
                    {
                        return process;
                    }
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public static void ShowRunningProcess(Process instance)
        {
            if (instance == null)
                return;
            // The window is restored first so that the SetForegroundWindow call brings it to the
            // front.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
