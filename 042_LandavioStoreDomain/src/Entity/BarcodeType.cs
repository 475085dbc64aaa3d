/*
 * Lookup entry for a barcode type with name, enabled flag and sort order. ToString passes TypeName
 * as a key to LanguageTranslate.GetText and returns the text it gives back.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 条码类型(BarcodeType) Domain
    /// </summary>
    [Serializable]
    public class BarcodeType
    {
        //条码类型编号，主键
        public virtual string Id { get; set; }

        //条码类型名称
        public virtual string TypeName { get; set; }

        //是否可用
        public virtual short IsEnabled { get; set; }

        //条码类型排序，设置后因为主键是这个，所以会自动排序。因为根据排序，界面上要显示条码类型，所以需要这个功能。
        public virtual int TypeOrder { get; set;}

        public override string ToString()
        {
            return LanguageTranslate.GetText(TypeName);
        }
    }
}
