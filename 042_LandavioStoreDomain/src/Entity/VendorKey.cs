/*
 * Holds one named variable with an integer Id and an enabled flag. ToString passes its name
 * through LanguageTranslate.GetText for display.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class VendorKey
    {
        /// <summary>
        /// 变量的Id
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// 变量名称
        /// </summary>
        public virtual string KeyName { get; set; }

        /// <summary>
        /// 是否禁用（0：禁用，1：不禁用）
        /// </summary>
        public virtual short IsEnabled { get; set; }

        /// <summary>
        /// 变量名称
        /// </summary>
        public override string ToString()
        {
            // The lookup text is KeyName, not Id.
            return LanguageTranslate.GetText(this.KeyName);
        }
    }
}
