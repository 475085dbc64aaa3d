using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Foundation.Facade
{
    /// <summary>
    /// The single entry point of the program: finds modules by name and passes notifications
    /// between them.
    /// </summary>
    public interface IFacade : INotifier
    {
        IModule TryRetrieveModule(string moduleName);

        void RemoveModule(string moduleName);
    }
}
