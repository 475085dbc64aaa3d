/*
 * Declares the service contract for MotaPackage with no added members.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IMotaPackageService : IService<MotaPackage, IDataFilter, string>, ISupportBatchService<MotaPackage>
    {
    }
}
