/*
 * Declares data access for PluStaggerPrice. Besides the IDao and batch contracts, it adds lookups
 * and deletion keyed by a plu identifier together with a price index.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPluStaggerPriceDao : IDao<PluStaggerPrice, IDataFilter, string>, ISupportBatchDao<PluStaggerPrice>
    {
        /// <summary>
        /// Looks up rows for one plu id and one price index, with the index typed as Int16.
        /// </summary>
        IList<PluStaggerPrice> Find(string pluId, Int16 priceIndex);
        /// <summary>
        /// This is the list form of the lookup. Here the price indexes are passed as strings, not
        /// as Int16.
        /// </summary>
        IList<PluStaggerPrice> Find(List<string> pluIds, List<string> priceIndexs);
        /// <summary>
        /// Deletes by a plu index and a price index, and both are passed as strings.
        /// </summary>
        void Delete(string pluIndex,string priceIndex);
    }
}
