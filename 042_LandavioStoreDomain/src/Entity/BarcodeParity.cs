/*
 * Lookup entry for a barcode parity with name, enabled flag and sort order. ToString passes
 * ParityName as a key to LanguageTranslate.GetText and returns the text it gives back.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 条码奇偶校验(BarcodeParity) Domain
    /// </summary>
    [Serializable]
    public class BarcodeParity
    {
        //条码奇偶校验编号，主键
        public virtual string Id { get; set; }

        //条码奇偶校验名称
        public virtual string ParityName { get; set; }

        //是否可用
        public virtual short IsEnabled { get; set; }

        //条码奇偶校验排序，设置后因为主键是这个，所以会自动排序。因为根据排序，界面上要显示条码奇偶校验，所以需要这个功能。
        public virtual int ParityOrder { get; set;}

        public override string ToString()
        {
            return LanguageTranslate.GetText(ParityName);
        }
    }
}
