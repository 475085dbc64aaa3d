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
    /// 战区维护数据访问接口的Hibernete实现
    /// </summary>
    [Repository]
    public class ZoneHibernateDao : HibernateDao<Zone, IDataFilter, string>, IZoneDao
    {
    }
}
