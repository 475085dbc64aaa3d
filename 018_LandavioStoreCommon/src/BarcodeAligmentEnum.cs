/*
 * Two barcode alignment choices, Left=0 and Right=1, reusing the same Description keys as
 * AlignEnum's Left and Right.
 */
using Landavio.Store.Common.ResourceLib;
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum BarcodeAligmentEnum
    {
        [DescriptionAttribute("ui_common_left")]
        Left,
        [DescriptionAttribute("ui_barcode_format_aligment_right")]
        Right
    }
}
