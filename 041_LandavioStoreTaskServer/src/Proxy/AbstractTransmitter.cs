/*
 * Wraps the native scale API so each call runs on its own worker thread and the caller waits only
 * for a bounded time. TransmitInString, TransmitInFile and Query each pack their arguments and a
 * shared ProxyResultDto into a ProxyDataDto. Each then starts a thread on the matching Do method
 * and joins it with a timeout from the timeout strategy. The worker fills the shared result; the
 * caller returns it if the join finished in time, and otherwise returns a fresh timeout result.
 * Native calls that return strings hand back unmanaged memory, which the worker copies and then
 * releases through Free.
 */
namespace Landavio.Store.TaskServer.Proxy
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using log4net;
    using Landavio.Store.TaskServer.Dto;

    /// <summary>
    /// Carries one call's arguments to the worker thread together with the Result object the caller
    /// reads after the join; only the fields used by the matching native call are filled.
    /// </summary>
    public class ProxyDataDto
    {
        public ProxyResultDto Result { get; set; }

        // Arg About Method of API ExecuteTask in low level
        public string TaskID { get; set; }

        public string InputFilePath { get; set; }

        public string OutputFilePath { get; set; }

        // Arg About Method of API ExecuteTaskInString in low level
        public string Content { get; set; }

        // Synchronization
        public bool IsSynch { get; set; }
    }

    [Obsolete]
    public abstract class AbstractTransmitter
    {
        #region External method

        /// <summary>
        /// Import/Export data with a xml file.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ExecuteTaskInFile(string szTaskID, string szInput, string szOutput, bool bSynch);

        /// <summary>
        /// Update with string
        /// Args are the same as ExecuteTaskInFile except not havine the outputfile
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr ExecuteTaskInString(string szTaskID, string szInput, bool bSynch);

        /// <summary>
        /// Query task with the query infomation of a xml file.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr QueryTask(string szInput);

        /// <summary>
        /// Cancel a task releated to the task id in the xml file.
        /// 
        /// All tasks sent after broker releated to this task and still queued will be canceled.
        /// 
        /// Tasks excuting will not be canceled.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CancelTask(string szInput);

        /// <summary>
        /// Release the memory pointed to an certain area.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern void Free(IntPtr p);

        #endregion

        /// <summary>
        /// Each instance gets its own SimpleTimeoutStrategy; the sizes passed to it come from the
        /// content length, or 1 for file transfers.
        /// </summary>
        private ITimeoutStrategy m_TimeoutStrategy = new SimpleTimeoutStrategy();

        protected abstract ILog Log { get; }

        #region TransitByString

        protected ProxyResultDto TransmitInString(string szTaskID, string content, bool bSynch)
        {
            Log.Info("Data length : " + content.Length);

            // Size is counted in units of 10000 characters with integer division: 25000 characters
            // gives 2, and anything under 10000 gives 0.
            int size = content.Length / 10000;
            int timeout = m_TimeoutStrategy.CalculateTimeout(size);

            var result = new ProxyResultDto { IsSuccessful = false, ErrorMessage = null };

            
            // The caller and the worker share this result object. It starts out unsuccessful, so a
            // worker that ends without setting it reports failure.
            ProxyDataDto dataParam = new ProxyDataDto {Result = result, TaskID = szTaskID, Content=content, IsSynch=bSynch };

            Thread thread = new Thread(DoTransmitInString);
            thread.Start(dataParam);
            // Join treats the timeout as milliseconds. On timeout the worker is not stopped; it
            // keeps running and writes into the original result, which is no longer returned.
            bool successFul = thread.Join(timeout);
            if (!successFul)
            {
                result = new ProxyResultDto { IsSuccessful = false, ErrorMessage = "Transmission time out." };
            }

            return result;
        }

        private void DoTransmitInString(object param)
        {
            var dataDto = param as ProxyDataDto;
            try
            {
                Log.Info("5.3.2.1.开始传输数据");
                
                IntPtr ptr = ExecuteTaskInString(dataDto.TaskID, dataDto.Content, dataDto.IsSynch);

                // The native string is copied into a managed string before Free releases the
                // memory, so ptr must not be used after Free.
                dataDto.Result.ResultContent = Marshal.PtrToStringAnsi(ptr);

                Free(ptr);
                Log.Info("5.3.2.2.结束传输数据");
                // Success is set only after the copy and release, so an exception from either
                // leaves it false, with the message recorded.
                dataDto.Result.IsSuccessful = true;
            }
            catch (Exception ex)
            {
                Log.Error("Exception while transmitting to SAS.", ex);
                dataDto.Result.IsSuccessful = false;
                dataDto.Result.ErrorMessage = ex.Message;
            }
        }
        #endregion

        #region TransitByFile
        protected ProxyResultDto TransmitInFile(string szTaskID, string szInputFile, string szOutputFile, bool bSynch)
        {
            Log.Info("TaskID : " + szTaskID);

            // File transfers use a fixed size of 1, so their timeout does not depend on how large
            // the input file is.
            int timeout = m_TimeoutStrategy.CalculateTimeout(1);

            var result = new ProxyResultDto { IsSuccessful = false, ErrorMessage = null };

            ProxyDataDto dataParam = new ProxyDataDto {
                Result = result, TaskID = szTaskID, InputFilePath = szInputFile, OutputFilePath = szOutputFile, IsSynch = bSynch
            };

            Thread thread = new Thread(DoTransmitInFile);
            thread.Start(dataParam);
            bool successFul = thread.Join(timeout);
            if (!successFul)
            {
                result = new ProxyResultDto { IsSuccessful = false, ErrorMessage = "Transmission time out."};
            }
            
            return result;
        }

        private void DoTransmitInFile(object param)
        {
            var dataDto = param as ProxyDataDto;
            try
            {
                Log.Info("5.3.2.1.开始传输数据");
                // Here the native boolean result itself becomes IsSuccessful; file transfers
                // return no content.
                dataDto.Result.IsSuccessful = ExecuteTaskInFile(dataDto.TaskID, dataDto.InputFilePath, dataDto.OutputFilePath, dataDto.IsSynch);
                Log.Info("5.3.2.2.结束传输数据");
            }
            catch (Exception ex)
            {
                Log.Error("Exception while transmitting to SAS.", ex);
                dataDto.Result.IsSuccessful = false;
                dataDto.Result.ErrorMessage = ex.Message;
            }
        }
        #endregion

        #region QueryTask

        /// <summary>
        /// Uses the same threading and timeout pattern as TransmitInString, but the content is the
        /// query input and ResultContent receives the native reply; no task id or synchronous flag
        /// is passed.
        /// </summary>
        protected ProxyResultDto Query(string content)
        {
            Log.Info("Data length : " + content.Length);

            int size = content.Length / 10000;
            int timeout = m_TimeoutStrategy.CalculateTimeout(size);

            var result = new ProxyResultDto { IsSuccessful = false, ErrorMessage = null };

            
            ProxyDataDto dataParam = new ProxyDataDto { Result = result, Content = content };

            Thread thread = new Thread(DoQuery);
            thread.Start(dataParam);
            bool successFul = thread.Join(timeout);
            if (!successFul)
            {
                result = new ProxyResultDto { IsSuccessful = false, ErrorMessage = "Transmission time out." };
            }

            return result;
        }
        private void DoQuery(object param)
        {
            var dataDto = param as ProxyDataDto;
            try
            {
                Log.Info("5.3.2.1.开始轮循数据");
                // QueryTask returns unmanaged memory like ExecuteTaskInString, and it is released
                // the same way.
                IntPtr ptr = QueryTask(dataDto.Content);
                dataDto.Result.ResultContent = Marshal.PtrToStringAnsi(ptr);
                Free(ptr);
                Log.Info("5.3.2.2.结束轮循数据");
                dataDto.Result.IsSuccessful = true;
            }
            catch (Exception ex)
            {
                Log.Error("Exception while transmitting to SAS.", ex);
                dataDto.Result.IsSuccessful = false;
                dataDto.Result.ErrorMessage = ex.Message;
            }
        }
        #endregion
    }
}
