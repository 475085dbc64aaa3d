/*
 * Checks whether the scale middleware behind the native MTScaleAPI library answers, and how fast.
 * Touch serializes a QueryStatus task and runs DoTouch on a new thread that calls the native
 * library. It waits up to a timeout taken from the timeout strategy and grades the elapsed time
 * with GetStatus. DoTouch also copies settings from the reply into the static IniSetting values,
 * so a touch updates process-wide configuration as a side effect. The result object is shared
 * between the two threads and is the only channel back to Touch.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.TaskServer.Dto;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using PRIRONOR.Common.Data;
using SysLog4NetLog = log4net.LogManager;
using SysILog = log4net.ILog;

namespace Landavio.Store.TaskServer.Proxy
{
    public class TouchProxy
    {
        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(TouchProxy));

        /// <summary>
        /// Elapsed times below 3000 ms grade as Fast, 3000 to 10000 ms inclusive as Normal, and
        /// anything longer as Slow.
        /// </summary>
        private const int FastMilliseconds = 3000;
        private const int NormalMilliseconds = 10000;

        /// <summary>
        /// The native calls take an ANSI XML string and return a pointer to an ANSI reply, which
        /// must be handed back to Free once it has been read.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr QueryTask(string szInput);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr QueryStatus(string szInput);

        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern void Free(IntPtr p);

        public ScaleKeyStatusEnum Touch()
        {
            // The argument 1 is passed to the strategy unchanged; the returned value is used as
            // the Join timeout in milliseconds.
            int timeout = m_TimeoutStrategy.CalculateTimeout(1);

            ProxyResultDto result = new ProxyResultDto()
            {
                IsSuccessful = false,
                ErrorMessage = null
            };

            MTTask task = new MTTask()
            {
                TaskID = "0",
                TaskType = (int)TaskTypeEnums.MTScaleKey_QueryStatus
            };

            string xmlContent = MTXmlSerializer.SerializeToString(task);

            ProxyDataDto data = new ProxyDataDto()
            {
                Result = result,
                Content = xmlContent
            };

            // The stopwatch starts after the thread, so the measured time covers the wait in Join,
            // not thread creation.
            Stopwatch stopwatch = new Stopwatch();
            Thread thread = new Thread(new ParameterizedThreadStart(DoTouch));
            thread.Start(data);

            stopwatch.Start();
            // A false Join means the timeout passed. The worker is not stopped and may still write
            // to result and IniSetting afterwards.
            bool success = thread.Join(timeout);
            stopwatch.Stop();

            // Both conditions are needed, because a finished thread can still have marked the
            // result unsuccessful, for example on BadPassword or an exception.
            if (success && result.IsSuccessful)
            {
                return GetStatus(stopwatch.ElapsedMilliseconds);
            }
            else
            {
                return ScaleKeyStatusEnum.Unavailable;
            }
        }

        private void DoTouch(object param)
        {
            ProxyDataDto data = param as ProxyDataDto;

            try
            {
                IntPtr ptrResult = QueryStatus(data.Content);
                // The reply is copied into a managed string before Free releases the native
                // buffer, so the order of these two lines matters.
                data.Result.ResultContent = Marshal.PtrToStringAnsi(ptrResult);
                Free(ptrResult);
                // BadPassword is detected by a substring search on the raw XML, before and
                // independent of deserialization; the settings below are still applied in that
                // case.
                if(data.Result.ResultContent.Contains(PRIRONOR.Common.Data.ReturnCodeEnums.BadPassword.ToString()))
                {
                    data.Result.IsSuccessful = false;
                }
                else
                {
                    data.Result.IsSuccessful = true;
                }

                // A reply that is not a valid MTTaskResult throws here and lands in the catch,
                // which sets IsSuccessful back to false.
                MTTaskResult result = MTXmlSerializer.DeserializeFromString<MTTaskResult>(data.Result.ResultContent);
                if (result.SettingResults != null)
                {
                    foreach (SettingResult returnSetting in result.SettingResults)
                    {
                        // Names are matched exactly, and settings with other names are ignored; if
                        // a name repeats, the last occurrence wins.
                        if (returnSetting.Name == "MTScaleKey.GeneralSettings.MonitorPort")
                        {
                            int logPort = 9899;
                            int.TryParse(returnSetting.Value, out logPort);
                            IniSetting.SendLogPort = logPort;
                        }
                        else if (returnSetting.Name == "MTScaleKey.Version")
                        {
                            IniSetting.ScaleKeyVersion = returnSetting.Value;
                        }
                        else if (returnSetting.Name == "ReceiveTrade.GeneralSettings.Used")
                        {
                            // Only the exact text "true" switches the feature on; any other value,
                            // including "True", switches it off.
                            if (returnSetting.Value == "true")
                            {
                                IniSetting.TransactionIsOnOff = true;
                            }
                            else
                            {
                                IniSetting.TransactionIsOnOff = false;
                            }
                        }
                        else if (returnSetting.Name == "ReceiveTrade.GeneralSettings.UDPPort")
                        {
                            int logPort = 6000;
                            int.TryParse(returnSetting.Value, out logPort);
                            IniSetting.TransactionUdpPort = logPort;
                        }
                        else if(returnSetting.Name == "ReceiveTrade.GeneralSettings.TCPPort")
                        {
                            int logPort = 6000;
                            int.TryParse(returnSetting.Value, out logPort);
                            IniSetting.TransactionTcpPort = logPort;
                        }
                        else if (returnSetting.Name == "RetrieveData.GeneralSettings.Used")
                        {
                            if (returnSetting.Value == "true")
                            {
                                IniSetting.RemoteIsOnOff = true;
                            }
                            else
                            {
                                IniSetting.RemoteIsOnOff = false;
                            }
                        }
                        else if (returnSetting.Name == "RetrieveData.GeneralSettings.UDPPort")
                        {
                            int logPort = 7000;
                            int.TryParse(returnSetting.Value, out logPort);
                            IniSetting.RemoteUdpPort = logPort;
                        }
                        else if (returnSetting.Name == "RetrieveData.GeneralSettings.TCPPort")
                        {
                            int logPort = 7000;
                            int.TryParse(returnSetting.Value, out logPort);
                            IniSetting.RemoteTcpPort = logPort;
                        }
                    } // End of iterating SettingResults.
                }
            }
            catch (Exception ex)
            {
                // The exception is logged at debug level only. Its message is kept in
                // ErrorMessage, which Touch does not read.
                log.Debug("Exception on touching SAS.", ex);
                data.Result.IsSuccessful = false;
                data.Result.ErrorMessage = ex.Message;
            }
        }

        private ScaleKeyStatusEnum GetStatus(long milliseconds)
        {
            // For example, 2500 ms gives Fast, 3000 and 10000 give Normal, and 10001 gives Slow.
            if (milliseconds < FastMilliseconds)
            {
                return ScaleKeyStatusEnum.Fast;
            }
            else if (FastMilliseconds <= milliseconds && milliseconds <= NormalMilliseconds)
            {
                return ScaleKeyStatusEnum.Normal;
            }
            else
            {
                return ScaleKeyStatusEnum.Slow;
            }
        }

        private ITimeoutStrategy m_TimeoutStrategy = new SimpleTimeoutStrategy();
    }
}
