/*
 * Query filter for promotions that adds a nullable promotion number, which can be left unset, plus
 * a name and an isGetSub flag to the CommonFilter criteria.
 */
using System;

namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// PromotionFilter
    /// </summary>
    public class PromotionFilter : CommonFilter
    {
        /// <summary>
        /// PromotionNo
        /// </summary>
        public virtual Nullable<int> PromotionNo { get; set; }
        public virtual string PromotionName { get; set; }
        public virtual bool isGetSub { get; set; }
    }
}
