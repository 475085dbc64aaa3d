/*
 * Once a day, frees disk and database space. It deletes failed task records older than 15 days,
 * subfolders of the application's Data folder older than the configured log retention, and scale
 * online logs older than their own configured retention. The three steps share one try block, so
 * an exception in one step skips the remaining steps for that run.
 */
using System;
using log4net;
using Landavio.Store.Service;
using System.IO;
using Landavio.Store.Common;

namespace Landavio.Store.TaskServer.Executable
{
    /// <summary>
    /// Sytem clear, mainly for clear space
    /// </summary>
    public class SystemCleaner : AbstractTimer, IExecutable
    {
        /// <summary>
        /// logger
        /// </summary>
        static private readonly ILog log = LogManager.GetLogger(typeof(SystemCleaner));

        public ITaskService TaskService
        {
            protected get;
            set;
        }

        public IScaleOnlineLogService ScaleOnlineLogService
        {
            protected get;
            set;
        }

        /// <summary>
        /// gets or sets the interval of invoking the update operation
        /// </summary>
        protected override int Interval
        {
            get
            {
                // (1000 × 60 × 60) × 24 = 86,400,000 ms, which is one day.
                return (1000 * 60 * 60) * 24;
            }
            set
            {
                Interval = value;
            }
        }

        protected override void OperateOnTime()
        {
            try
            {
                // delete failed tasks older than 15 days
                var endDateTime = DateTime.Now.AddDays(-15);
                // Only records with status Failed are passed for deletion, with an end time of now
                // minus 15 days.
                TaskService.DeleteStatus(new System.Collections.Generic.List<TaskExecStatusEnum>() { TaskExecStatusEnum.Failed },
                    endDateTime);


                // The retention in days comes from the ini settings. For example, 7 sets the
                // cut-off one week before now.
                var time = DateTime.Now.AddDays(-IniSetting.GetLogSaveDays());
                DeleteFile(AppDomain.CurrentDomain.BaseDirectory + "Data", time);

                // Delete scale online logs.
                var deleteEndDate = DateTime.Now.AddDays(-IniSetting.OnLineLogDeleteDays());
                // Online logs use their own ini retention, separate from the Data folder's.
                ScaleOnlineLogService.DeleteLog(deleteEndDate);
            }
            catch (Exception ex)
            {
                log.Error("Exception while cleaning system.", ex);
            }
        }

        /// <summary>
        /// delete files before special time
        /// </summary>
        public static void DeleteFile(string dirname, DateTime time)
        {
            // Only direct subfolders are tested by creation time. Each one created at or before
            // the cut-off is deleted along with everything inside it. Files directly in the folder
            // are left alone, and a missing folder does nothing.
            DirectoryInfo dir = new DirectoryInfo(dirname);
            if (dir.Exists)
            {
                DirectoryInfo[] dirList = dir.GetDirectories();
                if (dirList != null)
                {
                    for (int i = 0; i < dirList.Length; i++)
                    {
                        if (dirList[i].CreationTime <= time)
                        {
                             dirList[i].Delete(true);
                        }
                    }
                }
            }
        }

        public void Execute()
        {
            StartImmediately();
        }
    }
}
