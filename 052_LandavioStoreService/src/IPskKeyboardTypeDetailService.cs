/*
 * Service contract for PskKeyboardTypeDetail entities, with only the inherited CRUD and batch
 * operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskKeyboardTypeDetailService : IService<PskKeyboardTypeDetail, IDataFilter, string>, ISupportBatchService<PskKeyboardTypeDetail>
    {
    }
}
