/*
 * Contract for the parse step of an export request, returning a bool, with a Cancel hook.
 */
using Landavio.Store.Domain.Business;
namespace Landavio.Store.TaskServer.Export
{
    public interface IExportParseManager
    {
        bool DoParse(MtExportParamDto ExportParam);

        void Cancel();
    }
}
