/*
 * Declares the service contract for DataOption. It adds a listing by option source.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IDataOptionService : IService<DataOption, IDataFilter, string>, ISupportBatchService<DataOption>
    {
        /// <summary>
        /// Filters by an option source string instead of an IDataFilter.
        /// </summary>
        IList<DataOption> List(string optionSource);
    }
}
