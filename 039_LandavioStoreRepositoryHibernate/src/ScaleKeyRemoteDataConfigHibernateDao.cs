using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// ScaleKey远程数据配置仓储
    /// </summary>
    [Repository]
    public class ScaleKeyRemoteDataConfigHibernateDao : HibernateDao<ScaleKeyRemoteDataConfig, IDataFilter, string>, IScaleKeyRemoteDataConfigDao
    {
    }
}
