/*
 * Serves MarkUp entities and loads each MarkUp's MarkUpType in the same SQL join. This applies to
 * filtered lists, to lookup by one id and to lookup by a list of ids. Filtered lists also keep
 * only rows with FolderNo zero or greater.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class MarkUpHibernateDao : HibernateDao<MarkUp, IDataFilter, string>, IMarkUpDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            // Join fetch makes MarkUpType part of the list query instead of a separate load per
            // MarkUp.
            criteria = criteria.SetFetchMode("MarkUpType", FetchMode.Join);
            return criteria;
        }

        public override MarkUp Find(string id)
        {
            // A null or empty id returns null without querying. An id with no matching row also
            // returns null.
            if(string.IsNullOrEmpty(id))
            {
                return null;
            }
            ISession session = this.CurrentSession;
            MarkUp markUp = session.CreateCriteria<MarkUp>()
                .Add(Restrictions.Eq("Id", id))
                .SetFetchMode("MarkUpType", FetchMode.Join)
                .UniqueResult<MarkUp>();
            return markUp;
        }

        public override IList<MarkUp> Find(IList<string> ids)
        {
            // A null or empty id list returns null, not an empty list, so callers must check for
            // null.
            if(ids == null || ids.Count <= 0)
            {
                return null;
            }
            ISession session = this.CurrentSession;
            // Builds a single SQL IN over all ids. Ids with no row are simply absent from the
            // result, and no particular order is set.
            IList<MarkUp> markUps = session.CreateCriteria<MarkUp>()
                .Add(Restrictions.In("Id", ids.ToArray()))
                .SetFetchMode("MarkUpType", FetchMode.Join)
                .List<MarkUp>();
            return markUps;
        }
    }
}
