/*
 * Removes every SpecialPriceTarget row that belongs to one special price, using a single HQL bulk
 * delete keyed on SpecialPrice.Id.
 */
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class SpecialPriceTargetHibernateDao : HibernateDao<SpecialPriceTarget, Domain.Filter.IDataFilter, string>, ISpecialPriceTargetDao
    {
        public void DeleteBySpecialPrice(string specialPriceId)
        {
            // A null or empty id returns without issuing the delete, so an empty argument never
            // runs a delete statement.
            if(string.IsNullOrEmpty(specialPriceId))
            {
                return;
            }

            CurrentSession.CreateQuery("delete from SpecialPriceTarget where SpecialPrice.Id = :SpecialPriceId")
                .SetString("SpecialPriceId", specialPriceId)
                .ExecuteUpdate();

        }
    }
}
