/*
 * TransExecScale service with no members of its own; all behaviour comes from the generic base
 * service.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;

namespace Landavio.Store.Service.Standard
{
    public class TransExecScaleServiceImpl : BaseService<TransExecScale, IDataFilter, string>, ITransExecScaleService
    {
    }
}
