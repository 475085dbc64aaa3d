/*
 * Upgrade agent data access that adds nothing of its own and inherits all of its behavior from
 * HibernateDao for the UpgradeAgent entity.
 */
using System;
using Spring.Stereotype;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using NHibernate.Criterion;
using NHibernate;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class UpgradeAgentHibernateDao : HibernateDao<UpgradeAgent, IDataFilter, String>, IUpgradeAgentDao
    {
    }
}
