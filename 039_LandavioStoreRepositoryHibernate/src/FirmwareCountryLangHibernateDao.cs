/*
 * Spring-registered repository for FirmwareCountryLang entities that adds nothing to the inherited
 * generic data access.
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
    public class FirmwareCountryLangHibernateDao : HibernateDao<FirmwareCountryLang, IDataFilter, string>, IFirmwareCountryLangDao
    {
    }
}
