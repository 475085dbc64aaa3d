/*
 * Declares the service contract for LicFeature with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ILicFeatureService : IService<LicFeature, IDataFilter, string>, ISupportBatchService<LicFeature>
    {
    }
}
