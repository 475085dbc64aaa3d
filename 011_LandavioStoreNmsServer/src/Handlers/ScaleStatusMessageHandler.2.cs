/*
 * Implements IMessageHandler with four HandleMessage overloads, for an object, a string, a
 * Hashtable or a byte array. Every overload returns without acting on its argument, and the
 * argument's compile-time type picks the overload.
 */
using System.Collections;
using log4net;

namespace Landavio.Store.NmsServer.Handlers
{
    public class ScaleStatusMessageHandler : IMessageHandler
    {
        readonly ILog log = LogManager.GetLogger(typeof(ScaleStatusMessageHandler));
        public void HandleMessage(object message)
        {
        }
        public void HandleMessage(string message)
        {
        }
        public void HandleMessage(Hashtable message)
        {
        }
        public void HandleMessage(byte[] message)
        {
        }
    }
}
