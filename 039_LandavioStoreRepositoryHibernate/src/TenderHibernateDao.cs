/*
 * Loads Tender records with their ShortName association joined into the same SQL, which avoids a
 * second query per tender. GetConditioned adds that join and a FolderNo >= 0 bound after the base
 * class filter conditions. Both Find overloads query the current session directly and skip the
 * FolderNo bound, so a tender with a negative FolderNo can still be found by id.
 */
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 付款(Tender)数据仓储。
    /// </summary>
    [Repository]
    public class TenderHibernateDao : HibernateDao<Tender, IDataFilter, string>, ITenderDao
    {
        /// <summary>
        /// 得到符合筛选条件的Criteria对象。
        /// </summary>
        /// <param name="criteria">
        /// 数据查询的Criteria对象。
        /// </param>
        /// <param name="filter">
        /// 筛选器。
        /// </param>
        /// <returns>
        /// 带筛选条件的Criteria。
        /// </returns>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // The base class conditions are applied first, and the join and folder bound are then
            // added to that same criteria.
            criteria = base.GetConditioned(criteria, filter);

            // 为了解决N+1问题，单独增加多对一表的FetchMode="join"
            criteria = criteria.SetFetchMode("ShortName", FetchMode.Join);

            // 设置限制条件：排除默认不显示的数据。
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }
        /// <summary>
        /// 查找数据项：数据实体标识
        /// </summary>
        /// <param name="id">标识。</param>
        /// <returns>查找到的数据实体，如果没有找到返回 null</returns>
        public override Tender Find(string id)
        {
            // A null or empty id returns null without querying.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }

            ISession session = CurrentSession;
            Tender retEntity = session.CreateCriteria<Tender>()
                       .Add(Restrictions.Eq("Id", id))
                       .SetFetchMode("ShortName", FetchMode.Join)
                       .UniqueResult<Tender>();

            return retEntity;
        }
        /// <summary>
        /// 查找数据项：批量查询（只需要主数据）
        /// </summary>
        public override IList<Tender> Find(IList<string> ids)
        {
            // A null or empty list returns null rather than an empty list, so callers must check
            // for null.
            if (ids == null || ids.Count <= 0)
            {
                return null;
            }

            ISession session = CurrentSession;
            // The ids feed an SQL IN clause. Ids with no matching row are absent from the result,
            // and no ordering is set.
            ICriteria criteria = session.CreateCriteria<Tender>()
                                         .Add(Restrictions.In("Id", ids.ToArray()))
                                         .SetFetchMode("ShortName", FetchMode.Join);
            IList<Tender> retList = criteria.List<Tender>();

            return retList;
        }
    }
}
