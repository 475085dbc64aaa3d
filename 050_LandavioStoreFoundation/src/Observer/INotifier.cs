namespace Landavio.Store.Foundation.Observer
{
    /// <summary>
    /// Anything that can send a notification by name, with or without a body.
    /// </summary>
    public interface INotifier
    {
        void SendNotification(string notificationName, object body = null);
    }
}
