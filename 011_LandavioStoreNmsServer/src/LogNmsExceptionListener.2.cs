using log4net;
using Spring.Messaging.Nms.Core;

namespace Landavio.Store.NmsServer
{
    /// <summary>
    /// This class shows a simple way of receiving exceptions from the NMS provider
    /// e.g connection disconnect.
    /// </summary>
    public class LogNmsExceptionListener : IExceptionListener
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogNmsExceptionListener));
        
        public void OnException(System.Exception exception)
        {
            log.Error("Exception on NMS.", exception);
        }
    }
}
