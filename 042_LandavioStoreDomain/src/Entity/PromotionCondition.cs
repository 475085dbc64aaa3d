/*
 * Holds one condition of a promotion: its number, an optional department, the condition type, the
 * value type, the value and its operand, and a link back to the owning Promotion.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 特惠条件的实体类
    /// </summary>
    [Serializable]
    public class PromotionCondition
    {
        #region Field
        #endregion

        public virtual string Id { get; set; }
        public virtual int ConditionNo { get; set; }
        public virtual int? DeptNo { get; set; }
        public virtual string ConditionType { get; set; }

        public virtual string ConditionValueType { get; set; }
        public virtual decimal ConditionValue { get; set; }
        public virtual string ConditionValueOperand { get; set; }
        public virtual Promotion Promotion { get; set; }
    }
}
