/*
 * Declares the service contract for DataFields. It adds a price precision update.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IDataFieldsService : IService<DataFields, IDataFilter, string>, ISupportBatchService<DataFields>
    {
        /// <summary>
        /// Takes one int precision value and returns nothing.
        /// </summary>
        void UpdatePricePrecision(int precision);
    }
}
