/*
 * Declares the service contract for NutritionItem with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface INutritionItemService : IService<NutritionItem, IDataFilter, string>, ISupportBatchService<NutritionItem>
    {
    }
}
