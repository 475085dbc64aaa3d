namespace Landavio.Store.Foundation.Module
{
    /// <summary>
    /// Finds or builds the module registered under a name; null when there is none.
    /// </summary>
    public interface IModuleLoader
    {
        IModule LoadModule(string moduleName);
    }
}
