/*
 * Data access for GeneralLabelFormat entities: IDao with string keys and ISupportBatchDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IGeneralLabelFormatDao : IDao<GeneralLabelFormat, IDataFilter, string>, ISupportBatchDao<GeneralLabelFormat>
    {
    }
}
