/*
 * Price-per-weight units for barcodes, valued g=0 through kg=4; member names cannot start with a
 * digit, so 100g is spelled g100.
 */
using Landavio.Store.Common.ResourceLib;
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum BarcodeUnitOfMeasureEnum
    {
        [DescriptionAttribute("/g")]
        g,
        [DescriptionAttribute("/100g")]
        g100,
        [DescriptionAttribute("/250g")]
        g250,
        [DescriptionAttribute("/500g")]
        g500,
        [DescriptionAttribute("/kg")]
        kg
    }
}
