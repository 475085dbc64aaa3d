namespace Landavio.Store.Foundation.Observer
{
    /// <summary>
    /// Sends through the application's facade, so a notification from a module reaches the same
    /// modules as one sent on the facade itself.
    /// </summary>
    public class Notifier : INotifier
    {
        public virtual void SendNotification(string notificationName, object body = null)
        {
            Facade.Facade.Instance.SendNotification(notificationName, body);
        }
    }
}
