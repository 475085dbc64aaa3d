/*
 * Data access for NutritionInformation entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface INutritionInformationDao : IDao<NutritionInformation, IDataFilter, string>, ISupportBatchDao<NutritionInformation>
    {
    }
}
