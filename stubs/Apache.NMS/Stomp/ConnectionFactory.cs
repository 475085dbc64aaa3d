// Stand-in for Apache.NMS: creates STOMP connections to the ActiveMQ broker.
using System;

namespace Apache.NMS.Stomp
{
    public class ConnectionFactory : IConnectionFactory
    {
        /// <summary>
        /// The broker's STOMP address, e.g. tcp://127.0.0.1:61613.
        /// </summary>
        public string BrokerUri { get; set; }

        public IConnection CreateConnection()
        {
            Uri uri = new Uri(BrokerUri);
            return new Connection(uri.Host, uri.Port);
        }
    }
}
