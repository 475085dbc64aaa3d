/*
 * A timer task that Execute starts and that ticks every 30 seconds. LogRequest reads the scale key
 * status that ScaleKeyMonitor shares through its static property.
 */
using log4net;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Serialization.XmlSerialize;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.Executable
{
    public class ScaleKeyLogMonitor : AbstractTimer, IExecutable
    {
        /// <summary>
        /// logger
        /// </summary>
        static private readonly ILog log = LogManager.GetLogger(typeof(ScaleKeyLogMonitor));

        TaskConverter TaskConverter { get; set; }

        protected override int Interval
        {
            get
            {
                // 30 × 1000 = 30,000 ms between ticks.
                return 30 * 1000;
            }
            set
            {
                Interval = value;
            }
        }

        protected override void OperateOnTime()
        {
            
        }

        public void LogRequest()
        {
            var status = ScaleKeyMonitor.CurrentScaleKeyStatus;
        }

        public void Execute()
        {
            StartImmediately();
        }
    }
}
