/*
 * Small process and service helpers: ending a process by exact name, and testing whether a Windows
 * service is in any state other than Stopped.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;

namespace Landavio.Store.Common
{
    public class ProcessOperate
    {
        public static void KillProcess(string processName)
        {
            Process[] myproc = Process.GetProcesses();
            foreach (Process item in myproc)
            {
                if (item.ProcessName == processName)
                {
                    // Only the first match is killed; other processes with that name keep running.
                    item.Kill();
                    break;
                }
            }
        }
        /// <summary>
        /// 判断对应的服务是否启动
        /// </summary>
        /// <param name="psc"></param>
        /// <returns></returns>
        public static bool IsServiceControllerStart(ServiceController psc)
        {
            bool result = false;
            // Pending states such as StartPending count as started.
            if (!psc.Status.Equals(ServiceControllerStatus.Stopped))
            {
                result = true;
            }
            return result;
        }
    }
}
