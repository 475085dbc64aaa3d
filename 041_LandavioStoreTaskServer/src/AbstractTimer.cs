using System;
using System.Timers;

namespace Landavio.Store.TaskServer
{
    /// <summary>
    /// Base for repeating jobs: the timer fires once, runs OperateOnTime, then re-arms itself, so
    /// runs never overlap.
    /// </summary>
    public abstract class AbstractTimer : IDisposable
    {
        /// <summary>
        /// Interval to start the timer again after the task is over. unit: msec.
        /// if the time took to execute the task is longer than Interval, the task will not execute twice at the same time.
        /// the next task will execute after this one is over.
        /// </summary>
        protected abstract Int32 Interval { get; set; }

        protected Timer m_Timer;

        public AbstractTimer()
        {
            // Interval is abstract and read here in the base constructor, so an override must not
            // depend on fields the subclass constructor sets.
            m_Timer = new Timer(Interval);
            // With AutoReset off, the timer fires once per Start and must be re-armed by hand
            // after each run.
            m_Timer.AutoReset = false; // when time is up, it should be stopped.
            m_Timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            m_Timer.Enabled = false;
        }

        /// <summary>
        /// Runs the job once on the calling thread, then arms the timer; an exception is logged and
        /// the timer is still started.
        /// </summary>
        public void StartImmediately()
        {
            try
            {
                OperateOnTime();
            }
            catch (Exception ex)
            {
                log.Error("Exception in StartImmediately interface.", ex);
            }

            Start();
        }

        public void Start()
        {
            // Interval is re-read on every start so a changed value applies from the next wait.
            m_Timer.Interval = Interval;
            m_Timer.Start();
        }

        public void Stop()
        {
            m_Timer.Stop();
        }

        public void Dispose()
        {
            m_Timer.Close();
            GC.SuppressFinalize(this);
        }

        protected virtual void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                // Disabling first keeps the timer stopped while the job runs.
                m_Timer.Enabled = false;
                OperateOnTime();
                // If OperateOnTime throws, these two lines are skipped and the timer stays
                // disabled until Start is called again.
                m_Timer.Interval = Interval;
                m_Timer.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error("Exception in ElapsedEventHandler of timer. Timer probably stops.", ex); 
            }
        }
        
        protected abstract void OperateOnTime();
        
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(AbstractTimer));
    }
}
