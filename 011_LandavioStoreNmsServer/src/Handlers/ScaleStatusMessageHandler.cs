using Landavio.Store.Domain;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Observer;
using log4net;
using Landavio.Store.Domain.Business;
using System.Collections;
using Landavio.Store.Common;

namespace Landavio.Store.NmsServer.Handlers
{
    /// <summary>
    /// Implements IMessageHandler with four HandleMessage overloads, for object, string, Hashtable
    /// and byte array payloads. Each body is empty, so a message passed to any of them has no
    /// effect.
    /// </summary>
    public class ScaleStatusMessageHandler:IMessageHandler
    {
        private readonly ILog log = LogManager.GetLogger(typeof(ScaleStatusMessageHandler));

        public void HandleMessage(object message) { }

        public void HandleMessage(string message) { }

        public void HandleMessage(Hashtable message) { }

        public void HandleMessage(byte[] message) { }
    }
}
