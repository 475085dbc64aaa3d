#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 营养格式明细行
    /// </summary>
    [Serializable]
    public class NutritionNutrientLine
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int NutrientIndex { get; set; }
        /// <summary>
        /// 营养成分名称
        /// </summary>
        public virtual string NutrientName { get; set; }
        /// <summary>
        /// 营养成分值A
        /// </summary>
        public virtual string NutrientValueA { get; set; }
        /// <summary>
        /// 营养成分值B
        /// </summary>
        public virtual string NutrientValueB { get; set; }
        /// <summary>
        /// 营养成分值C
        /// </summary>
        public virtual string NutrientValueC { get; set; }
        /// <summary>
        /// 营养成分值D
        /// </summary>
        public virtual string NutrientValueD { get; set; }

        /// <summary>
        /// Back-reference to the owning format. The owner's NutritionNutrientLines list does not
        /// set it automatically.
        /// </summary>
        public virtual NutritionInformation NutritionInformation { get; set; }
    }
}
