/*
 * Data access for Allergy entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IAllergyDao : IDao<Allergy, IDataFilter, string>, ISupportBatchDao<Allergy>
    {
    }
}
