/*
 * Declares the service contract for LicInfo with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface ILicInfoService : IService<LicInfo, IDataFilter, string>, ISupportBatchService<LicInfo>
    {
    }
}
