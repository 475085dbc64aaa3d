// Stand-in for Spring.NET's Spring.Messaging.Nms (not served by any registry here): converts objects to and from messages.
using Apache.NMS;

namespace Spring.Messaging.Nms.Support.Converter
{
    public interface IMessageConverter
    {
        IMessage ToMessage(object objectToConvert, ISession session);

        object FromMessage(IMessage messageToConvert);
    }
}
