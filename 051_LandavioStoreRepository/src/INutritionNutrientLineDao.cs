/*
 * Data access for NutritionNutrientLine entities with string keys, plus DeleteByNutrition, which
 * takes a nutrition id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface INutritionNutrientLineDao : IDao<NutritionNutrientLine, IDataFilter, string>, ISupportBatchDao<NutritionNutrientLine>
    {
        void DeleteByNutrition(string nutritionId);
    }
}
