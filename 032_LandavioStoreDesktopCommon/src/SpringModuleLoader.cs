/*
 * Provides one process-wide IModuleLoader that looks modules up by name in the Spring.NET
 * application context. Instance creates the loader lazily with double-checked locking, and the
 * constructor fetches the context from ContextRegistry once.
 */
using Landavio.Store.Foundation.Module;
using Spring.Context;
using Spring.Context.Support;

namespace Landavio.Store.Desktop.Common
{
    public class SpringModuleLoader : IModuleLoader
    {
        private IApplicationContext ctx;

        protected SpringModuleLoader()
        {
            ctx = ContextRegistry.GetContext();
        }

        /// <summary>
        /// 加载模块
        /// </summary>
        /// <param name="moduleName">模块名称</param>
        /// <returns>IModule</returns>
        public virtual IModule LoadModule(string moduleName)
        {
            lock (this.m_syncRoot)
            {
                // Returns null both when no object has that name and when the object found is not
                // an IModule.
                if (ctx.ContainsObject(moduleName))
                    return ctx[moduleName] as IModule;
                else
                    return null;
            }
        }

        /// <summary>
        /// Because the field is volatile, a thread that skips the lock sees a fully built instance
        /// once the field is non-null.
        /// </summary>
        protected static volatile IModuleLoader m_instance = null;
        protected static readonly object m_staticSyncRoot = new object();
        protected readonly object m_syncRoot = new object();
        public static IModuleLoader Instance
        {
            get
            {
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new SpringModuleLoader();
                        }
                    }
                }
                return m_instance;
            }
        }
    }
}
