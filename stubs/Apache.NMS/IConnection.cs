// Stand-in for the Apache.NMS connection API (no registry here serves Apache.NMS): what the Spring.Messaging.Nms stand-in calls.
using System;

namespace Apache.NMS
{
    public delegate void MessageListener(IMessage message);

    public delegate void ExceptionListener(Exception exception);

    public interface IConnectionFactory
    {
        IConnection CreateConnection();
    }

    public interface IConnection : IDisposable
    {
        /// <summary>
        /// Raised when the broker reports an error outside a request, or the connection is lost.
        /// </summary>
        event ExceptionListener ExceptionListener;

        ISession CreateSession();

        /// <summary>
        /// Begins handing messages to the consumers' listeners.
        /// </summary>
        void Start();

        void Close();
    }

    public interface ISession : IDisposable
    {
        ITextMessage CreateTextMessage(string text);
        IMapMessage CreateMapMessage();
        IDestination GetTopic(string name);
        IDestination GetQueue(string name);
        IMessageProducer CreateProducer(IDestination destination);
        IMessageConsumer CreateConsumer(IDestination destination);
    }

    public interface IDestination
    {
    }

    public interface IMessageProducer : IDisposable
    {
        /// <summary>
        /// Returns once the broker has received the message.
        /// </summary>
        void Send(IMessage message);
    }

    public interface IMessageConsumer : IDisposable
    {
        event MessageListener Listener;
    }

    public class NMSException : Exception
    {
        public NMSException(string message) : base(message)
        {
        }

        public NMSException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
