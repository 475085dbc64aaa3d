/*
 * Provides LoginLog persistence through the generic HibernateDao, keyed by string, with no added
 * conditions.
 */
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
    public class LoginLogHibernateDao : HibernateDao<LoginLog, IDataFilter, string>, ILoginLogDao
    {
    }
}
