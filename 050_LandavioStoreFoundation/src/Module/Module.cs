using System.Collections.Generic;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Foundation.Module
{
    /// <summary>
    /// Base of every module. OnRegister runs once the facade has registered the module and
    /// OnRemove once it has dropped it; SendNotification goes through the facade.
    /// </summary>
    public abstract class Module : Notifier, IModule
    {
        private object m_viewComponent;

        public abstract string ModuleName { get; }

        public virtual object ViewComponent
        {
            get { return m_viewComponent; }
            set { m_viewComponent = value; }
        }

        public abstract IList<string> ListNotificationInterests();

        public abstract void HandleNotification(INotification notification);

        public virtual void OnRegister()
        {
        }

        public virtual void OnRemove()
        {
        }
    }
}
