// Stand-in for Spring.NET's Spring.Messaging.Nms (not served by any registry here): an object and a message do not convert.
using System;
using Apache.NMS;

namespace Spring.Messaging.Nms.Support.Converter
{
    public class MessageConversionException : NMSException
    {
        public MessageConversionException(string message) : base(message)
        {
        }

        public MessageConversionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
