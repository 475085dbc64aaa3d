// Stand-in for Spring.NET's Spring.Messaging.Nms (not served by any registry here): a listener a container hands each message to.
using Apache.NMS;

namespace Spring.Messaging.Nms.Core
{
    public interface IMessageListener
    {
        void OnMessage(IMessage message);
    }
}
