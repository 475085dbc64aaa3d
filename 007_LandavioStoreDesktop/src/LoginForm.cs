/*
 * Runs the startup checks and the login screen. A background thread checks a server connection and
 * three Windows services while a timer on the UI thread waits for it, and when it finishes the
 * form swaps its progress memo for the user name and password fields. On a failed check, the
 * failure codes gathered in param go to an external repair program; its progress comes back as
 * WM_COPYDATA messages, and a reported overall success reruns the checks. Login compares the
 * stored MD5 hash, writes the recent user names back to an INI setting and sets DialogResult.OK;
 * closing the form any other way ends the application.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.Properties;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors;
using Spring.Dao;
using Spring.Transaction;
using System.Threading;
using System.Globalization;
using System.Drawing;
using System.Runtime.InteropServices;
using Landavio.Store.Repail;

namespace Landavio.Store.Desktop
{
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(LoginForm));

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Recent login names as read from the INI key; btnLogin_Click removes the current name and
        /// writes it back in front, so the first entry is the last successful login.
        /// </summary>
        private List<string> m_ListLoginNames = new List<string>();
        /// <summary>
        /// The Win32 WM_COPYDATA message id, which the repair program uses to send its progress
        /// text to this window.
        /// </summary>
        private const int WM_COPYDATA = 0x4A;
        //窗体是否可以关闭
        private bool m_IsClose = true;
        /// <summary>
        /// Failure codes collected by InitModule and passed as the command-line arguments of the
        /// repair program, for example "1|\"&lt;DatabasePath&gt;\";2" when the server check and the
        /// first service both fail.
        /// </summary>
        private string param = "";
        /// <summary>
        /// Repair progress text accumulated by DisposeMsg across several WM_COPYDATA messages;
        /// cleared when a new repair starts.
        /// </summary>
        private string m_text = "";
        public LoginForm()
        {
            InitializeComponent();
            // Starts in progress view (memo and exit button only); the login fields appear only
            // after timer1_Tick sees the background checks finish.
            ShowCtl(false);
            BackgroundImageStore = IconHelper.GetImage("loginFrm.png");
            SetLanguage();
            string version =  ScaleManagerHelper.GetAppValue("Scale Manager : ");
            string customizedVersion = "";
            lblVersion.Text = "Version : " + version + customizedVersion;
            InitLoginNames();
            this.Icon = CommonMethods.GetLogoIcon();
            btnLogin.Click += new EventHandler(btnLogin_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            newTextBox2.KeyPress += new KeyPressEventHandler(newTextBox2_KeyPress);
            FormClosing += new FormClosingEventHandler(LoginForm_FormClosing);
            myButton1.Click += new EventHandler(myButton1_Click);
            // The checks start from HandleCreated rather than here, because InitModule and
            // UpdateProgress call BeginInvoke, which needs the window handle to exist.
            HandleCreated += formChecking_HandleCreated;
            btnRepail.Click += new EventHandler(btnRepail_Click);
            comboBoxEdit1.Properties.AutoComplete = true;
            comboBoxEdit1.Properties.CaseSensitiveSearch = true;
            comboBoxEdit1.Properties.MaxLength = 50;
            newTextBox2.Properties.MaxLength = 10;
            //登录时双击直接导出相关信息
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(LoginForm_MouseDoubleClick);
        }

        /// <summary> 
        /// 登录时双击 - 导出log文件
        /// </summary>
        private void LoginForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Saves a screenshot next to the executable before opening the log export dialog; a
            // failed capture or save is ignored so the dialog still opens.
            try
            {
                Image img = ScreenCapture.CaptureScreen();
                img.Save(AppDomain.CurrentDomain.BaseDirectory + "\\login.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            catch { }
            ctlExportLog mn = new ctlExportLog();
            mn.ShowDialog();
            mn.Dispose();
        }
        /// <summary>
        /// 展示登录界面
        /// </summary>
        /// <param name="isLogin"></param>
        private void ShowCtl(bool isLogin)
        {
            // Button texts are reapplied each time the view switches.
            SetLanguage();
            SuspendLayout();
            comboBoxEdit1.Visible = isLogin;
            newTextBox2.Visible = isLogin;
            btnLogin.Visible = isLogin;
            btnCancel.Visible = isLogin;
            newMemoEdit1.Visible = !isLogin;
            // The repair and diagnose buttons are hidden in both views; only InitModule shows
            // them, and only after a failed check.
            btnRepail.Visible = false;
            btnCheckPorts.Visible = false;
            myButton1.Visible = !isLogin;
            ResumeLayout();
        }
        private void formChecking_HandleCreated(object sender, EventArgs e)
        {
            // Runs the upgrade check and, unless an install is pending, the background startup
            // checks.
            Init();
        }
        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Killing the process ends it at once, so FormClosing and Application.Exit never run
            // on this path.
            this.FindForm().DialogResult = DialogResult.Cancel;
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // m_IsClose stays true unless btnLogin_Click succeeds, so closing the form any other
            // way, such as Alt+F4, exits the whole application; login clears it first so the OK
            // result can close only this form.
            if (m_IsClose)
            {
                Application.Exit();
            }
        }

        private void newTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box runs the same login path as the button; the handler does
            // not use sender or e, so passing null is harmless.
            if (e.KeyChar == '\r')
            {
                btnLogin_Click(null, null);
            }
        }

        private void SetLanguage()
        {
            btnLogin.Text = LanguageTranslate.GetText("ui_login_login");
            btnCancel.Text = LanguageTranslate.GetText("ui_common_quit");
            btnCheckPorts.Text = LanguageTranslate.GetText("ui_common_diagnosis"); 
            myButton1.Text = CommonText.GetCommonText(TextType.Cancel);
            btnRepail.Text = LanguageTranslate.GetText("ui_login_repair");
        }

        /// <summary>
        /// 初始化Login Name 列表
        /// </summary>
        private void InitLoginNames()
        {
             // The section name "longin" must match the one btnLogin_Click writes, or the saved
             // list is never read back.
             string names = IniOperator.GetPrivateProfileString1("longin", "loginNames");
            if (string.IsNullOrEmpty(names))
                return;
            // A value without ';' is a single name; with it, "a;b;c" gives three entries in saved
            // order.
            if (names.Contains(";"))
                m_ListLoginNames = names.Split(';').ToList<string>();
            else
                m_ListLoginNames.Add(names);
            if (m_ListLoginNames.Count > 0)
            {
                comboBoxEdit1.Properties.Items.AddRange(m_ListLoginNames.ToArray());
                // Selecting index 0 preselects the most recent user, which later makes timer1_Tick
                // focus the password box instead of the name box.
                comboBoxEdit1.SelectedIndex = 0;
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Same immediate exit as myButton1_Click; no closing events run.
            this.DialogResult = DialogResult.Cancel;
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        void btnLogin_Click(object sender, EventArgs e)
        {
            // The licence check comes first, so an expired install cannot reach restore or login.
            if (!IsCanUseOn())
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_license_expired"), LanguageTranslate.GetText("ui_common_info"),
                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断数据恢复是否成功
            string result =IniOperator.GetPrivateProfileString1("RestoreResult", "result");
            // Only the exact string "false" counts as a failed restore; an empty or missing value
            // goes straight to the login checks.
            if (result == "false")
            {//恢复失败
                if (XtraMessageBox.Show(LanguageTranslate.GetText("message_error_restore_fail_resume"), CommonText.GetCommonText(TextType.Question),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {     
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.Multiselect = false;
                    openFileDialog1.Filter = "(*.bak)|*.bak";
                    // The dialog opens in the saved backup folder when one is set, otherwise in
                    // the dialog's default location.
                    if (!string.IsNullOrEmpty(Settings.Default.defaltBackupPath))
                    {
                        openFileDialog1.InitialDirectory = Settings.Default.defaltBackupPath;
                    }
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        String filenameArrs;
                        string name = openFileDialog1.SafeFileName.Replace(".bak", "");

                        int nameLength = name.Length;

                        filenameArrs = name;
                        int max = 40;

                        // GetChineseCharCount returns how many leading characters fit within its
                        // width limit, so max is at most 40 and usually less. Example: a 40-letter
                        // ASCII name gives 37, so the name is cut to 37 characters plus "..."; a
                        // 10-letter name gives 10, is not longer than max, and shows in full with
                        // ".bak".
                        int length = GetChineseCharCount(filenameArrs);
                        if (length < 40)
                        {
                            max = length;
                        }
                        if (nameLength > max)
                        {
                            filenameArrs = name.Substring(0, max) + "...";
                        }
                        else
                        {
                            filenameArrs = name + ".bak";
                        }

                        frmWaiting waitFrm = new frmWaiting(false);
                        waitFrm.Size = new System.Drawing.Size(335, 120);
                        waitFrm.SetText(LanguageTranslate.GetText("message_info_restore_restoring") + "\r\n" + LanguageTranslate.GetText("ui_login_file_name") + ":\r\n" + filenameArrs);
                        // Restore is started before the wait dialog is shown modally; ShowDialog
                        // then blocks here until the wait form closes itself.
                        waitFrm.Restore(openFileDialog1.FileName);

                        waitFrm.ShowDialog();
                        bool isNeedRestar = waitFrm.m_isNeedRestar;
                        waitFrm.Dispose();
                        // Login continues with the name and password checks only when the wait
                        // form reports that a restart is needed; otherwise the click ends here.
                        if (!isNeedRestar)
                            return;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            // The name is trimmed before the empty check and the lookup, so "  admin " is looked
            // up as "admin".
            string userName = comboBoxEdit1.Text.Trim();   
            if (string.IsNullOrEmpty(userName))
            {
                comboBoxEdit1.Focus();
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_null_user"),
                    LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(newTextBox2.Text))
            {
                newTextBox2.Focus();
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_null_pwd"), LanguageTranslate.GetText("ui_common_info"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!string.IsNullOrEmpty(userName))
            {
                Domain.Entity.User user = null;
                try
                {
                    // Only the name is sent to the module; the password is checked locally against
                    // the returned user's hash below.
                    user = MyModule.Instance.Login(userName);
                }
                catch (DataAccessException exx)
                {
                    // Data-access and transaction failures both report the database as
                    // unavailable; any other exception reports that the module is not loaded,
                    // since the first matching catch wins.
                    m_Log.Error(exx);  
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_databese_unavailable"), LanguageTranslate.GetText("ui_common_info"),
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                catch (TransactionException ex1)
                {
                    m_Log.Error(ex1);
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_databese_unavailable"), LanguageTranslate.GetText("ui_common_info"),
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                catch (Exception ex2)
                {
                    m_Log.Error(ex2);
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_module_not_loaded"), LanguageTranslate.GetText("ui_common_info"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A null user or one without an Id means the name is unknown.
                if (user == null || user.Id == null)
                {
                    comboBoxEdit1.Focus();
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_error_user"), LanguageTranslate.GetText("ui_common_info"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The typed password is hashed with MD5 and compared as a string with the stored
                // LoginPwd, so both must use the same hash encoding.
                string currentPwd = Encryptor.GetMD5(newTextBox2.Text);
                if (user.LoginPwd != currentPwd)
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("message_error_login_wrong_pwd"), LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    newTextBox2.Focus();
                    newTextBox2.SelectAll();
                    return;
                }
                CurrentUser.Init(user);
                // Moving the current name to the front keeps the list free of duplicates of it.
                // Example: saved "a;b;c", login as b, writes "b;a;c".
                if (m_ListLoginNames.Contains(userName))
                {
                    m_ListLoginNames.Remove(userName);
                }
                string writeValue = userName;
                if (m_ListLoginNames.Count > 0)
                {
                    foreach (string item in m_ListLoginNames)
                    {
                        writeValue += ";" + item;
                    }
                }
                // Written to the same "longin"/"loginNames" key that InitLoginNames reads.
                IniOperator.WritePrivateProfileString1("longin", "loginNames", writeValue);
            } 
            // Must be cleared before setting DialogResult, because that closes the form and fires
            // FormClosing, which would otherwise call Application.Exit.
            m_IsClose = false;
            this.DialogResult = DialogResult.OK;
            // Login time and the login log are recorded after the dialog result is set; the form
            // closes only after this handler returns.
            CommonMethods.LoginTime = DateTime.Now;
            SaveLoginLog();
        }
        /// <summary>
        /// Walks the string adding width 1 per character and 1 more for any code above 255, and
        /// stops once the total passes 36. The return value is the number of characters counted,
        /// not the number above 255.
        /// </summary>
        private static int GetChineseCharCount(string s)
        {
            // Example: 40 ASCII letters stop at the 37th (width 37), returning 37; a run of wide
            // characters reaches width 37 on the 19th, which breaks before it is counted,
            // returning 18.
            int count = 0;
            int len = 0;
            foreach (char c in s)
            {
                if (Convert.ToInt32(c) > 255)
                {//是中文
                    len += 1;
                    if (len > 36)
                        break;
                }
                len += 1;

                count += 1;
                if (len > 36)
                    break;
            }
            return count;
        }
        /// <summary>
        /// 判断是否MT,MT免试用，其他实施单位默认6.30过期
        /// </summary>
        private bool IsCanUseOn()
        {
            // When IconHelper.IsMT is set the check always passes.
            if (IconHelper.IsMT)
            {return true;}

            // Otherwise use is refused once the current local time passes the fixed cutoff parsed
            // here.
            if (DateTime.Now > Convert.ToDateTime("2023-6-30 23:59:59"))
            {return false;}

            return true;
        }
        /// <summary>
        /// 启动数据库服务
        /// </summary>
        private void StartPgServer()
        {
            // Checks the "ScaleManagerDB" Windows service and, if ProcessOperate reports it not
            // started, kills any process named "postgres" before starting it; any error is
            // swallowed.
            try
            {
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController("ScaleManagerDB");
                if (!ProcessOperate.IsServiceControllerStart(sc))
                {
                    ProcessOperate.KillProcess("postgres");
                    sc.Start();
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs a hidden cmd.exe, writes the command to its input and reads all output until the
        /// shell exits; returns false only when an exception is thrown.
        /// </summary>
        private bool StartCmd(string command)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = false;
                p.StartInfo.CreateNoWindow = true;

                p.Start();
                // "exit" is appended with no separator, so the caller's command must end with a
                // line break for the shell to run exit as its own command and let ReadToEnd
                // finish.
                p.StandardInput.WriteLine(command + "exit");

                p.StandardInput.AutoFlush = true;
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                p.Close();
                Console.WriteLine(output);
            }
            catch
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Reads the port from the "db.connectionString" entry of the "databaseSettings" config
        /// section, falling back to "5438" when the string is empty or has no port part.
        /// </summary>
        private string GetPort()
        {
            var section = System.Configuration.ConfigurationManager.GetSection("databaseSettings");
            var databaseSettings = (System.Collections.Specialized.NameValueCollection)section;
            string connString = databaseSettings.Get("db.connectionString");
            if (string.IsNullOrEmpty(connString))
                {return "5438";}
            // Takes the first ';'-separated part containing "Port" and strips "Port=". Example:
            // "Server=x;Port=5432;Database=d" gives "5432"; a space before the key stays in the
            // result.
            string[] coms = connString.Split(';');
            foreach (string com in coms)
            {
                if (com.Contains("Port"))
                {
                    string port = com.Replace("Port=", "");
                    return port;
                }
            }
            return "5438";
        }
        /// <summary>
        /// Same parsing as GetPort for the "Database" part, falling back to "scalemanager".
        /// </summary>
        private string GetDbName()
        {
            var section = System.Configuration.ConfigurationManager.GetSection("databaseSettings");
            var databaseSettings = (System.Collections.Specialized.NameValueCollection)section;
            string connString = databaseSettings.Get("db.connectionString");
            if (string.IsNullOrEmpty(connString))
            { return "scalemanager"; }
            string[] coms = connString.Split(';');
            foreach (string com in coms)
            {
                if (com.Contains("Database"))
                {
                    string port = com.Replace("Database=", "");
                    return port;
                }
            }
            return "scalemanager";
        }
        /// <summary>
        /// Same parsing for the "User ID" part, falling back to "scalemanager".
        /// </summary>
        private string GetUserId()
        {
            var section = System.Configuration.ConfigurationManager.GetSection("databaseSettings");
            var databaseSettings = (System.Collections.Specialized.NameValueCollection)section;
            string connString = databaseSettings.Get("db.connectionString");
            if (string.IsNullOrEmpty(connString))
            { return "scalemanager"; }
            string[] coms = connString.Split(';');
            foreach (string com in coms)
            {
                if (com.Contains("User ID"))
                {
                    string port = com.Replace("User ID=", "");
                    return port;
                }
            }
            return "scalemanager";
        }
        /// <summary>
        /// Same parsing for the "Password" part; the fallback is returned when the string or part
        /// is missing.
        /// </summary>
        private string GetPassword()
        {
            var section = System.Configuration.ConfigurationManager.GetSection("databaseSettings");
            var databaseSettings = (System.Collections.Specialized.NameValueCollection)section;
            string connString = databaseSettings.Get("db.connectionString");
            if (string.IsNullOrEmpty(connString))
            { return "DB_PASSWORD_PLACEHOLDER"; }
            string[] coms = connString.Split(';');
            foreach (string com in coms)
            {
                if (com.Contains("Password"))
                {
                    string port = com.Replace("Password=", "");
                    return port;
                }
            }
            return "DB_PASSWORD_PLACEHOLDER";
        }
        public void Init()
        {
            // With an unfinished upgrade, the installer has been launched and no checks start, so
            // the form stays in progress view with only the exit button.
            if (UpgradeSoft() == false)
            {
                return;
            }
            // The timer ticks on the UI thread every 100 ms and polls the isFinish field that the
            // worker thread sets.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Tick += new EventHandler(timer1_Tick);
            timer.Interval = 100;
            timer.Enabled = true;
            // The checks run on a separate thread because they sleep and poll services for seconds
            // at a time.
            Thread t = new Thread(new ThreadStart(InitModule));
            t.Start();
        }
        /// <summary>
        /// Set only by the worker thread once every check has passed and the modules have loaded;
        /// the timer reads it to switch to the login view.
        /// </summary>
        private bool isFinish = false;
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Until the field is set each tick does nothing; once set, the timer stops so the
            // switch happens exactly once.
            if (isFinish)
            {
                System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
                timer.Enabled = false;
                ShowCtl(true);
                if (!string.IsNullOrEmpty(comboBoxEdit1.Text))
                { this.newTextBox2.Focus();}
                else
                { this.comboBoxEdit1.Focus(); }
            }
        }
        private void InitModule()
        {
            try
            {
                // A new thread does not take the UI thread's culture by default, so it is set
                // before any translated text is built.
                CultureInfo cultureinfo = new CultureInfo(CommonMethods.GetCurrentLanguageCode());
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureinfo;
                Thread.Sleep(1000);
                // This local flag, not the field of the same name, tracks whether every check
                // passed; the field is set only after the modules load.
                bool isFinish = true;
                string text = "";
                if (!ScaleInstruction.ServerConnect())
                {
                    isFinish = false;
                    text +=  LanguageTranslate.GetText("ui_login_database_connect_failed");
                    // The server code 1 carries the quoted DatabasePath setting so the repair
                    // program knows where the database is.
                    param += "1|\"" + ScaleManagerHelper.GetAppValue("DatabasePath") + "\"";
                }
                else
                {
                    text += LanguageTranslate.GetText("ui_login_database_connect_success");
                }
                // Each UpdateProgress call replaces the memo with the cumulative text, so later
                // lines keep the earlier results.
                UpdateProgress(text);               
                Thread.Sleep(500);
                System.ServiceProcess.ServiceController serverOfJMS = new System.ServiceProcess.ServiceController("JStar Message Service");
                // A service that is still starting is polled once a second until it leaves
                // StartPending; fresh ServiceController objects are created because an existing
                // one keeps its cached status.
                if (serverOfJMS.Status.Equals(System.ServiceProcess.ServiceControllerStatus.StartPending))
                {//服务启动中，请耐心等候
                    UpdateProgress(text + "\r\n" + LanguageTranslate.GetText("ui_login_jms_connecting"));
                    while (new System.ServiceProcess.ServiceController("JStar Message Service").Status.Equals(System.ServiceProcess.ServiceControllerStatus.StartPending))
                    {//服务启动中，则等一秒再判断该服务是否已启动
                        Thread.Sleep(1000); 
                    }
                    serverOfJMS = new System.ServiceProcess.ServiceController("JStar Message Service");
                }
                // Any state other than Running, including Stopped or a stuck pending state, counts
                // as a failure. A service that is not installed makes Status throw, which the
                // outer catch only logs.
                if (serverOfJMS.Status.Equals(System.ServiceProcess.ServiceControllerStatus.Running))
                {//运行中
                    text += "\r\n" + LanguageTranslate.GetText("ui_login_jms_connect_success");
                }
                else
                {//停止
                    isFinish = false;
                    text += "\r\n" + LanguageTranslate.GetText("ui_login_jms_connect_failed");
                    // Service codes are appended as ";2", ";3" and ";4" after the server code, so
                    // the repair program receives only the parts that failed.
                    param += ";2";
                }
                UpdateProgress(text);
                Thread.Sleep(500);
                System.ServiceProcess.ServiceController serverOfJTS = new System.ServiceProcess.ServiceController("JStar Store Task Service");
                if (serverOfJTS.Status.Equals(System.ServiceProcess.ServiceControllerStatus.StartPending))
                {//服务启动中，请耐心等候
                    UpdateProgress(text + "\r\n" + LanguageTranslate.GetText("ui_login_jts_connecting"));
                    while (new System.ServiceProcess.ServiceController("JStar Store Task Service").Status.Equals(System.ServiceProcess.ServiceControllerStatus.StartPending))
                    {//服务启动中，则等一秒再判断该服务是否已启动
                        Thread.Sleep(1000); 
                    }
                    serverOfJTS = new System.ServiceProcess.ServiceController("JStar Store Task Service");
                }
                if (serverOfJTS.Status.Equals(System.ServiceProcess.ServiceControllerStatus.Running))
                {//运行中
                    text += "\r\n" + LanguageTranslate.GetText("ui_login_jts_connect_success");
                }
                else
                {//停止
                    isFinish = false;
                    text += "\r\n" + LanguageTranslate.GetText("ui_login_jts_connect_failed");
                    param += ";3";
                }
                UpdateProgress(text);
                Thread.Sleep(500);
                System.ServiceProcess.ServiceController serverOfSk = new System.ServiceProcess.ServiceController("MTAutoMonitor");
                if (serverOfSk.Status.Equals(System.ServiceProcess.ServiceControllerStatus.StartPending))
                {//服务启动中，请耐心等候
                    UpdateProgress(text + "\r\n" + LanguageTranslate.GetText("ui_login_sk_connecting"));
                    while (new System.ServiceProcess.ServiceController("MTAutoMonitor").Status.Equals(System.ServiceProcess.ServiceControllerStatus.StartPending))
                    {//服务启动中，则等一秒再判断该服务是否已启动
                        Thread.Sleep(1000); 
                    }
                    serverOfSk = new System.ServiceProcess.ServiceController("MTAutoMonitor");
                }
                if (serverOfSk.Status.Equals(System.ServiceProcess.ServiceControllerStatus.Running))
                {//运行中
                    text += "\r\n" + LanguageTranslate.GetText("ui_login_sk_connect_success");
                }
                else
                {//停止
                    isFinish = false;
                    text += "\r\n" + LanguageTranslate.GetText("ui_login_sk_connect_failed");
                    param += ";4";
                }
                UpdateProgress(text);
                // All checks passed: module loading is retried every 2 seconds until DoLoad
                // succeeds, and only then is the field set for the timer.
                if (isFinish)
                {
                    text += "\r\n" + LanguageTranslate.GetText("message_error_login_module_not_loaded");
                    UpdateProgress(text);
                    while (!DoLoad())
                    {
                        System.Threading.Thread.Sleep(2000);
                    }
                    this.isFinish = true;
                }
                else
                {
                    // On failure the repair button, and the diagnose button when a "Port" app
                    // setting exists, are shown through BeginInvoke because this code runs off the
                    // UI thread.
                    ThreadStart app = new ThreadStart(() =>
                    {
                        btnRepail.Visible = true;
                        if (!string.IsNullOrEmpty(ScaleManagerHelper.GetAppValue("Port")))
                        {
                           btnCheckPorts.Visible = true;
                        }
                    });
                    this.BeginInvoke(app);
                }
            }
            catch (Exception e)
            {
                MyModule.m_Log.Error(e);
            }
        }
        /// <summary>
        /// Retrieves the three named modules and then loads the system configuration; any exception
        /// is shown in a message box and returned as false, which makes InitModule wait and retry.
        /// </summary>
        private bool DoLoad()
        {
            try
            {
                LandavioAppFacade.Instance.TryRetrieveModule("DesktopMainModule");
                LandavioAppFacade.Instance.TryRetrieveModule("CommonControl");
                LandavioAppFacade.Instance.TryRetrieveModule("NmsServerModule");
                MyModule.Instance.LoadSystemConfig();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }
        #region 升级

        /// <summary>
        /// 升级
        /// </summary>
        private bool UpgradeSoft()
        {
            // Only an IsFinished value of "false" in any letter case, together with a non-empty
            // SoftPath, blocks startup; an empty or other value lets the checks run.
            string result = IniOperator.GetPrivateProfileString1("Upgrade", "IsFinished");
            if (string.IsNullOrEmpty(result))
                { return true; }
            if (result.ToLower() != "false")
                { return true; }
            string exe = IniOperator.GetPrivateProfileString1("Upgrade", "SoftPath");
            if (string.IsNullOrEmpty(exe))
            { return true; }
            XtraMessageBox.Show(LanguageTranslate.GetText("message_error_update_install_failed"), LanguageTranslate.GetText("ui_common_info"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                // Whether the installer starts or not, the method returns false, so startup does
                // not continue in this session.
                System.Diagnostics.Process.Start(exe);
            }
            catch
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("ui_update_no_install_file"), LanguageTranslate.GetText("ui_common_info"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }
        #endregion

        #region 显示过程
        private void btnRepail_Click(object sender, EventArgs e)
        {
            try
            {
                // The repair program is started from the application folder with param as its
                // arguments and reports back through WM_COPYDATA.
                string exe = AppDomain.CurrentDomain.BaseDirectory + "Landavio.Store.Repail.exe";
                System.Diagnostics.Process.Start(exe, param);
                // The button stays disabled until DisposeMsg receives "false"; the memo and
                // accumulated text are cleared so the repair messages start fresh.
                btnRepail.Enabled = false;
                m_text = "";
                newMemoEdit1.Text = "";
            }
            catch
            { }
        }
        private void UpdateProgress(string text)
        {
            // Called from the worker thread, so the memo update is queued onto the UI thread with
            // BeginInvoke instead of touching the control directly.
            ThreadStart app = new ThreadStart(() =>
            {
                newMemoEdit1.Text = text;
            });
            this.BeginInvoke(app);
        }
        private void SaveLoginLog()
        {
            Domain.Entity.LoginLog lg = new Domain.Entity.LoginLog();
            lg.LoginTime = DateTime.Now;
            // Uses the combo's raw text, not the trimmed name checked during login.
            lg.LoginName = comboBoxEdit1.Text;
            // The source is recorded as the literal "host".
            lg.FromIp = "host";
            MyModule.Instance.InsertLoginLog(lg);
        }
        /// <summary>
        /// 长文本消息
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            // Runs on the window's own thread, so DisposeMsg can update controls directly.
            switch (m.Msg)
            {
                case WM_COPYDATA:
                    COPYDATASTRUCT cp = new COPYDATASTRUCT();
                    Type mytype = cp.GetType();
                    // The lParam of WM_COPYDATA points to a COPYDATASTRUCT, which is marshalled
                    // into the managed struct to read lpData; every other message goes to the base
                    // handler.
                    cp = (COPYDATASTRUCT)m.GetLParam(mytype);//接受类型
                    DisposeMsg(cp.lpData);
                    break;

                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }
        /// <summary>
        /// 处理修复结果
        /// </summary>
        /// <param name="msg"></param>
        private void DisposeMsg(string msg)
        {       
            // This local flag shadows the DoLoad method name; it becomes true only on the final
            // "true" message.
            bool DoLoad = false;
            // The prefix number matches the code sent in param: 1 for the server, 2 to 4 for the
            // three services. Contains is used rather than StartsWith, so "1|" is checked first
            // anywhere in the message.
            if (msg.Contains("1|"))
            {
                string ny = msg.Replace("1|", "");
                // The rest of the message is compared with MsgNote enum names. Example:
                // "2|Succeed" becomes "Succeed" and matches MsgNote.Succeed.
                if (ny == MsgNote.Succeed.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_database_repair_success") + "\r\n";
                }
                else if (ny == MsgNote.ServiceError.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_database_repair_failed") + "\r\n";
                }
                else if(ny == MsgNote.BeginRestart.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_restart_database") + "\r\n";
                }
                else
                {
                    // For code 1 any other text is shown after the missing-database-file message;
                    // for codes 2 to 4 unknown text adds nothing.
                    m_text += LanguageTranslate.GetText("ui_login_miss_database_file") + ny + "\r\n";
                }
            }
            else if (msg.Contains("2|"))
            {
                string rs = msg.Replace("2|", "");
                if (rs == MsgNote.Succeed.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_jms_repair_success") + "\r\n";
                }
                else if (rs == MsgNote.ServiceError.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_jms_repair_failed") + "\r\n";
                }
                else if (rs == MsgNote.BeginRestart.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_restart_jms") + "\r\n";
                }
            }
            else if (msg.Contains("3|"))
            {
                string tr = msg.Replace("3|", "");
                if (tr == MsgNote.Succeed.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_jts_repair_success") + "\r\n";
                }
                else if (tr == MsgNote.ServiceError.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_jts_repair_failed") + "\r\n";
                }
                else if (tr == MsgNote.BeginRestart.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_restart_jts") + "\r\n";
                }
            }
            else if (msg.Contains("4|"))
            {
                string tr = msg.Replace("4|", "");
                if (tr == MsgNote.Succeed.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_sk_repair_success") + "\r\n";
                }
                else if (tr == MsgNote.ServiceError.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_sk_repair_failed") + "\r\n";
                }
                else if (tr == MsgNote.BeginRestart.ToString())
                {
                    m_text += LanguageTranslate.GetText("ui_login_restart_sk") + "\r\n";
                }
            }
            // "true" and "false" are the overall results: success reruns the startup checks on a
            // new thread, failure re-enables the repair button so the user can try again.
            if (msg == "true")
            {
                DoLoad = true;
                m_text += LanguageTranslate.GetText("ui_login_repair_success") + "\r\n";
            }
            else if (msg == "false")
            {
                m_text += LanguageTranslate.GetText("ui_login_repair_failed");
                btnRepail.Enabled = true;
            }
            newMemoEdit1.Text = m_text;
            if (DoLoad)
            {
                Thread t = new Thread(new ThreadStart(InitModule));
                t.Start();
            }
        }
        /// <summary>
        /// 启动端口检测工具
        /// </summary>
        private void btnCheckPorts_Click(object sender, EventArgs e)
        {
            // The port check tool is started only if no running process has "PortCheck" in its
            // name, so repeated clicks do not open several copies; errors are ignored.
            try
            {
                int m = 0;
                System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process p in ps)
                {
                    if (p.ProcessName.Contains("PortCheck"))
                    {
                        m++;
                    }
                }
                if (m == 0)
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    // The working directory is set to the application folder so the relative file
                    // name is found there.
                    p.StartInfo.WorkingDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
                    p.StartInfo.FileName = "Landavio.Store.PortCheck.exe";
                    p.Start();
                }
            }
            catch
            { }
        }
    #endregion
    }
}
