/*
 * Contract for the split step of an export request, returning a bool, with a Cancel hook.
 */
using Landavio.Store.Domain.Business;
namespace Landavio.Store.TaskServer.Export
{
    public interface IExportSplitManager
    {
        bool DoSplit(MtExportParamDto importParam);

        void Cancel();
    }
}
