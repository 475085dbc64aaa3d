/*
 * Data access for Page entities, plus GetUrlByDataType, which maps a data type string to a string.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPageDao : IDao<Page, IDataFilter, string>, ISupportBatchDao<Page>
    {
        string GetUrlByDataType(string dataType);
    }
}
