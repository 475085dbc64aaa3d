#region
using System;
using Landavio.Store.Common;
#endregion

namespace Landavio.Store.Domain.Entity
{
    ///<summary>
    /// 价格测量单位类
    ///</summary>
    [Serializable]
    public class PriceMeasureUnit
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 测量单位名称
        /// </summary>
        public virtual string UnitName { get; set; }
        ///<summary>
        /// 是否启用
        ///</summary>
        public virtual Int16 IsEnabled { get; set; }

        ///<summary>
        /// 排序
        ///</summary>
        public virtual int UnitOrder { get; set; }

        /// <summary>
        /// UnitName is used as a translation key, so the displayed text follows the current
        /// language.
        /// </summary>
        public override string ToString()
        {
            return LanguageTranslate.GetText(UnitName);
        }
    }
}
