/*
 * Holds one period of a promotion as text: a start date, an end date and a time slot, with a link
 * back to the owning Promotion.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 特惠时间的实体类
    /// </summary>
    [Serializable]
    public class PromotionDatetime
    {

        #region 属性
        public virtual string Id { get; set; }
        public virtual string StartDate { get; set;}
        public virtual string EndDate { get; set; }
        public virtual string TimeSlot { get; set; }

        public virtual Promotion Promotion { get; set; }
        #endregion
    }
}
