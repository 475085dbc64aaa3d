/*
 * Barcode checksum order choice where Normal is 0 and Reverse is 1, each with a Description key.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    public enum BarcodeCheckSumTypeEnum
    {
        [Description("ui_barcode_format_check_sum_type_normal")]
        Normal,
        [Description("ui_barcode_format_check_sum_type_reverse")]
        Reverse
    }
}
