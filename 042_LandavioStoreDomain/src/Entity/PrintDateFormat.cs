/*
 * Names a print date format and gives its sort order.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class PrintDateFormat
    {
        #region 字段

        #endregion

        #region 属性
        public virtual string Id { get; set; }
        public virtual string FormatName { get; set; }
        public virtual int FormatOrder { get; set; }
        #endregion

        #region 方法
        public override string ToString()
        {
            // Passes FormatName to LanguageTranslate.GetText as a key and returns that result, not
            // the stored text.
            return LanguageTranslate.GetText(FormatName);
        }
        #endregion
    }
}
