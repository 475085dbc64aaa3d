/*
 * Payment repository that limits criteria queries built through GetConditioned to rows whose
 * FolderNo is zero or more.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class PaymentHibernateDao : HibernateDao<Payment, Domain.Filter.IDataFilter, string>, IPaymentDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // A negative FolderNo excludes a payment from these results; zero and positive folders
            // are kept.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }
    }
}
