/*
 * Holds one target of a promotion: its number, an optional department, the target type, the value
 * type and value, and a link back to the owning Promotion.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 特惠对象的实体类
    /// </summary>
    [Serializable]
    public class PromotionTarget
    {
        #region Field
        #endregion

        public virtual string Id { get; set; }
        public virtual int TargetNo { get; set; }
        public virtual int? DeptNo { get; set; }
        public virtual string TargetType { get; set; }
        public virtual string TargetValueType { get; set; }
        public virtual decimal TargetValue { get; set; }
        public virtual Promotion Promotion { get; set; }
    }
}
