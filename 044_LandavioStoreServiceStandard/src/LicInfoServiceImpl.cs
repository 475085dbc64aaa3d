using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// LicInfo 业务实现类
    /// </summary>
    public class LicInfoServiceImpl : BaseService<LicInfo, IDataFilter, string>, ILicInfoService
    {
    }
}
