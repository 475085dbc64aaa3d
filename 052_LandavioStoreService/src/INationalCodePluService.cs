/*
 * Declares the service contract for NationalCodePlu with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface INationalCodePluService : IService<NationalCodePlu, IDataFilter, string>, ISupportBatchService<NationalCodePlu>
    {
    }
}
