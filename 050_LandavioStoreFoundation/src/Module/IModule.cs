using System.Collections.Generic;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Foundation.Module
{
    /// <summary>
    /// A part of the program that the facade registers by name: it shows a view and handles the
    /// notifications it lists.
    /// </summary>
    public interface IModule
    {
        object ViewComponent { get; set; }

        IList<string> ListNotificationInterests();

        void HandleNotification(INotification notification);

        void OnRegister();

        void OnRemove();
    }
}
