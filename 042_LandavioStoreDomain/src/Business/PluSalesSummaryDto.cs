/*
 * Holds one PLU number and name with a decimal sum for each string key, which the property name
 * says is a store.
 */
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    public class PluSalesSummaryDto
    {
        #region Properties

        public int PluNo { get; set; }
        public string PluName { get; set; }
        public IDictionary<string, decimal> StoreSumDictionary { get; set; }

        #endregion

        #region Constructor

        public PluSalesSummaryDto()
        {
            // Creates the empty dictionary here, so callers can add sums without a null check.
            StoreSumDictionary = new Dictionary<string, decimal>();
        }

        #endregion
    }
}
