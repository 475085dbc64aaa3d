/*
 * Service contract for Payment entities: string-keyed CRUD plus batch and folder operations.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPaymentService : IService<Payment, IDataFilter, string>, ISupportBatchService<Payment>
    {
    }
}
