/*
 * Declares the service contract for NutritionInformation with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface INutritionInformationService : IService<NutritionInformation, IDataFilter, string>, ISupportBatchService<NutritionInformation>
    {
    }
}
