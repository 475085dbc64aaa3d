using System.Collections;

namespace Landavio.Store.NmsServer.Handlers
{
  /// <summary>
  /// One overload exists per payload shape, so each message form gets its own HandleMessage.
  /// </summary>
  public interface IMessageHandler
  {
    /// <summary>
    /// Interface.
    /// </summary>
    /// <param name="message">AMP Request from Client</param>
    void HandleMessage(object message);

    /// <summary>
    /// Interface.
    /// </summary>
    /// <param name="message">AMP Request from Client</param>
    void HandleMessage(string message);

    /// <summary>
    /// Interface.
    /// </summary>
    /// <param name="message">AMP Request from Client</param>
    void HandleMessage(Hashtable message);

    /// <summary>
    /// Interface.
    /// </summary>
    /// <param name="message">AMP Request from Client</param>
    void HandleMessage(byte[] message);

  }
}
