/*
 * Contract for a disposable unit of work that is started by calling Execute.
 */
namespace Landavio.Store.TaskServer.Executable
{
    using System;

    public interface IExecutable : IDisposable
    {
        void Execute();
    }
}
