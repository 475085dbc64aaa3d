/*
 * Data access for NutritionServingLine entities with string keys, plus DeleteByNutrition, which
 * takes a nutrition id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface INutritionServingLineDao : IDao<NutritionServingLine, IDataFilter, string>, ISupportBatchDao<NutritionServingLine>
    {
        void DeleteByNutrition(string nutritionId);
    }
}
