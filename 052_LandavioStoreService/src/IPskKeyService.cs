/*
 * Service contract for PskKey entities that adds a delete of keys by a list of page ids.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskKeyService : IService<PskKey, IDataFilter, string>, ISupportBatchService<PskKey>
    {
        void DeleteByPages(IList<string> pageIds);
    }
}
