using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Common;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Spring.Stereotype;
namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 系统配置数据访问接口的Hibernate实现
    /// </summary>
    /// <remarks>
    /// 提供对系统配置表数据的CRUD操作
    /// </remarks>   
    [Repository]
    public class SystemConfigHibernateDao : HibernateDao<SystemConfig, IDataFilter, string>, ISystemConfigDao
    {
    }
}
