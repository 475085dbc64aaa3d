/*
 * Data access for NutritionItem entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface INutritionItemDao : IDao<NutritionItem, IDataFilter, string>, ISupportBatchDao<NutritionItem>
    {
    }
}
