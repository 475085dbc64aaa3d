// Stand-in for Apache.NMS: the messages of the STOMP client and their properties.
using System.Collections;
using System.Collections.Generic;

namespace Apache.NMS.Stomp
{
    internal class PrimitiveMap : IPrimitiveMap
    {
        /// <summary>
        /// Every property is kept as a string here, while the Apache.NMS map also holds typed
        /// values such as numbers and booleans.
        /// </summary>
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public ICollection Keys
        {
            get { return values.Keys; }
        }

        public string GetString(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public void SetString(string key, string value)
        {
            values[key] = value;
        }
    }

    internal class Message : IMessage
    {
        private readonly IPrimitiveMap properties = new PrimitiveMap();

        public IPrimitiveMap Properties
        {
            get { return properties; }
        }
    }

    internal class TextMessage : Message, ITextMessage
    {
        public string Text { get; set; }
    }

    internal class MapMessage : Message, IMapMessage
    {
    }

    internal class Destination : IDestination
    {
        public readonly string Name;

        public Destination(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
