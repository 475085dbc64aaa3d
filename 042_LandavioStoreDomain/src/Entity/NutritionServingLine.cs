#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 营养格式服务行表
    /// </summary>
    [Serializable]
    public class NutritionServingLine
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int LineNumber { get; set; }
        /// <summary>
        /// 序号值
        /// </summary>
        public virtual string LineValue { get; set; }

        /// <summary>
        /// Back-reference to the owning format. The owner's list does not set it automatically.
        /// </summary>
        public virtual NutritionInformation NutritionInformation { get; set; }
    }
}
