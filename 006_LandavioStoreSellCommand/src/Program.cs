/*
 * Parses the command line into a login name, a password and either a task number or a key. It
 * first checks that the database from the databaseSettings section can be opened. It then verifies
 * the password against the stored MD5 hash and hands the work to modules by notification:
 * "CALL_BY_SHELL" with a task bean, or "PSK_EDIT" with the key after a right check and skin setup.
 * Every failed check returns without output, and exceptions are only logged.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

using DevExpress.Skins;
using DevExpress.UserSkins;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Domain.Business;
using DevExpress.LookAndFeel;
using System.Data.Common;
using Npgsql;


namespace Landavio.Store.SellCommand
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] param)
        {
            try
            {
                if (param == null)
                {
                    return;
                }
                // Each argument is followed by a space, e.g. {"-U","u1","-P","pw","-K","k1"}
                // becomes "-U u1 -P pw -K k1 ".
                string cmdparam = "";
                foreach (string item in param)
                {
                    cmdparam += (item + " ");
                }
                if (!ServerConnect())
                {
                    return;
                }
                // This presence check is case-sensitive, while the splits below ignore case.
                if (!(cmdparam.Contains("-U") && cmdparam.Contains("-P") && (cmdparam.Contains("-K") || cmdparam.Contains("-T"))))
                {
                    return;
                }
                // In the example, this gives "-U u1 " and " pw -K k1 "; any further "-P" or "-p"
                // in the text yields more parts and ends the run.
                string[] arr = Regex.Split(cmdparam, "-P", RegexOptions.IgnoreCase);
                if (arr.Length != 2)
                {
                    return;
                }
                // Despite its name, this holds the text after -U and is used as the login name.
                string p1_pwd = arr[0].Replace("-U", "").Trim();
                // When both -T and -K appear, the -T path is taken.
                if (arr[1].Contains("-T"))
                {
                    string[] arr1 = Regex.Split(arr[1], "-T", RegexOptions.IgnoreCase);
                    ExecTask(p1_pwd, arr1[0].Trim(), arr1[1].Trim());
                }
                else
                {
                    // In the example, " pw -K k1 " gives the password "pw" and the key "k1" after
                    // trimming.
                    string[] arr1 = Regex.Split(arr[1], "-K", RegexOptions.IgnoreCase);
                    if (arr1.Length != 2)
                    {
                        return;
                    }
                    string p2_pwd = arr1[0].Trim();
                    string pskKey = arr1[1].Trim();

                    if (string.IsNullOrEmpty(p1_pwd) || string.IsNullOrEmpty(p2_pwd) || string.IsNullOrEmpty(pskKey))
                    {
                        return;
                    }
                    LandavioAppFacade facade = (LandavioAppFacade)LandavioAppFacade.Instance;
                    // MyModule's ModuleName is "ShellCommand", and IsLoginIn relies on
                    // MyModule.Instance, which OnRegister sets, so this retrieval comes before
                    // login.
                    facade.TryRetrieveModule("ShellCommand");
                    facade.TryRetrieveModule("NmsServerModule");
                    if (!IsLoginIn(p1_pwd, p2_pwd))
                    {
                        return;
                    }
                    // Only a user holding the right reaches the editor setup below.
                    if (!MyModule.Instance.IsCanEditPsk(p1_pwd))
                    {
                        return;
                    }
                    #region 设置界面背景
                    // Skins and the default font are set before any editor form is shown by the
                    // notification below.
                    SkinManager.EnableFormSkins();
                    BonusSkins.Register();
                    UserLookAndFeel.Default.SetSkinStyle("Black");
                    #endregion

                    #region 设置表格默认行高
                    DevExpress.Utils.AppearanceObject.DefaultFont = CommonMethods.DefaultFont;
                    #endregion 
                    LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
                    LandavioAppFacade.Instance.TryRetrieveModule("PskKeyboardModule");
                    CommonMethods.SasIsOk = true;
                    ((INotifier)LandavioAppFacade.Instance).SendNotification("PSK_EDIT", pskKey);

                }

            }
            catch (Exception ex)
            {
                MyModule.m_Log.Error(ex);
            }
        }

        private static void PrintToCmd(string context)
        {
        }
        /// <summary>
        /// 登录系统
        /// </summary>
        private static bool IsLoginIn(string loginname, string pwd)
        {
            // Returns false when the lookup throws, finds no user, or finds one without an Id; on
            // a match CurrentUser is initialised for later modules.
            User user = null;
            try
            {
                user = MyModule.Instance.Login(loginname);
            }
            catch
            {
                return false;
            }
            if (null == user || user.Id == null)
            {
                return false;
            }
            // The stored LoginPwd is compared with the MD5 hash of the given password, not with
            // the plain text.
            string pwdMd5 = Encryptor.GetMD5(pwd);
            if (user.LoginPwd != pwdMd5)
            {
                return false;
            }
            else
            {
                CurrentUser.Init(user);
            }
            return true;
        }

        /// <summary>
        /// 执行任务
        /// </summary>
        private static void ExecTask(string user, string pwd, string taskNo)
        {
            // Mirrors the key path's module retrieval and login, but without the right check.
            LandavioAppFacade facade = (LandavioAppFacade)LandavioAppFacade.Instance;
            facade.TryRetrieveModule("ShellCommand");
            facade.TryRetrieveModule("NmsServerModule");

            if (!IsLoginIn(user, pwd))
            {
                return;
            }

            // The bean carries the plain password as given on the command line.
            TaskShellBean shellBean = new TaskShellBean();
            shellBean.LoginName = user;
            shellBean.LoginPwd = pwd;
            shellBean.TaskNo = taskNo;
            ((INotifier)facade).SendNotification("CALL_BY_SHELL", shellBean);
        }

        public static bool ServerConnect()
        {
            // Only opens and closes a connection as a probe; any exception while creating or
            // opening it returns false, and Main then stops.
            object dbconfig = ConfigurationManager.GetSection("databaseSettings");
            NameValueCollection dbcfg = (NameValueCollection)dbconfig;
            string dbconnectionString = dbcfg.Get("db.connectionString");
            try {

                NpgsqlConnection DBConn = new NpgsqlConnection(dbconnectionString);
                DBConn.Open();
                DBConn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        
        }
    }
}
