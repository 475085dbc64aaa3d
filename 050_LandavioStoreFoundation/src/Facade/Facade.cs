using System.Collections.Generic;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Foundation.Facade
{
    /// <summary>
    /// The program's single facade. A subclass stores itself in m_instance and sets m_moduleLoader
    /// in InitializeModuleLoader. A module is loaded on its first retrieval and registered once;
    /// a notification is delivered, on the sender's thread, to each registered module that listed
    /// its name.
    /// </summary>
    public class Facade : IFacade
    {
        protected static volatile IFacade m_instance = null;
        protected static readonly object m_staticSyncRoot = new object();
        protected readonly object m_syncRoot = new object();

        protected IModuleLoader m_moduleLoader;

        private readonly Dictionary<string, IModule> m_modules = new Dictionary<string, IModule>();
        private readonly Dictionary<string, List<IModule>> m_interests = new Dictionary<string, List<IModule>>();

        protected Facade()
        {
        }

        public static IFacade Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Called before each module load; a subclass sets m_moduleLoader here.
        /// </summary>
        protected virtual void InitializeModuleLoader()
        {
        }

        /// <summary>
        /// Returns the module registered under this name, or loads and registers it. Null when
        /// the loader knows no such module.
        /// </summary>
        public IModule TryRetrieveModule(string moduleName)
        {
            if (moduleName == null)
            {
                return null;
            }
            lock (m_syncRoot)
            {
                IModule module;
                if (m_modules.TryGetValue(moduleName, out module))
                {
                    return module;
                }
                InitializeModuleLoader();
                module = m_moduleLoader == null ? null : m_moduleLoader.LoadModule(moduleName);
                if (module == null)
                {
                    return null;
                }
                m_modules[moduleName] = module;
                foreach (string notificationName in module.ListNotificationInterests() ?? new List<string>())
                {
                    List<IModule> modules;
                    if (!m_interests.TryGetValue(notificationName, out modules))
                    {
                        modules = new List<IModule>();
                        m_interests[notificationName] = modules;
                    }
                    modules.Add(module);
                }
                module.OnRegister();
                return module;
            }
        }

        /// <summary>
        /// Unregisters the module so it gets no more notifications, then calls its OnRemove.
        /// </summary>
        public void RemoveModule(string moduleName)
        {
            if (moduleName == null)
            {
                return;
            }
            IModule module;
            lock (m_syncRoot)
            {
                if (!m_modules.TryGetValue(moduleName, out module))
                {
                    return;
                }
                m_modules.Remove(moduleName);
                foreach (List<IModule> modules in m_interests.Values)
                {
                    modules.Remove(module);
                }
            }
            module.OnRemove();
        }

        /// <summary>
        /// Handlers run outside the lock, so they may send notifications or retrieve modules
        /// themselves, from any thread.
        /// </summary>
        public void SendNotification(string notificationName, object body = null)
        {
            IModule[] modules;
            lock (m_syncRoot)
            {
                List<IModule> interested;
                if (notificationName == null || !m_interests.TryGetValue(notificationName, out interested))
                {
                    return;
                }
                modules = interested.ToArray();
            }
            INotification notification = new Notification(notificationName, body);
            foreach (IModule module in modules)
            {
                module.HandleNotification(notification);
            }
        }
    }
}
