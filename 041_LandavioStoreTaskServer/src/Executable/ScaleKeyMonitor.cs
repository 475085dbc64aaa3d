using System;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using log4net;
using Landavio.Store.Common;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Desktop.Common;
using Landavio.Store.TaskServer.Proxy;

namespace Landavio.Store.TaskServer.Executable
{
    /// <summary>
    /// task executor of Scalkey Status Monitor
    /// </summary>
    public class ScaleKeyMonitor : AbstractTimer, IExecutable
    {
        /// <summary>
        /// 10000 ms, so the scale-key process is probed every 10 seconds.
        /// </summary>
        public const int MonitorInterval = 10000;
        private readonly TouchProxy m_TouchProxy = new TouchProxy();
        /// <summary>
        /// logger
        /// </summary>
        static private readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyMonitor));

        /// <summary>
        /// Static, so the status is shared by every instance. The scale monitors,
        /// ScaleKeyLogMonitor and SetScaleKeyConfig all read it to skip work while the process is
        /// stopped.
        /// </summary>
        public static ScaleKeyStatusEnum CurrentScaleKeyStatus { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public ScaleKeyMonitor()
        {
            // Creating a new instance resets the shared status to Unavailable.
            CurrentScaleKeyStatus = ScaleKeyStatusEnum.Unavailable;
        }

        /// <summary>
        /// overriden method to set the interval of invoking the operation
        /// </summary>
        protected override int Interval
        {
            get
            {
                // check the ScaleKey Status every 10 seconds
                return MonitorInterval;
            }
            set
            {
                Interval = value;
            }
        }

        /// <summary>
        /// When time comes, report the Scalekey status.
        /// </summary>
        protected override void OperateOnTime()
        {
            try
            {
                // A probe that throws leaves the status unchanged and is only logged.
                var status = m_TouchProxy.Touch();
                // A notification goes out only on a change. With the initial Stoped value, the
                // first probe that finds the process running raises one.
                if (status != CurrentScaleKeyStatus)
                {
                    CurrentScaleKeyStatus = status;

                    LandavioAppFacade.Instance.SendNotification("CHANGE_SCALE_KEY_STATUS", status);
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while monitoring ScaleKey.", ex);
            }
        }

        public void Execute()
        {
            StartImmediately();
        }
    }
}
