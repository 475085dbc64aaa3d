/*
 * Repository for TransExec entities that uses the inherited HibernateDao behaviour unchanged.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class TransExecHibernateDao : HibernateDao<TransExec, Domain.Filter.IDataFilter, string>, ITransExecDao
    {
    }
}
