/*
 * Declares the native entry points of MTScaleAPI.dll for starting, querying, cancelling and
 * configuring scale tasks, each passing strings as ANSI with the stdcall convention. Task input
 * and results travel as strings: ResultPollingManagerImpl.Query serializes an MTTask to XML,
 * passes it to QueryTask, copies the returned pointer with Marshal.PtrToStringAnsi and then hands
 * the pointer to Free.
 */
using System;
using System.Runtime.InteropServices;

namespace Landavio.Store.TaskServer.Transmission
{
    public class MtScaleKeyProxy
    {
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Boolean
               ExecuteTaskInFile(String szTaskID, String szInput, String szOutput, Boolean bSynch);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr QueryTask(String szInput);

        /// <summary>
        /// Releases a pointer returned by this library; copy the string out first, because the text
        /// lives in that native buffer.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern void Free(IntPtr p);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr
               ExecuteTaskInString(String szTaskID, String szInput, Boolean bSynch);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Boolean CancelTask(String szInput);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr QueryStatus(String szInput);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SetParamsInString(String szInput);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Boolean CloseProcess();

    }
}
