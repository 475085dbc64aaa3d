/*
 * Repository for stores that extends the generic Hibernate DAO, adding two lookups of the stores
 * linked to a user. Both walk from the User entity through its Stores collection and differ only
 * in sort order and in whether each store's Zone is fetched eagerly.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    using Store = Landavio.Store.Domain.Entity.Store;

    /// <summary>
    /// 门店数据仓储
    /// </summary>
    [Repository]
    public class StoreHibernateDao : HibernateDao<Store, IDataFilter, string>, IStoreDao
    {
        /// <summary>
        /// 用户所属的门店，按门店号排序
        /// </summary>
        public IList<Store> ListSub(String userId)
        {
            // The inner join returns only stores linked to this user, sorted by StoreNo; an
            // unknown user id gives an empty list.
            return CurrentSession
                .CreateQuery("select s from User u join u.Stores s where u.Id = :userId order by s.StoreNo")
                .SetString("userId", userId)
                .List<Store>();
        }

        /// <summary>
        /// 用户所属的门店及其区域，按门店名称排序
        /// </summary>
        public IList<Store> StoreZoneList(String userId)
        {
            // The left join fetch loads each store's Zone in the same query, so stores without a
            // zone still come back, sorted by StoreName.
            return CurrentSession
                .CreateQuery("select s from User u join u.Stores s left join fetch s.Zone where u.Id = :userId order by s.StoreName")
                .SetString("userId", userId)
                .List<Store>();
        }
    }
}
