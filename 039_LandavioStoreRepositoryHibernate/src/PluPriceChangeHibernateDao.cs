/*
 * Repository for PluPriceChange entities that uses the inherited HibernateDao behaviour unchanged.
 */
using Landavio.Store.Domain.Entity;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class PluPriceChangeHibernateDao : HibernateDao<PluPriceChange, Domain.Filter.IDataFilter, string>, IPluPriceChangeDao
    {
        

    }
}
