/*
 * Holds one sales date with a decimal sum for each string key. The constructor creates the empty
 * dictionary, so it is not null at the start.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    public class StoreSalesStatisticsDto
    {
        public DateTime SalesDate { get; set; }
        public IDictionary<string, decimal> StoreSumDictionary { get; set; }

        public StoreSalesStatisticsDto()
        {
            StoreSumDictionary = new Dictionary<string, decimal>();
        }
    }
}
