/*
 * Contract for the parse step of an import request; unlike the export managers it returns a string
 * and has no Cancel.
 */
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Import
{
    public interface IImportParseManager
    {
        string DoParse(MtImportParamDto importParam);
    }
}
