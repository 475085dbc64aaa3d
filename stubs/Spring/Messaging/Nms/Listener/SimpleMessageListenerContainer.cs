// Stand-in for Spring.NET's Spring.Messaging.Nms (not served by any registry here): subscribes to one destination
// and hands each of its messages to a message listener. Wired in App.config with lazy-init="false" init-method="Start".
using System;
using System.Threading;
using Apache.NMS;
using Spring.Messaging.Nms.Core;

namespace Spring.Messaging.Nms.Listener
{
    public class SimpleMessageListenerContainer : IDisposable
    {
        /// <summary>
        /// How long to wait before connecting again while the broker cannot be reached.
        /// </summary>
        private static readonly TimeSpan RecoveryInterval = TimeSpan.FromSeconds(5);

        private readonly object sync = new object();
        private IConnection connection;
        private Timer recovery;
        private bool running;

        public IConnectionFactory ConnectionFactory { get; set; }

        public string DestinationName { get; set; }

        /// <summary>
        /// True: DestinationName is a topic; false: a queue.
        /// </summary>
        public bool PubSubDomain { get; set; }

        public IMessageListener MessageListener { get; set; }

        public IExceptionListener ExceptionListener { get; set; }

        /// <summary>
        /// Subscribes to the destination. While the broker cannot be reached, or after the connection is lost,
        /// the exception goes to ExceptionListener and the container connects again later.
        /// </summary>
        public void Start()
        {
            lock (sync)
            {
                running = true;
            }
            Connect();
        }

        public void Dispose()
        {
            lock (sync)
            {
                running = false;
                if (recovery != null)
                {
                    recovery.Dispose();
                }
                Disconnect();
            }
        }

        private void Connect()
        {
            lock (sync)
            {
                if (!running || connection != null)
                {
                    return;
                }
                IConnection newConnection = null;
                try
                {
                    newConnection = ConnectionFactory.CreateConnection();
                    newConnection.ExceptionListener += OnConnectionException;
                    ISession session = newConnection.CreateSession();
                    IDestination destination = PubSubDomain ? session.GetTopic(DestinationName) : session.GetQueue(DestinationName);
                    session.CreateConsumer(destination).Listener += OnMessage;
                    newConnection.Start();
                    connection = newConnection;
                }
                catch (Exception ex)
                {
                    if (newConnection != null)
                    {
                        newConnection.Close();
                    }
                    Report(ex);
                    recovery = new Timer(state => Connect(), null, RecoveryInterval, Timeout.InfiniteTimeSpan);
                }
            }
        }

        private void OnMessage(IMessage message)
        {
            try
            {
                MessageListener.OnMessage(message);
            }
            catch (Exception ex)
            {
                Report(ex);
            }
        }

        private void OnConnectionException(Exception exception)
        {
            Report(exception);
            lock (sync)
            {
                Disconnect();
                if (running)
                {
                    recovery = new Timer(state => Connect(), null, RecoveryInterval, Timeout.InfiniteTimeSpan);
                }
            }
        }

        private void Disconnect()
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
            }
        }

        private void Report(Exception exception)
        {
            if (ExceptionListener != null)
            {
                ExceptionListener.OnException(exception);
            }
        }
    }
}
