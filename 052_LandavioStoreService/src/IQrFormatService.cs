/*
 * Service contract for QrFormat entities, with only the inherited CRUD and batch operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IQrFormatService : IService<QrFormat, IDataFilter, string>, ISupportBatchService<QrFormat>
    {
    }
}
