using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 促销数据仓储
    /// </summary>
    [Repository]
    public class PromotionHibernateDao : HibernateDao<Promotion, IDataFilter, string>, IPromotionDao
    {
    }
}
