/*
 * Three alignment choices with implicit values 0, 1 and 2, each tagged with a Description key.
 */
using Landavio.Store.Common.ResourceLib;
using System.ComponentModel;


namespace Landavio.Store.Common
{
    public enum AlignEnum
    {
        [Description("ui_common_left")]
        Left,
        [Description("ui_common_center")]
        Center,
        [Description("ui_barcode_format_aligment_right")]
        Right
    }
}
