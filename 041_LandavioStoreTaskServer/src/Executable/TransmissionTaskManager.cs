/*
 * Starts and stops two timers as one unit, the task dispatcher and the task result handler. Both
 * must be assigned before Execute or Dispose is called.
 */
using System;
using log4net;
using Landavio.Store.Service;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Executable
{
    /// <summary>
    /// Manage Transmission task
    /// </summary>
    public class TransmissionTaskManager : IExecutable, IDisposable
    {
        public AbstractTimer TaskResultHandler { get; set; }
        public AbstractTimer TaskDispatcher { get; set; }

        #region IExecutable Members

        public void Execute()
        {
            // The dispatcher starts before the result handler. Dispose stops and disposes them in
            // the same order.
            TaskDispatcher.Start();
            TaskResultHandler.Start();
        }

        public void Dispose()
        {
            TaskDispatcher.Stop();
            TaskDispatcher.Dispose();
            TaskResultHandler.Stop();
            TaskResultHandler.Dispose();
        }

        #endregion
    }
}
