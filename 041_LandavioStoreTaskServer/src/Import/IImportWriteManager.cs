/*
 * Contract for the write step of an import request, returning a bool, with a Cancel hook.
 */
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Import
{
    public interface IImportWriteManager
    {
        bool DoWrite(MtImportParamDto importParam);

        void Cancel();
    }
}
