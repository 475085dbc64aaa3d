/*
 * Data access for LicFeature entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ILicFeatureDao : IDao<LicFeature, IDataFilter, string>, ISupportBatchDao<LicFeature>
    {
    }
}
