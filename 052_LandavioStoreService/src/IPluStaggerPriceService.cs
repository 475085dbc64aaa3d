/*
 * Service contract for PluStaggerPrice entities, adding lookups and a delete by PLU index and
 * price index.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPluStaggerPriceService : IService<PluStaggerPrice, IDataFilter, string>, ISupportBatchService<PluStaggerPrice>
    {
        /// <summary>
        /// The single lookup takes the price index as a short, while the list lookup and Delete
        /// take it as a string.
        /// </summary>
        IList<PluStaggerPrice> Find(string pluIndex, short priceIndex);
        IList<PluStaggerPrice> Find(List<string> pluIds, List<string> priceIndexs);
        void Delete(string pluIndex, string priceIndex);
    }
}
