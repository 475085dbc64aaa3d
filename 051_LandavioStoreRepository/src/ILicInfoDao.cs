/*
 * Data access for LicInfo entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface ILicInfoDao : IDao<LicInfo, IDataFilter, string>, ISupportBatchDao<LicInfo>
    {
    }
}
