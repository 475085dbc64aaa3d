using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// VendorAccessDomain is a lookup value. Note that IsEnabled is inverted here: 0 means
    /// disabled.
    /// </summary>
    [Serializable]
    public class VendorAccessDomain
    {
        /// <summary>
        /// 访问域的Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 访问域的名称
        /// </summary>
        public virtual string DomainName { get; set; }

        /// <summary>
        /// 是否禁用（0：禁用，1：不禁用）
        /// </summary>
        public virtual short IsEnabled { get; set; }

        /// <summary>
        /// 域的排列顺序
        /// </summary>
        public virtual int DomainOrder { get; set; }

        /// <summary>
        /// 访问域的名称
        /// </summary>
        public override string ToString()
        {
            // The display text is the translated DomainName. The stored name acts as the
            // translation key.
            return LanguageTranslate.GetText(this.DomainName);
        }
    }
}
