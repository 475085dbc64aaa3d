/*
 * Restricts PskKeyboardType queries to enabled rows whose scale type is also enabled. It loads one
 * keyboard type together with its key number definitions in a single joined query. EnableDisable
 * sets the enabled flag for a batch of ids with one bulk HQL update. GetConditioned builds on the
 * base class conditions, while Find and EnableDisable query the current session directly and skip
 * those enabled checks.
 */
using System.Collections.Generic;

using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// PSK键盘类型数据访问对象。
    /// </summary>
    [Repository]
    public class PskKeyboardTypeHibernateDao : HibernateDao<PskKeyboardType, IDataFilter, string>, IPskKeyboardTypeDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // The base class filter conditions are applied first and the two IsEnabled = 1 checks
            // are added after them. The ScaleType join is a left outer join, but a row with no
            // scale type is still dropped, because a null ScaleType.IsEnabled never equals 1.
            criteria = base.GetConditioned(criteria, filter);
            //一、禁用数量不大于0
            criteria = criteria.Add(Restrictions.Eq("IsEnabled", ((short)1)))
                //二、秤支持
                .CreateAlias("ScaleType", "ScaleType", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                  .Add(Restrictions.Eq("ScaleType.IsEnabled", ((short)1)));

            return criteria;
        }
        /// <summary>
        /// 查找数据项：数据实体标识
        /// </summary>
        /// <param name="id">标识。</param>
        /// <returns>查找到的数据实体，如果没有找到返回 null。</returns>
        public override PskKeyboardType Find(string id)
        {
            // A null or empty id returns null without querying.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }

            ISession session = CurrentSession;
            // The PskKeyNumDefines join repeats the root row once per definition, so
            // DistinctRootEntity folds those rows back into one entity before UniqueResult reads
            // it.
            PskKeyboardType retEntity = session.CreateCriteria<PskKeyboardType>()
                .SetFetchMode("PskKeyNumDefines", FetchMode.Join)
               .Add(Restrictions.Eq("Id", id))
               .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
               .UniqueResult<PskKeyboardType>();

            return retEntity;
        }
        /// <summary>
        /// 启用禁用
        /// </summary>
        public void EnableDisable(IList<string> idList, bool isEnabled)
        {
            // A null or empty list returns without touching the database.
            if (idList == null || idList.Count == 0)
            {
                return;
            }

            ISession session = CurrentSession;
            IQuery query = session.CreateQuery("update PskKeyboardType set IsEnabled = :endabled where Id in (:IdList)");
            // True is stored as 1 and false as 0, matching the IsEnabled = 1 test in
            // GetConditioned.
            query.SetInt16("endabled", (short)(isEnabled ? 1 : 0));
            query.SetParameterList("IdList", idList);
            // The bulk update runs in the database and does not refresh PskKeyboardType entities
            // already loaded in the session.
            query.ExecuteUpdate();
        }
    }
}
