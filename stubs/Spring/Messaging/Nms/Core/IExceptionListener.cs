// Stand-in for Spring.NET's Spring.Messaging.Nms (not served by any registry here): told of broker and connection errors.
using System;

namespace Spring.Messaging.Nms.Core
{
    public interface IExceptionListener
    {
        void OnException(Exception exception);
    }
}
