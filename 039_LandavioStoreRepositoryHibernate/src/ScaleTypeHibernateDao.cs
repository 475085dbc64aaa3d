/*
 * ScaleType repository in which criteria queries see only enabled scale types. IsEnabled is stored
 * as a short: 1 means enabled and 0 disabled. EnableDisable switches that flag for a set of ids in
 * one HQL update, so a disabled type disappears from later filtered queries.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class ScaleTypeHibernateDao : HibernateDao<ScaleType, Domain.Filter.IDataFilter, string>, IScaleTypeDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {

            criteria = base.GetConditioned(criteria, filter);
            // Compares against (short)1, which matches the value EnableDisable writes for true.
            criteria.Add(Restrictions.Eq("IsEnabled", (short)1));
            return criteria;
        }

        public void EnableDisable(IList<string> idList, bool isEnabled)
        {
            // A null or empty id list returns before any query is built, so no update with an
            // empty IN list is sent.
            if (idList == null || idList.Count == 0)
            {
                return;
            }

            ISession session = CurrentSession;
            IQuery query = session.CreateQuery("update ScaleType set IsEnabled = :endabled where Id in (:IdList)");
            // The bool is mapped to 1 or 0 as a short, the same type GetConditioned compares
            // against.
            query.SetInt16("endabled", (short)(isEnabled ? 1 : 0));
            query.SetParameterList("IdList", idList);
            query.ExecuteUpdate();
        }
    }
}
