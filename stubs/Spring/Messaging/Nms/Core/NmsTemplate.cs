// Stand-in for Spring.NET's Spring.Messaging.Nms (not served by any registry here): sends messages through an NMS connection factory.
using Apache.NMS;
using Spring.Messaging.Nms.Support.Converter;

namespace Spring.Messaging.Nms.Core
{
    public class NmsTemplate
    {
        public IConnectionFactory ConnectionFactory { get; set; }

        /// <summary>
        /// True: destination names are topics; false: queues.
        /// </summary>
        public bool PubSubDomain { get; set; }

        /// <summary>
        /// Sends a string as a text message and returns once the broker holds it.
        /// </summary>
        public void ConvertAndSend(string destinationName, object message)
        {
            string text = message as string;
            if (text == null)
            {
                throw new MessageConversionException("Cannot convert " + (message == null ? "null" : message.GetType().FullName) + " to a text message");
            }
            using (IConnection connection = ConnectionFactory.CreateConnection())
            using (ISession session = connection.CreateSession())
            {
                IDestination destination = PubSubDomain ? session.GetTopic(destinationName) : session.GetQueue(destinationName);
                using (IMessageProducer producer = session.CreateProducer(destination))
                {
                    producer.Send(session.CreateTextMessage(text));
                }
            }
        }
    }
}
