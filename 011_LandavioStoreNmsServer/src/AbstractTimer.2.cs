/*
 * Runs a derived class's periodic job on a System.Timers.Timer used one tick at a time. Each tick
 * turns the timer off, calls OperateOnTime, rereads Interval and turns the timer back on. The next
 * wait therefore starts only after the job has finished. Derived classes supply the job and the
 * interval in milliseconds.
 */
using System;
using System.Timers;
using log4net;

namespace Landavio.Store.NmsServer
{
    public abstract class AbstractTimer : IDisposable
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(AbstractTimer));
        protected Timer m_Timer;
        
        protected abstract int Interval { get; set; }
        protected abstract void OperateOnTime();

        public AbstractTimer()
        {
            // Interval is read here, in the base constructor, before any derived constructor body
            // runs, and it must be positive.
            m_Timer = new Timer(Interval);
            m_Timer.AutoReset = false; // The timer will be restarted in Event handler.
            m_Timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            m_Timer.Enabled = false;
        }
        /// <summary>
        /// Runs the job once on the caller's thread and logs any exception, then schedules the
        /// first timed run.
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
            // Rereading Interval lets a changed value apply to the next wait.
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
                m_Timer.Enabled = false;
                OperateOnTime();
                m_Timer.Interval = Interval;
                m_Timer.Enabled = true;
            }
            catch (Exception ex)
            {
                // An exception here skips the re-enable step, so the timer stays off until Start
                // is called again.
                log.Error("Exception in ElapsedEventHandler of timer. Timer probably stops.", ex);
            }
        }
    }
}
