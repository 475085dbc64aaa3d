#region
using System;
using Landavio.Store.Common;
#endregion

namespace Landavio.Store.Domain.Entity
{
    ///<summary>
    /// 营养成分表类
    ///</summary>
    [Serializable]
    public class NutritionItem
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 成分名称
        /// </summary>
        public virtual string ItemName { get; set; }
        ///<summary>
        /// 是否启用
        ///</summary>
        public virtual Int16 IsEnabled { get; set; }

        ///<summary>
        /// 排序
        ///</summary>
        public virtual int ItemOrder { get; set; }

        /// <summary>
        /// ItemName is used as a translation key, so the displayed text depends on the current
        /// language and not on the stored value itself.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(ItemName);
        }
    }
}
