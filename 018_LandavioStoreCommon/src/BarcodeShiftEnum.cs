/*
 * Barcode shift direction, LeftShift=0 and RightShift=1, each paired with a Description key.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum BarcodeShiftEnum
    {
        [Description("ui_barcode_format_shift_left")]
        LeftShift,
        [Description("ui_barcode_format_shift_right")]
        RightShift
    }
}
