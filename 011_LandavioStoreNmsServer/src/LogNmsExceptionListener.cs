/*
 * Logs every exception that the NMS connection reports through IExceptionListener, at error level,
 * and does nothing else with it.
 */
using System;
using log4net;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.NmsServer
{
    public class LogNmsExceptionListener : IExceptionListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogNmsExceptionListener));

        #region IExceptionListener Members

        public void OnException(Exception exception)
        {
            log.Error("Exception on NMS.", exception);
        }

        #endregion
    }
}
