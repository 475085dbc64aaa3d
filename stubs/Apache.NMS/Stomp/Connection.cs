// Stand-in for Apache.NMS: a STOMP 1.2 connection to the ActiveMQ broker, with its sessions, producers and consumers.
// Topics are /topic/<name>, queues /queue/<name>; message properties travel as headers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Apache.NMS.Stomp
{
    internal class Connection : IConnection
    {
        private static readonly TimeSpan AnswerTimeout = TimeSpan.FromSeconds(10);

        // Headers of the protocol and the broker; all others are message properties.
        private static readonly HashSet<string> ProtocolHeaders = new HashSet<string>
        {
            "destination", "message-id", "subscription", "ack", "content-type", "content-length", "receipt",
            "expires", "priority", "timestamp", "persistent", "redelivered", "correlation-id", "reply-to", "type", "amq-msg-type"
        };

        private readonly TcpClient client;
        private readonly Stream input;
        private readonly Stream output;
        private readonly object writeLock = new object();
        private readonly Dictionary<string, Consumer> consumers = new Dictionary<string, Consumer>();
        private readonly Dictionary<string, Answer> answers = new Dictionary<string, Answer>();
        private readonly BlockingCollection<Action> deliveries = new BlockingCollection<Action>();
        private readonly ManualResetEvent started = new ManualResetEvent(false);
        private Thread deliveryThread;
        private int lastId;
        private volatile bool closed;
        private volatile bool lost;

        public event ExceptionListener ExceptionListener;

        public Connection(string host, int port)
        {
            try
            {
                client = new TcpClient(host, port);
            }
            catch (SocketException ex)
            {
                throw new NMSException("Could not connect to the broker at " + host + ":" + port, ex);
            }
            output = client.GetStream();
            input = new BufferedStream(output);
            client.ReceiveTimeout = (int)AnswerTimeout.TotalMilliseconds;
            Frame connect = new Frame("CONNECT");
            connect.Headers["accept-version"] = "1.2";
            connect.Headers["host"] = host;
            connect.Headers["heart-beat"] = "0,0";
            Frame reply;
            try
            {
                connect.Write(output);
                reply = Frame.Read(input);
            }
            catch (IOException ex)
            {
                client.Close();
                throw new NMSException("The broker did not answer", ex);
            }
            if (reply == null || reply.Command != "CONNECTED")
            {
                client.Close();
                throw new NMSException("The broker refused the connection: " + ErrorText(reply));
            }
            client.ReceiveTimeout = 0;
            new Thread(ReadLoop) { IsBackground = true, Name = "STOMP reader" }.Start();
        }

        public ISession CreateSession()
        {
            return new Session(this);
        }

        public void Start()
        {
            started.Set();
        }

        public void Close()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            if (!lost)
            {
                try
                {
                    lock (writeLock)
                    {
                        new Frame("DISCONNECT").Write(output);
                    }
                }
                catch (IOException)
                {
                }
            }
            client.Close();
            deliveries.CompleteAdding();
        }

        public void Dispose()
        {
            Close();
        }

        internal void Send(Destination destination, IMessage message)
        {
            Frame frame = new Frame("SEND");
            frame.Headers["destination"] = destination.Name;
            foreach (string key in message.Properties.Keys)
            {
                if (!ProtocolHeaders.Contains(key))
                {
                    frame.Headers[key] = message.Properties.GetString(key);
                }
            }
            ITextMessage text = message as ITextMessage;
            if (text != null)
            {
                frame.Headers["amq-msg-type"] = "text";
                frame.Body = Encoding.UTF8.GetBytes(text.Text ?? "");
            }
            frame.Headers["content-length"] = frame.Body.Length.ToString();
            Request(frame);
        }

        internal Consumer Subscribe(Destination destination)
        {
            Consumer consumer = new Consumer(this, NextId());
            lock (consumers)
            {
                consumers[consumer.Id] = consumer;
                if (deliveryThread == null)
                {
                    // Listeners run on their own thread, so one may call the broker while the reader goes on.
                    deliveryThread = new Thread(DeliveryLoop) { IsBackground = true, Name = "STOMP delivery" };
                    deliveryThread.Start();
                }
            }
            Frame frame = new Frame("SUBSCRIBE");
            frame.Headers["id"] = consumer.Id;
            frame.Headers["destination"] = destination.Name;
            frame.Headers["ack"] = "auto";
            // Topics the broker keeps a last message for (config/activemq/activemq.xml) hand it to this new subscriber.
            frame.Headers["activemq.retroactive"] = "true";
            Request(frame);
            return consumer;
        }

        internal void Unsubscribe(Consumer consumer)
        {
            lock (consumers)
            {
                consumers.Remove(consumer.Id);
            }
            if (!closed && !lost)
            {
                Frame frame = new Frame("UNSUBSCRIBE");
                frame.Headers["id"] = consumer.Id;
                Request(frame);
            }
        }

        /// <summary>
        /// Sends a frame with a receipt and waits until the broker has handled it.
        /// </summary>
        private void Request(Frame frame)
        {
            string id = NextId();
            frame.Headers["receipt"] = id;
            Answer answer = new Answer();
            lock (answers)
            {
                answers[id] = answer;
            }
            try
            {
                lock (writeLock)
                {
                    if (closed || lost)
                    {
                        throw new NMSException("The connection to the broker is closed");
                    }
                    frame.Write(output);
                }
                if (!answer.Done.WaitOne(AnswerTimeout))
                {
                    throw new NMSException("The broker did not answer " + frame.Command);
                }
                if (answer.Error != null)
                {
                    throw new NMSException(answer.Error);
                }
            }
            catch (IOException ex)
            {
                throw new NMSException("Lost the connection to the broker", ex);
            }
            finally
            {
                lock (answers)
                {
                    answers.Remove(id);
                }
            }
        }

        private void ReadLoop()
        {
            Exception cause = null;
            try
            {
                Frame frame;
                while ((frame = Frame.Read(input)) != null)
                {
                    Handle(frame);
                }
            }
            catch (Exception ex)
            {
                cause = ex;
            }
            lost = true;
            lock (answers)
            {
                foreach (Answer answer in answers.Values)
                {
                    answer.Error = "Lost the connection to the broker";
                    answer.Done.Set();
                }
            }
            if (!closed)
            {
                Raise(new NMSException("Lost the connection to the broker", cause));
            }
            deliveries.CompleteAdding();
        }

        private void Handle(Frame frame)
        {
            string value;
            if (frame.Command == "MESSAGE")
            {
                Consumer consumer = null;
                lock (consumers)
                {
                    if (frame.Headers.TryGetValue("subscription", out value))
                    {
                        consumers.TryGetValue(value, out consumer);
                    }
                }
                if (consumer != null)
                {
                    IMessage message = ToMessage(frame);
                    deliveries.Add(() => consumer.Deliver(message));
                }
            }
            else if (frame.Command == "RECEIPT" || frame.Command == "ERROR")
            {
                string error = frame.Command == "ERROR" ? ErrorText(frame) : null;
                Answer answer = null;
                lock (answers)
                {
                    if (frame.Headers.TryGetValue("receipt-id", out value))
                    {
                        answers.TryGetValue(value, out answer);
                    }
                }
                if (answer != null)
                {
                    answer.Error = error;
                    answer.Done.Set();
                }
                else if (error != null)
                {
                    Raise(new NMSException(error));
                }
            }
        }

        private void DeliveryLoop()
        {
            started.WaitOne();
            foreach (Action delivery in deliveries.GetConsumingEnumerable())
            {
                try
                {
                    delivery();
                }
                catch (Exception ex)
                {
                    Raise(ex);
                }
            }
        }

        private static IMessage ToMessage(Frame frame)
        {
            TextMessage message = new TextMessage();
            message.Text = Encoding.UTF8.GetString(frame.Body);
            foreach (KeyValuePair<string, string> header in frame.Headers)
            {
                if (!ProtocolHeaders.Contains(header.Key))
                {
                    message.Properties.SetString(header.Key, header.Value);
                }
            }
            return message;
        }

        private static string ErrorText(Frame frame)
        {
            if (frame == null)
            {
                return "no answer";
            }
            string message;
            frame.Headers.TryGetValue("message", out message);
            return (message ?? frame.Command) + " " + Encoding.UTF8.GetString(frame.Body).Trim();
        }

        private void Raise(Exception exception)
        {
            ExceptionListener listener = ExceptionListener;
            if (listener != null)
            {
                listener(exception);
            }
        }

        private string NextId()
        {
            return Interlocked.Increment(ref lastId).ToString();
        }

        private class Answer
        {
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public volatile string Error;
        }
    }

    internal class Session : ISession
    {
        private readonly Connection connection;

        public Session(Connection connection)
        {
            this.connection = connection;
        }

        public ITextMessage CreateTextMessage(string text)
        {
            return new TextMessage { Text = text };
        }

        public IMapMessage CreateMapMessage()
        {
            return new MapMessage();
        }

        public IDestination GetTopic(string name)
        {
            return new Destination("/topic/" + name);
        }

        public IDestination GetQueue(string name)
        {
            return new Destination("/queue/" + name);
        }

        public IMessageProducer CreateProducer(IDestination destination)
        {
            return new Producer(connection, (Destination)destination);
        }

        public IMessageConsumer CreateConsumer(IDestination destination)
        {
            return connection.Subscribe((Destination)destination);
        }

        /// <summary>
        /// Disposing a session does nothing in this stub, so the consumers it created stay
        /// subscribed until each is disposed; in Apache.NMS, disposing a session closes it together
        /// with its producers and consumers.
        /// </summary>
        public void Dispose()
        {
        }
    }

    internal class Producer : IMessageProducer
    {
        private readonly Connection connection;
        private readonly Destination destination;

        public Producer(Connection connection, Destination destination)
        {
            this.connection = connection;
            this.destination = destination;
        }

        public void Send(IMessage message)
        {
            connection.Send(destination, message);
        }

        /// <summary>
        /// Disposing a producer does nothing here, so it can still send through the connection
        /// afterwards; in Apache.NMS, disposing a producer closes it.
        /// </summary>
        public void Dispose()
        {
        }
    }

    internal class Consumer : IMessageConsumer
    {
        private readonly Connection connection;
        public readonly string Id;

        public Consumer(Connection connection, string id)
        {
            this.connection = connection;
            Id = id;
        }

        public event MessageListener Listener;

        internal void Deliver(IMessage message)
        {
            MessageListener listener = Listener;
            if (listener != null)
            {
                listener(message);
            }
        }

        public void Dispose()
        {
            connection.Unsubscribe(this);
        }
    }
}
