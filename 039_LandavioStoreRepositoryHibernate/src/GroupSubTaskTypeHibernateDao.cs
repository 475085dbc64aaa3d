/*
 * Spring-registered repository for GroupSubTaskType entities. Its conditioning hook only delegates
 * to the base and returns the result.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class GroupSubTaskTypeHibernateDao : HibernateDao<GroupSubTaskType, IDataFilter, string>, IGroupSubTaskTypeDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            // Unlike the folder-based repositories, this adds no FolderNo restriction, so the
            // base's filter conditions are the only ones applied.
            criteria = base.GetConditioned(criteria, filter);
            return criteria;
        }
    }
}
