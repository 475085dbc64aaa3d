using System;
using System.Timers;

namespace Landavio.Store.NmsServer
{
    /// <summary>
    /// Timer that is intended to operate repeatedly on a regular time interval, no matter how many times it is called.
    /// </summary>
    public abstract class AbstractTimer:IDisposable
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(AbstractTimer));

        protected Timer m_Timer;

        protected abstract int Interval { get; set; }

        /// <summary>
        /// Action called on the specified time.
        /// </summary>
        protected abstract void OperateOnTime();


        /// <summary>
        /// Interval is read from the derived override here, before any derived constructor body has
        /// run; Start reads it again.
        /// </summary>
        public AbstractTimer()
        {
            this.m_Timer = new Timer(Interval);
            // One shot per tick: OnTimedEvent re-enables after the job, so runs never overlap and
            // the gap counts from the end of each run.
            this.m_Timer.AutoReset = false;
            this.m_Timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            this.m_Timer.Enabled = false;
        }

        /// <summary>
        /// Start this timer and do the job once immediately.
        /// </summary>
        public void StartImmediately()
        {
            // The immediate run is on the caller's thread; if it throws, the error is logged and
            // the timer still starts.
            try
            {
                OperateOnTime();
            }
            catch (Exception exp)
            {
                log.Error("Exception in StartImmediately interface.", exp);
            }

            Start();
        }
        /// <summary>
        /// Start.
        /// </summary>
        public void Start()
        {
            this.m_Timer.Interval = Interval;
            this.m_Timer.Start();
        }
        /// <summary>
        /// Stop this timer.
        /// </summary>
        public void Stop()
        {
            this.m_Timer.Stop();
        }
        /// <summary>
        /// Close this timer.
        /// </summary>
        public void Dispose()
        {
            this.m_Timer.Close();
            GC.SuppressFinalize(this);
        }

        protected virtual void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                // Stop timer before it is finished
                this.m_Timer.Enabled = false;

                // Do job.
                OperateOnTime();
                // Start timer.
                this.m_Timer.Interval = Interval;
                this.m_Timer.Enabled = true;
            }
            catch (Exception exp)
            {
                // If the job throws, Enabled stays false, so no further tick fires until Start is
                // called again.
                log.Error("Exception in ElapsedEventHandler of timer. Timer probably stops.", exp);
            }
        }
    }
}
