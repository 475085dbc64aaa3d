/*
 * Data access for MotaPackage entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IMotaPackageDao : IDao<MotaPackage, IDataFilter, string>, ISupportBatchDao<MotaPackage>
    {
    }
}
