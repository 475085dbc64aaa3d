/*
 * Queries and inserts special prices together with their SpecialPriceTargets through NHibernate.
 * GetConditioned limits every conditioned query to FolderNo of zero or more and can also fetch
 * targets. Find loads one price with its targets, and BatchCreate inserts prices and targets
 * through its own stateless session and transaction.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using NHibernate;
namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 特殊价格数据访问接口的hibernate实现
    /// </summary>
    /// <remarks>
    /// 提供对特殊价格表数据的CURD操作
    /// </remarks>    
    [Spring.Stereotype.Repository]
    public  class SpecialPriceHibernateDao:HibernateDao<SpecialPrice,IDataFilter,string>,ISpecialPriceDao
    {
        protected override NHibernate.ICriteria GetConditioned(NHibernate.ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);

            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            SpecialPriceFilter spFilter = filter as SpecialPriceFilter;
            // Targets are fetched only when a SpecialPriceFilter sets isGetTarget. The fetch join
            // repeats a price once per target, so DistinctRootEntity folds the rows back to one.
            if (spFilter != null && spFilter.isGetTarget)
            {
                criteria = criteria.SetFetchMode("SpecialPriceTargets", FetchMode.Eager)
                    .SetResultTransformer(CriteriaSpecification.DistinctRootEntity);
            }
            return criteria;
        }
        public override SpecialPrice Find(string id)
        {
            // A null or empty id returns null without running a query.
            if (string.IsNullOrEmpty(id)) return null;
            var s = CurrentSession;
            // Targets are join-fetched, so one price with three targets comes back as three rows.
            // DistinctRootEntity reduces them to one entity, which UniqueResult returns, or null
            // when no row matches.
            SpecialPrice rt = s.CreateCriteria<SpecialPrice>()               
                .SetFetchMode("SpecialPriceTargets", FetchMode.Eager)
                .Add(Restrictions.Eq("Id", id))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<SpecialPrice>()
                ;

            return rt;           
        }

        public override System.Collections.Generic.IDictionary<int, System.Collections.Generic.IList<object>> BatchCreate(IList<SpecialPrice> entities)
        {
            IDictionary<int, IList<object>> rst = new Dictionary<int, IList<object>>();
            IList<object> objRst = new List<object>();
            // Null or empty input returns an empty dictionary with no key 0.
            if (entities == null || entities.Count == 0) return rst;
            // A stateless session does not cascade, so each price is inserted before its targets,
            // all in one transaction. Only price ids go into the list stored under key 0. Any
            // failure rolls back the whole batch and rethrows.
            using (IStatelessSession s = sessionFactory.OpenStatelessSession())
            {
                using (ITransaction tx = s.BeginTransaction())
                {
                    try
                    {
                        foreach (SpecialPrice entity in entities)
                        {
                            objRst.Add(s.Insert(entity));
                            foreach (SpecialPriceTarget tar in entity.SpecialPriceTargets)
                            {
                                s.Insert(tar);
                            }
                        }
                        tx.Commit();
                        rst[0] = objRst;
                        return rst;
                    }
                    catch (Exception ex)
                    {
                        tx.Rollback();
                        throw ex;
                    }                    
                }
            }
        }
    }
}
