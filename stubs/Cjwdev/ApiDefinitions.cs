// Stand-in for Cjwdev.WindowsApi (ApiDefinitions): the Windows terminal-session and CreateProcessAsUser calls that
// 027 TaskNote makes. This machine has no Windows sessions or user tokens, so a program is started for the current
// user through System.Diagnostics.Process; like the Win32 calls, failures return false instead of throwing.
using System;
using System.Diagnostics;

namespace Cjwdev.WindowsApi
{
    public static class ApiDefinitions
    {
        public struct STARTUPINFO
        {
            public uint cb;
        }

        public struct PROCESS_INFORMATION
        {
            public uint dwProcessId;
        }

        /// <summary>
        /// The console session: the one this process runs in, as there is no other.
        /// </summary>
        public static uint WTSGetActiveConsoleSessionId()
        {
            return (uint)Process.GetCurrentProcess().SessionId;
        }

        /// <summary>
        /// No token is needed to start a program for the current user, so phToken stays zero.
        /// </summary>
        public static bool WTSQueryUserToken(uint sessionId, ref IntPtr phToken)
        {
            return true;
        }

        public static bool CreateProcessAsUser(IntPtr hToken, string lpApplicationName, string lpCommandLine,
            IntPtr lpProcessAttributes, IntPtr lpThreadAttributes, bool bInheritHandles, uint dwCreationFlags,
            IntPtr lpEnvironment, string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo,
            out PROCESS_INFORMATION lpProcessInformation)
        {
            lpProcessInformation = new PROCESS_INFORMATION();
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(lpApplicationName, lpCommandLine ?? string.Empty);
                info.UseShellExecute = false;
                info.WorkingDirectory = lpCurrentDirectory ?? string.Empty;
                using (Process process = Process.Start(info))
                {
                    lpProcessInformation.dwProcessId = (uint)process.Id;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool CloseHandle(IntPtr handle)
        {
            return true;
        }
    }
}
