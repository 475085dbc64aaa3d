/*
 * Repairs a local installation according to a semicolon-separated task list in the first argument,
 * and reports progress to a window titled "Scale Manager" through WM_COPYDATA messages. Main
 * handles the entries in order. A "0|" entry kills the processes bound to the listed ports, a "1|"
 * entry restores pg_ctl.exe and starts the database service, and entries holding 2, 3 or 4 start
 * named Windows services through RepailService. The first failure sends "false" and stops, while
 * finishing the list sends "true". Service status is polled once a second through freshly created
 * ServiceController objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.ServiceProcess;
using System.Threading;
using System.Runtime.InteropServices;

namespace Landavio.Store.Repail
{
    /// <summary>
    /// Mirrors the Win32 COPYDATASTRUCT; lpData is marshaled as an ANSI string pointer, so cbData
    /// must count bytes including the terminator.
    /// </summary>
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }

    /// <summary>
    /// MSG消息的枚举  
    /// </summary>
    public enum MsgNote
    {
        /// <summary>
        /// Values reach the receiver by name, because string concatenation yields text such as
        /// "3|ServiceError".
        /// </summary>
        Succeed,
        NoFindFile,
        ServiceError,//服务启动失败
        BeginRestart//正在启动问题
    }

    static class Program
    {
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(int hWnd, //信息发往的窗口的句柄  
                                      int Msg, //消息ID  
                                      int wParam, //参数1  
                                      ref COPYDATASTRUCT lParam//参数2,将自定义结构数据通过这个结构传送  
        );

        /// <summary>
        /// The Win32 WM_COPYDATA message id (0x4A).
        /// </summary>
        private static int WM_COPYDATA = 74;

        [STAThread]
        private static void Main(string[] param)
        {
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                // With no argument the program exits without sending any message.
                if (param == null || param.Length <= 0)
                    return;

                List<string> list = new List<string>();
                // For example, "0|5432,8080;1|C:\pg;2" yields three entries, handled left to
                // right.
                list = param[0].Split(';').ToList();

                foreach (var index in list)
                {
                    //释放端口
                    if (index.Contains("0|"))
                    {
                        // "0|5432,8080" becomes ["5432","8080"]; a non-numeric port makes
                        // int.Parse throw, and the outer catch reports "false".
                        var ports = index.Replace("0|", "").Split(',').ToList();
                        // ReleasePort returns true unless it throws, so failures here arrive
                        // through the catch block.
                        bool releasePortResult = ReleasePort(ports);
                        if (!releasePortResult)
                        {
                            SendMsg("false");
                            return;
                        }
                        continue;
                    }

                    //修复PostgreSQL
                    if (index.Contains("1|"))
                    {
                        var path = index.Replace("1|", "");
                        // The entry carries the install root, and the executable is expected under
                        // its bin folder.
                        var pgCtl = path + "\\bin\\pg_ctl.exe";
                        if (!File.Exists(pgCtl))
                        {
                            // A ".txt" copy beside the executable is restored in its place when
                            // the real file is absent.
                            if (File.Exists(pgCtl + ".txt"))
                            {
                                File.Copy(pgCtl + ".txt", pgCtl);
                            }
                            else
                            {
                                // The missing file is named first, then the overall failure is
                                // sent.
                                SendMsg("1|pg_ctl.exe");
                                SendMsg("false");
                                return;
                            }
                        }

                        // The service name is fixed no matter which path was passed, and status
                        // messages carry the tag "1".
                        bool repailResult = RepailService("ScaleManagerDB", "1");
                        if (!repailResult)
                        {
                            SendMsg("false");
                            return;
                        }
                        continue;
                    }

                    //修复JStar.MessageService
                    if (index.Contains("2"))
                    {
                        // Matching uses Contains, so order matters: "0|3020" was already taken by
                        // the port branch, and any later entry holding the digit 2 lands here.
                        bool repailResult = RepailService("JStar Message Service", "2");
                        if (!repailResult)
                        {
                            SendMsg("false");
                            return;
                        }

                        //若后面紧跟着修复StoreTaskService，则等待，直到JStar.MessageService启动后再启动StoreTaskService
                        if (list.Contains("3"))
                            continue;

                        // This runs only when no entry equals exactly "3" (list.Contains is an
                        // exact match). In that case the task service is restarted here so that it
                        // starts after the message service.
                        var serviceName = "JStar Store Task Service";
                        var sc = new ServiceController(serviceName);
                        if (sc.Status.Equals(ServiceControllerStatus.Running))
                        {
                            sc.Stop();
                            // A new controller is built on each poll because a ServiceController
                            // keeps its cached status until refreshed. The loop has no time limit.
                            while (!new ServiceController(serviceName).Status.Equals(ServiceControllerStatus.Stopped))
                            {
                                Thread.Sleep(1000);
                            }
                        }
                        sc = new ServiceController(serviceName);
                        sc.Start();
                        // Once the service leaves StartPending, any state other than Running
                        // counts as failure.
                        while (new ServiceController(serviceName).Status.Equals(ServiceControllerStatus.StartPending))
                        {
                            Thread.Sleep(1000);
                        }
                        sc = new ServiceController(serviceName);
                        if (sc.Status.Equals(ServiceControllerStatus.Running))
                            continue;

                        SendMsg("false");
                        return;
                    }

                    //修复JStarStoreTaskService
                    if (index.Contains("3"))
                    {
                        // When a "2" entry came first, this starts the task service after the
                        // message service is already running.
                        bool repailResult = RepailService("JStar Store Task Service", "3");
                        if (!repailResult)
                        {
                            SendMsg("false");
                            return;
                        }
                        continue;
                    }

                    //修复MTAutoMonitor.exe
                    if (index.Contains("4"))
                    {
                        // This is the last branch, so the loop moves to the next entry without
                        // needing continue.
                        bool repailResult = RepailService("MTAutoMonitor", "4");
                        if (!repailResult)
                        {
                            SendMsg("false");
                            return;
                        }
                    }
                }

                // Reached only when every entry succeeded; entries that match no branch are
                // ignored.
                SendMsg("true");
            }
            catch
            {
                // Any exception, for example an unknown service or an unparsable port, is reported
                // as failure.
                SendMsg("false");
                Application.Exit();
            }
        }

        #region 释放端口

        /// <summary>
        /// 关闭端口对应的进程
        /// </summary>
        /// <param name="ports">端口列表</param>
        private static void LookAndStop(List<int> ports)
        {
            // Runs netstat through a hidden cmd, collects all its output, then for each port kills
            // the process owning the first matching line.
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.StandardInput.WriteLine("netstat -ano");
            // Sending "exit" makes cmd close, which ends the output so that ReadLine returns null.
            p.StandardInput.WriteLine("exit");

            Regex reg = new Regex("\\s+", RegexOptions.Compiled);
            string line = null;
            List<string> lines = new List<string>();
            while ((line = p.StandardOutput.ReadLine()) != null)
            {
                lines.Add(line);
            }
            foreach (int port in ports)
            {
                string pid_4 = ":" + Convert.ToString(port);
                foreach (string outputLine in lines)
                {
                    line = outputLine.Trim();
                    if (line.StartsWith("TCP", StringComparison.OrdinalIgnoreCase))
                    {
                        line = reg.Replace(line, ",");
                        string[] temp = line.Split(',');
                        if (temp[1].EndsWith(pid_4))
                        {
                            int pid = int.Parse(temp[4]);
                            Process tempProcess = System.Diagnostics.Process.GetProcessById(pid);
                            tempProcess.Kill();
                            // Only one process is killed per port; the break moves on to the next
                            // port.
                            break;
                        }
                    }

                    if (line.StartsWith("UDP", StringComparison.OrdinalIgnoreCase))
                    {
                        line = reg.Replace(line, ",");
                        string[] temp = line.Split(',');
                        if (temp[1].EndsWith(pid_4))
                        {
                            // UDP lines have no state column, so the PID is at index 3.
                            int pid = int.Parse(temp[3]);
                            Process tempProcess = System.Diagnostics.Process.GetProcessById(pid);
                            tempProcess.Kill();
                            break;
                        }
                    }
                }
            }
            p.Close();
        }

        /// <summary>
        /// 释放端口
        /// </summary>
        /// <param name="ports"></param>
        private static bool ReleasePort(List<string> ports)
        {
            List<int> intPorts = new List<int>();
            foreach (string where in ports)
            {
                // Throws on text that is not a number, which aborts the whole run through Main's
                // catch.
                int intPort = int.Parse(where);
                intPorts.Add(intPort);
            }

            LookAndStop(intPorts);
            return true;
        }

        #endregion

        #region 修复服务

        /// <summary>
        /// 修复服务
        /// </summary>
        /// <param name="serviceName"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static bool RepailService(string serviceName, string index)
        {
            // Announces the restart before the current status is known.
            SendMsg(index + "|" + MsgNote.BeginRestart);

            var sc = new ServiceController(serviceName);
            // A start already in progress is waited out rather than started again.
            if (sc.Status.Equals(ServiceControllerStatus.StartPending))
            {
                while (new ServiceController(serviceName).Status.Equals(ServiceControllerStatus.StartPending))
                {
                    Thread.Sleep(1000);
                }
                sc = new ServiceController(serviceName);
            }

            if (sc.Status.Equals(ServiceControllerStatus.Running))
            {
                SendMsg(index + "|" + MsgNote.Succeed);
                return true;
            }

            // Reached for stopped or other states; Start throws if the service cannot be started,
            // and the exception propagates to Main.
            sc.Start();
            while (new ServiceController(serviceName).Status.Equals(ServiceControllerStatus.StartPending))
            {
                Thread.Sleep(1000);
            }
            sc = new ServiceController(serviceName);
            if (sc.Status.Equals(ServiceControllerStatus.Running))
            {
                SendMsg(index + "|" + MsgNote.Succeed);
                return true;
            }

            SendMsg(index + "|" + MsgNote.ServiceError);
            return false;
        }

        #endregion

        #region 发送消息给原程序

        /// <summary>
        /// 发送消息给原程序
        /// </summary>
        static void SendMsg(string msg)
        {
            // The window is looked up by title on every call; if no such window exists, the
            // message is dropped.
            int WINDOW_HANDLER = FindWindow(null, "Scale Manager");
            if (WINDOW_HANDLER != 0)
            {
                // The byte length from the Default encoding sizes cbData, and the extra byte
                // covers the null terminator that LPStr marshaling appends.
                byte[] sarr = System.Text.Encoding.Default.GetBytes(msg);
                int len = sarr.Length;
                COPYDATASTRUCT cd;
                // A fixed tag the receiving window can check to recognise these messages.
                cd.dwData = (IntPtr)100;
                cd.lpData = msg;
                cd.cbData = len + 1;
                Program.SendMessage(WINDOW_HANDLER, WM_COPYDATA, 0, ref cd);
            }
        }

        #endregion
    }
}
