/*
 * Declares the service contract for Allergy with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IAllergyService : IService<Allergy, IDataFilter, string>, ISupportBatchService<Allergy>
    {
    }
}
