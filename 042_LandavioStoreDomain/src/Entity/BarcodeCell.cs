/*
 * Lookup entry for a barcode cell with name, enabled flag and sort order. ToString passes CellName
 * as a key to LanguageTranslate.GetText, so converting the object to a string yields the looked-up
 * text.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 条码单元(BarcodeCell) Domain
    /// </summary>
    [Serializable]
    public class BarcodeCell
    {
        //条码单元编号，主键
        public virtual string Id { get; set; }

        //条码单元名称
        public virtual string CellName { get; set; }

        //是否可用
        public virtual short IsEnabled { get; set; }

        //条码单元排序，设置后因为主键是这个，所以会自动排序。因为根据排序，界面上要显示条码单元，所以需要这个功能。
        public virtual int CellOrder { get; set;}

        public override string ToString()
        {
            return LanguageTranslate.GetText(CellName);
        }
    }
}
