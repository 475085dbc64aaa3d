/*
 * Runs as a Windows service that keeps ScaleManagerTaskNote.exe alive in the active console user's
 * session. OnStart launches the exe from the service's base directory and starts a one-minute
 * timer. On each tick the service scans for processes whose name contains ScaleManagerTaskNote. It
 * kills every match and launches a fresh copy if none could be reached, if any is in session 0 or
 * can't be accessed, or if the shut flag in scalemanager.ini is "1". OnStop kills the matching
 * processes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ServiceProcess;
using System.Diagnostics;
using System.Threading;
using Cjwdev.WindowsApi;
using Landavio.Store.Common;
using log4net;

namespace Landavio.Store.TaskNote
{
    public class TaskNoteService : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;

        public static readonly ILog m_Log = LogManager.GetLogger(typeof(TaskNoteService));

        public TaskNoteService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            string appPath = AppDomain.CurrentDomain.BaseDirectory + "ScaleManagerTaskNote.exe";
            m_Log.Info(appPath);
            AppStart(appPath);

            System.Timers.Timer timersTimer = new global::System.Timers.Timer();
            timersTimer.Enabled = true;
            // The 60000 ms interval means a check runs once a minute. The first Elapsed comes one
            // interval after enabling, by which time the handler below is attached.
            timersTimer.Interval = 60000;
            timersTimer.Elapsed+=new System.Timers.ElapsedEventHandler(timersTimer_Elapsed);
        }

        /// <summary>
        /// Monitor the program is running, and when the procress stop will restart.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timersTimer_Elapsed(object sender, EventArgs e)
        {
            RunProcess("ScaleManagerTaskNote");
        }

        //
        //Whether the process runs properly, if not will restart the process
        //
        private void RunProcess(string processName)
        {
            try
            {
                bool running = false;           //means the program is running.
                bool abnormal = false;          //means the process could not be accessed.
                bool isUpdate = false;          //Is updated
                bool attack = false;            //The process runs in session 0

                Process[] ps = Process.GetProcesses();
                foreach (Process p in ps)
                {
                    // Contains matches any process whose name includes the text, so a process
                    // named with an extra prefix or suffix also counts.
                    if (p.ProcessName.Contains(processName))
                    {
                        try
                        {
                            // A copy in session 0 is running in the service session rather than on
                            // a user desktop, so it forces a restart into the console session.
                            if (p.SessionId == 0)
                                attack = true;

                            var hander = p.Handle;    //Accessing the Handle throws when the process is in an abnormal state
                            // This is set only when some match's Handle can be read. If every
                            // match throws, or there are none, it stays false.
                            running = true;
                        }
                        catch
                        {
                            abnormal = true;
                        }
                    }
                }

                string update = IniOperator.GetPrivateProfileString1("NoteService", "shut");
                if (!string.IsNullOrEmpty(update) && update == "1")
                    isUpdate = true;
                // For example, one healthy match in session 1 with shut unset leaves all four
                // flags false, so nothing happens this tick.
                if (!running || abnormal || isUpdate || attack)
                {
                    if (isUpdate)
                        IniOperator.WritePrivateProfileString1("NoteService", "shut", "0");
                    // If killing throws, the outer catch swallows it and AppStart is skipped. The
                    // next tick tries again.
                    KillProcess(processName);
                    string appPath1 = AppDomain.CurrentDomain.BaseDirectory + "ScaleManagerTaskNote.exe";
                    m_Log.Info(appPath1);
                    AppStart(appPath1);
                }
            }
            catch (Exception)
            {
            }
        }

        //
        //When stop service, kill the ScaleManagerTaskNote.exe 
        //
        protected override void OnStop()
        {
            try
            {       
                KillProcess("ScaleManagerTaskNote");
            }
            catch (Exception ex)
            {
                m_Log.Error("Failed to kill Process ScaleManagerTaskNote.exe when stop service，" + ex.Message); 
            }
        }

        //
        //Use Session Level to Start Process
        //
        public void AppStart(string appPath)
        {
            try
            {
                string pathName = appPath;
                IntPtr userToken = IntPtr.Zero;
                // This gets the token of the user on the physical console. If no token is
                // returned, userToken stays IntPtr.Zero and the close below is skipped.
                ApiDefinitions.WTSQueryUserToken(ApiDefinitions.WTSGetActiveConsoleSessionId(), ref userToken);
                ApiDefinitions.PROCESS_INFORMATION procInfo = new ApiDefinitions.PROCESS_INFORMATION();
                ApiDefinitions.STARTUPINFO startInfo = new ApiDefinitions.STARTUPINFO();
                // cb must hold the structure size for the native call to accept startInfo.
                startInfo.cb = ((uint)System.Runtime.InteropServices.Marshal.SizeOf(startInfo));
                // The command line is empty, the flags are 0, and the environment and working
                // directory are passed as zero/null, following the Win32 CreateProcessAsUser
                // parameter order.
                ApiDefinitions.CreateProcessAsUser(userToken, pathName, "",
                                                       IntPtr.Zero, IntPtr.Zero, false, 0, IntPtr.Zero,
                                                       null, ref startInfo, out procInfo);
                if (userToken != IntPtr.Zero)
                {
                    ApiDefinitions.CloseHandle(userToken);
                }
            }
            catch (System.Exception ex)
            {
                m_Log.Error("Failed to start ScaleManagerTaskNote.exe，" + ex.Message); 
            }
        }

        //
        //Kill The Process
        //
        public static void KillProcess(string processName)
        {
            // An exception from one Kill ends the loop, so later matches are left running and the
            // exception reaches the caller.
            Process[] myproc = Process.GetProcesses();
            foreach (Process item in myproc)
            {
                if (item.ProcessName.Contains(processName))
                {
                    item.Kill();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
