// Stand-in for the Apache.NMS message API (no registry here serves Apache.NMS): the members the code uses.
using System.Collections;

namespace Apache.NMS
{
    /// <summary>
    /// A message of the broker; its properties travel as STOMP headers.
    /// </summary>
    public interface IMessage
    {
        IPrimitiveMap Properties { get; }
    }

    public interface ITextMessage : IMessage
    {
        string Text { get; set; }
    }

    /// <summary>
    /// STOMP has no map body: only the properties of a map message reach the broker.
    /// </summary>
    public interface IMapMessage : IMessage
    {
    }

    public interface IPrimitiveMap
    {
        ICollection Keys { get; }
        string GetString(string key);
        void SetString(string key, string value);
    }
}
