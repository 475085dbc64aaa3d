using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// GroupSalesSummaryDto.
    /// </summary>
    public class GroupSalesSummaryDto
    {
        public GroupSalesSummaryDto()
        {
            // Created in the constructor so callers can add store totals at once; a setter can
            // still replace it with null.
            StoreSumDictionary = new Dictionary<string, decimal>();
        }

        /// <summary>
        /// Gets or sets the group no.
        /// </summary>
        /// <value>The group no.</value>
        public int GroupNo { get; set; }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName { get; set; }
        /// <summary>
        /// Gets or sets the store sum dictionary.
        /// </summary>
        /// <value>The store sum dictionary.</value>
        public IDictionary<string, decimal> StoreSumDictionary { get; set; }
    }

}
